namespace JALDETRO
{
    partial class DataUpdateForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUpdateForm));
            this.WriteBtn = new System.Windows.Forms.Button();
            this.NowDataShow = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolstrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.NowCounter = new System.Windows.Forms.ProgressBar();
            this.Restart = new System.Windows.Forms.CheckBox();
            this.grbNowVer = new System.Windows.Forms.GroupBox();
            this.lblNowVerText = new System.Windows.Forms.Label();
            this.lblNowVer = new System.Windows.Forms.Label();
            this.grbNewVer = new System.Windows.Forms.GroupBox();
            this.lblNewVerText = new System.Windows.Forms.Label();
            this.lblNewVer = new System.Windows.Forms.Label();
            this.VerUpbtn = new System.Windows.Forms.Button();
            this.FileSavebtn = new System.Windows.Forms.Button();
            this.txbPRS = new System.Windows.Forms.TextBox();
            this.lblmemo = new System.Windows.Forms.Label();
            this.grbQTCType = new System.Windows.Forms.GroupBox();
            this.lblQTCTypeText = new System.Windows.Forms.Label();
            this.lblQTCType = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.grbNowVer.SuspendLayout();
            this.grbNewVer.SuspendLayout();
            this.grbQTCType.SuspendLayout();
            this.SuspendLayout();
            // 
            // WriteBtn
            // 
            this.WriteBtn.Enabled = false;
            this.WriteBtn.Font = new System.Drawing.Font("Arial", 9F);
            this.WriteBtn.Location = new System.Drawing.Point(21, 187);
            this.WriteBtn.Name = "WriteBtn";
            this.WriteBtn.Size = new System.Drawing.Size(414, 51);
            this.WriteBtn.TabIndex = 14;
            this.WriteBtn.Text = "書き込み開始";
            this.WriteBtn.UseVisualStyleBackColor = true;
            this.WriteBtn.Click += new System.EventHandler(this.Write_Click);
            // 
            // NowDataShow
            // 
            this.NowDataShow.BackColor = System.Drawing.Color.White;
            this.NowDataShow.Font = new System.Drawing.Font("Arial", 9F);
            this.NowDataShow.Location = new System.Drawing.Point(21, 299);
            this.NowDataShow.Multiline = true;
            this.NowDataShow.Name = "NowDataShow";
            this.NowDataShow.ReadOnly = true;
            this.NowDataShow.Size = new System.Drawing.Size(414, 181);
            this.NowDataShow.TabIndex = 17;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip});
            this.statusStrip1.Location = new System.Drawing.Point(0, 494);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(452, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolstrip
            // 
            this.toolstrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolstrip.Name = "toolstrip";
            this.toolstrip.Size = new System.Drawing.Size(118, 17);
            this.toolstrip.Text = "toolStripStatusLabel1";
            // 
            // NowCounter
            // 
            this.NowCounter.Location = new System.Drawing.Point(21, 268);
            this.NowCounter.Name = "NowCounter";
            this.NowCounter.Size = new System.Drawing.Size(414, 25);
            this.NowCounter.TabIndex = 21;
            // 
            // Restart
            // 
            this.Restart.AutoSize = true;
            this.Restart.Font = new System.Drawing.Font("Arial", 9F);
            this.Restart.Location = new System.Drawing.Point(23, 164);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(160, 19);
            this.Restart.TabIndex = 22;
            this.Restart.Text = "前回書き込み失敗時クリック";
            this.Restart.UseVisualStyleBackColor = true;
            this.Restart.Visible = false;
            // 
            // grbNowVer
            // 
            this.grbNowVer.Controls.Add(this.lblNowVerText);
            this.grbNowVer.Controls.Add(this.lblNowVer);
            this.grbNowVer.Font = new System.Drawing.Font("Arial", 9F);
            this.grbNowVer.Location = new System.Drawing.Point(21, 50);
            this.grbNowVer.Name = "grbNowVer";
            this.grbNowVer.Size = new System.Drawing.Size(198, 55);
            this.grbNowVer.TabIndex = 23;
            this.grbNowVer.TabStop = false;
            this.grbNowVer.Text = "現行のバージョン";
            // 
            // lblNowVerText
            // 
            this.lblNowVerText.AutoSize = true;
            this.lblNowVerText.Location = new System.Drawing.Point(99, 26);
            this.lblNowVerText.Name = "lblNowVerText";
            this.lblNowVerText.Size = new System.Drawing.Size(0, 15);
            this.lblNowVerText.TabIndex = 3;
            // 
            // lblNowVer
            // 
            this.lblNowVer.AutoSize = true;
            this.lblNowVer.Location = new System.Drawing.Point(8, 26);
            this.lblNowVer.Name = "lblNowVer";
            this.lblNowVer.Size = new System.Drawing.Size(58, 15);
            this.lblNowVer.TabIndex = 1;
            this.lblNowVer.Text = "バージョン：";
            // 
            // grbNewVer
            // 
            this.grbNewVer.Controls.Add(this.lblNewVerText);
            this.grbNewVer.Controls.Add(this.lblNewVer);
            this.grbNewVer.Font = new System.Drawing.Font("Arial", 9F);
            this.grbNewVer.Location = new System.Drawing.Point(237, 50);
            this.grbNewVer.Name = "grbNewVer";
            this.grbNewVer.Size = new System.Drawing.Size(198, 55);
            this.grbNewVer.TabIndex = 25;
            this.grbNewVer.TabStop = false;
            this.grbNewVer.Text = "最新のバージョン";
            // 
            // lblNewVerText
            // 
            this.lblNewVerText.AutoSize = true;
            this.lblNewVerText.Location = new System.Drawing.Point(99, 26);
            this.lblNewVerText.Name = "lblNewVerText";
            this.lblNewVerText.Size = new System.Drawing.Size(0, 15);
            this.lblNewVerText.TabIndex = 4;
            // 
            // lblNewVer
            // 
            this.lblNewVer.AutoSize = true;
            this.lblNewVer.Location = new System.Drawing.Point(8, 26);
            this.lblNewVer.Name = "lblNewVer";
            this.lblNewVer.Size = new System.Drawing.Size(58, 15);
            this.lblNewVer.TabIndex = 2;
            this.lblNewVer.Text = "バージョン：";
            // 
            // VerUpbtn
            // 
            this.VerUpbtn.Font = new System.Drawing.Font("Arial", 9F);
            this.VerUpbtn.Location = new System.Drawing.Point(21, 113);
            this.VerUpbtn.Name = "VerUpbtn";
            this.VerUpbtn.Size = new System.Drawing.Size(198, 44);
            this.VerUpbtn.TabIndex = 26;
            this.VerUpbtn.Text = "最新ソフトへバージョンアップ";
            this.VerUpbtn.UseVisualStyleBackColor = true;
            this.VerUpbtn.Click += new System.EventHandler(this.VerUpbtn_Click);
            // 
            // FileSavebtn
            // 
            this.FileSavebtn.Font = new System.Drawing.Font("Arial", 9F);
            this.FileSavebtn.Location = new System.Drawing.Point(237, 113);
            this.FileSavebtn.Name = "FileSavebtn";
            this.FileSavebtn.Size = new System.Drawing.Size(198, 44);
            this.FileSavebtn.TabIndex = 27;
            this.FileSavebtn.Text = "QTC1設定値保存";
            this.FileSavebtn.UseVisualStyleBackColor = true;
            this.FileSavebtn.Click += new System.EventHandler(this.FileSavebtn_Click);
            // 
            // txbPRS
            // 
            this.txbPRS.BackColor = System.Drawing.Color.LightGray;
            this.txbPRS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPRS.Location = new System.Drawing.Point(378, 163);
            this.txbPRS.MaxLength = 4;
            this.txbPRS.Name = "txbPRS";
            this.txbPRS.Size = new System.Drawing.Size(57, 20);
            this.txbPRS.TabIndex = 53;
            this.txbPRS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbPRS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbPRS_KeyPress);
            this.txbPRS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbPRS_KeyUp);
            // 
            // lblmemo
            // 
            this.lblmemo.AutoSize = true;
            this.lblmemo.Font = new System.Drawing.Font("Arial", 9F);
            this.lblmemo.Location = new System.Drawing.Point(20, 246);
            this.lblmemo.Name = "lblmemo";
            this.lblmemo.Size = new System.Drawing.Size(341, 15);
            this.lblmemo.TabIndex = 54;
            this.lblmemo.Text = "※ アップデートを開始すると全チャンネルの制御を強制的に禁止します。";
            // 
            // grbQTCType
            // 
            this.grbQTCType.Controls.Add(this.lblQTCTypeText);
            this.grbQTCType.Controls.Add(this.lblQTCType);
            this.grbQTCType.Location = new System.Drawing.Point(21, 6);
            this.grbQTCType.Name = "grbQTCType";
            this.grbQTCType.Size = new System.Drawing.Size(414, 35);
            this.grbQTCType.TabIndex = 56;
            this.grbQTCType.TabStop = false;
            // 
            // lblQTCTypeText
            // 
            this.lblQTCTypeText.AutoSize = true;
            this.lblQTCTypeText.Font = new System.Drawing.Font("Arial", 9F);
            this.lblQTCTypeText.Location = new System.Drawing.Point(99, 13);
            this.lblQTCTypeText.Name = "lblQTCTypeText";
            this.lblQTCTypeText.Size = new System.Drawing.Size(50, 15);
            this.lblQTCTypeText.TabIndex = 3;
            this.lblQTCTypeText.Text = "QTC1-4";
            // 
            // lblQTCType
            // 
            this.lblQTCType.AutoSize = true;
            this.lblQTCType.Font = new System.Drawing.Font("Arial", 9F);
            this.lblQTCType.Location = new System.Drawing.Point(8, 13);
            this.lblQTCType.Name = "lblQTCType";
            this.lblQTCType.Size = new System.Drawing.Size(37, 15);
            this.lblQTCType.TabIndex = 2;
            this.lblQTCType.Text = "機種：";
            // 
            // DataUpdateForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(452, 516);
            this.Controls.Add(this.grbQTCType);
            this.Controls.Add(this.lblmemo);
            this.Controls.Add(this.txbPRS);
            this.Controls.Add(this.FileSavebtn);
            this.Controls.Add(this.VerUpbtn);
            this.Controls.Add(this.grbNewVer);
            this.Controls.Add(this.grbNowVer);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.NowCounter);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.NowDataShow);
            this.Controls.Add(this.WriteBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(468, 555);
            this.MinimumSize = new System.Drawing.Size(468, 555);
            this.Name = "DataUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QTCシリーズアップデートソフト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grbNowVer.ResumeLayout(false);
            this.grbNowVer.PerformLayout();
            this.grbNewVer.ResumeLayout(false);
            this.grbNewVer.PerformLayout();
            this.grbQTCType.ResumeLayout(false);
            this.grbQTCType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button WriteBtn;
        private System.Windows.Forms.TextBox NowDataShow;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolstrip;
        private System.Windows.Forms.ProgressBar NowCounter;
        private System.Windows.Forms.CheckBox Restart;
        private System.Windows.Forms.GroupBox grbNowVer;
        private System.Windows.Forms.Label lblNowVerText;
        private System.Windows.Forms.Label lblNowVer;
        private System.Windows.Forms.GroupBox grbNewVer;
        private System.Windows.Forms.Label lblNewVerText;
        private System.Windows.Forms.Label lblNewVer;
        private System.Windows.Forms.Button VerUpbtn;
        private System.Windows.Forms.Button FileSavebtn;
        private System.Windows.Forms.TextBox txbPRS;
        private System.Windows.Forms.Label lblmemo;
        private System.Windows.Forms.GroupBox grbQTCType;
        private System.Windows.Forms.Label lblQTCTypeText;
        private System.Windows.Forms.Label lblQTCType;
    }
}
