/*
 * Starts the main form only when no other process with the same name runs from the same executable
 * path; otherwise it shows an error box and exits.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace JALDETRO {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Process proccurrent = Process.GetCurrentProcess();
            // Name matching finds the candidates, and the path check below lets a same-named
            // program from another folder run alongside.
            Process[] procupdate = Process.GetProcessesByName(proccurrent.ProcessName);
            foreach (Process p in procupdate) {
                // The current process is also in this list, so it is skipped.
                if (p.Id != proccurrent.Id) {
                    // The comparison is case-sensitive, so paths differing only in letter case
                    // count as different executables.
                    if (String.Compare(p.MainModule.FileName, proccurrent.MainModule.FileName) == 0) {
                        string message = Properties.Resources.msg013;
                        string title = Properties.Resources.msg000;
                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }

    }
}
