// Stands in for the maker's ten-key library (TenKeyLibrary); holds only what the program calls:
// the modal keypad form Tenkey.
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using TK = TenKeyLibrary.TenKey.TenKey;

namespace TenKeyLibrary
{
    /// <summary>
    /// Modal keypad. Shows the current value and takes a whole number between LowLimit and
    /// HighLimit. OK raises SettingChanged with NewValue set and ResultOk true; closing any other
    /// way raises it with ResultOk false.
    /// </summary>
    public class Tenkey : Form
    {
        public delegate void SettingEventHandler(object sender, TK.SettingChangeEventArgs e);
        public event SettingEventHandler SettingChanged;

        private readonly TK.TenKeyDataInfor _info;
        private readonly TextBox _txtValue;

        /// <param name="owner">the caller (not a window); unused</param>
        public Tenkey(object owner, TK.TenKeyDataInfor info)
        {
            _info = info;
            Text = info.Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(200, 290);

            Controls.Add(new Label { Location = new Point(10, 8), Size = new Size(180, 16), Text = info.CurrentValue.ToString() });
            Controls.Add(new Label { Location = new Point(10, 26), Size = new Size(180, 16), Text = info.LowLimit + " - " + info.HighLimit });
            _txtValue = new TextBox { Location = new Point(10, 46), Size = new Size(180, 20), TextAlign = HorizontalAlignment.Right };
            Controls.Add(_txtValue);

            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "C", "0", "BS" };
            for (int i = 0; i < keys.Length; i++)
            {
                Button btn = new Button { Text = keys[i], Location = new Point(10 + i % 3 * 62, 76 + i / 3 * 44), Size = new Size(56, 38) };
                btn.Click += btnKey_Click;
                Controls.Add(btn);
            }

            Button btnOk = new Button { Text = "OK", Location = new Point(10, 252), Size = new Size(87, 30) };
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(103, 252), Size = new Size(87, 30), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (key == "C")
                _txtValue.Text = "";
            else if (key == "BS")
            {
                if (_txtValue.Text.Length > 0)
                    _txtValue.Text = _txtValue.Text.Substring(0, _txtValue.Text.Length - 1);
            }
            else
                _txtValue.Text += key;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            long value;
            // A whole number outside LowLimit..HighLimit is refused and the keypad stays open.
            if (!long.TryParse(_txtValue.Text, out value) || value < _info.LowLimit || value > _info.HighLimit)
            {
                SystemSounds.Beep.Play();
                _txtValue.SelectAll();
                _txtValue.Focus();
                return;
            }
            _info.NewValue = value;
            DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            SettingChanged?.Invoke(this, new TK.SettingChangeEventArgs { ResultOk = DialogResult == DialogResult.OK, dataInfor = _info });
        }
    }
}
