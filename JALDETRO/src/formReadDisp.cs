/*
 * Shows a small progress window with a message and reports whether it has been closed. A caller
 * creates it with the TaskMgr, calls ShowScreen, sets ProgressValue and Message as work proceeds,
 * then calls CloseScreen. The setters and methods redraw explicitly with Refresh or DoEvents, so
 * updates appear even while the caller keeps the UI thread busy.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace JALDETRO {
    /// <summary>
    /// 読込み中画面表示クラス
    /// 
    /// </summary>
    public class formReadDisp : System.Windows.Forms.Form {
        // 待機状態表示バー
        // メイン処理を表示している時は止まったように見えますので、その表示状況を出力します。
        public double ProgressValue {
            set {
                //		プログレスバーの最大値：1000
                double setValue = value * 10;
                int intValue = (int)setValue;
                this.pgrWaitBar.Value = intValue;
                pgrWaitBar.Refresh();
            }
        }

        #region 【社内標準化対応 2009/10/27】 ----------
        // テスト用表示文字エリア
        public string Message {
            set { this.lblMsg.Text = value; }
        }
        #endregion -------------------------------------


        private System.ComponentModel.IContainer components;
        #region 【WinForms Designerサポート メソッド】 -----
        /// <summary>
        /// WinForms Designer サポート メソッド
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal ProgressBar pgrWaitBar;
        internal Label lblMsg;
        internal Label lblpercent;
        private void InitializeComponent() {
            this.pgrWaitBar = new ProgressBar();
            lblMsg = new Label();
            lblpercent = new Label();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formReadDisp));
            SuspendLayout();

            resources.ApplyResources((this.pgrWaitBar), "pgrWaitBar");
            this.pgrWaitBar.Maximum = 1000;
            this.pgrWaitBar.Name = "pgrWaitBar";

            resources.ApplyResources((this.lblMsg), "lblMsg");
            this.lblMsg.Name = "lblMsg";

            resources.ApplyResources((lblpercent), "lblpercent");
            lblpercent.Name = "lblpercent";

            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources((this), "$this");

            Controls.Add(lblpercent);
            Controls.Add(this.pgrWaitBar);
            Controls.Add(this.lblMsg);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "formReadDisp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formReadDisp_FormClosing_1);
            this.Load += new System.EventHandler(this.formReadDisp_Load_1);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        # region "LanguageSetting"
        /// <summary>
        /// 言語リソースから値取得 formReadDisp
        /// </summary>
        private void InitLang_formReadDisp() {
            this.Text = JALDETRO.Properties.Resources.ReadDisp_000_formReadDisp;//読込み中...
            lblMsg.Text = JALDETRO.Properties.Resources.ReadDisp_002_lblMsg;//実機データ読込み中...
        }
        #endregion

        private TaskMgr _task;
        private bool _bCancelFlag;
        public formReadDisp(TaskMgr task) {
            SuspendLayout();

            InitializeComponent();
            // Runs after InitializeComponent, so the resource texts replace the designer texts for
            // the title and message.
            InitLang_formReadDisp();

            _task = task;
            _bCancelFlag = false;

            ResumeLayout(false);
            PerformLayout();
        }
        //--------------------------------------
        public void ShowScreen() {
            BringToFront();
            this.Show();
            Refresh();
        }
        //--------------------------------------
        public void CloseScreen() {
            // なんの表示もなく消えるのを防ぐため0.5秒待機します。
            for(int y = 0; y < 10 * 5; y++) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Close();
        }
        //------------------------------------------
        public bool CancelFlag {
            get { return _bCancelFlag; }
        }


        private void formReadDisp_FormClosing_1(object sender, FormClosingEventArgs e) {

            // FormClosing fires on every close, including the Close in CloseScreen, so CancelFlag
            // is true after any close, not only one the user started.
            _bCancelFlag = true;
        }

        private void formReadDisp_Load_1(object sender, EventArgs e) {
            pgrWaitBar.Value = 0;
            this.Refresh();
        }
    }
}
