namespace JALDETRO
{
    partial class formOpening
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pgbProgress = new System.Windows.Forms.ProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMakerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelState = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlCommCondition = new System.Windows.Forms.Panel();
            this.lblCommPort = new System.Windows.Forms.Label();
            this.cmbCommPort = new System.Windows.Forms.ComboBox();
            this.ckbAllPort = new System.Windows.Forms.CheckBox();
            this.lblCommSpeed = new System.Windows.Forms.Label();
            this.cmbCommSpeed = new System.Windows.Forms.ComboBox();
            this.lblCommDatabitParity = new System.Windows.Forms.Label();
            this.cmbCommDatabitParity = new System.Windows.Forms.ComboBox();
            this.lblCommStopbit = new System.Windows.Forms.Label();
            this.cmbCommStopbit = new System.Windows.Forms.ComboBox();
            this.lblCommNo = new System.Windows.Forms.Label();
            this.cmbCommNo = new System.Windows.Forms.ComboBox();
            this.ckbStartOnline = new System.Windows.Forms.CheckBox();
            this.btnComSetting = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.pnlCommCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new System.Drawing.Point(12, 12);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(416, 23);
            this.pgbProgress.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMakerName,
            this.toolStripStatusLabelState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 298);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(440, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabelMakerName
            // 
            this.toolStripStatusLabelMakerName.Name = "toolStripStatusLabelMakerName";
            this.toolStripStatusLabelMakerName.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelState
            // 
            this.toolStripStatusLabelState.Name = "toolStripStatusLabelState";
            this.toolStripStatusLabelState.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabelState.Spring = true;
            this.toolStripStatusLabelState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCommCondition
            // 
            this.pnlCommCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommCondition.Controls.Add(this.lblCommPort);
            this.pnlCommCondition.Controls.Add(this.cmbCommPort);
            this.pnlCommCondition.Controls.Add(this.ckbAllPort);
            this.pnlCommCondition.Controls.Add(this.lblCommSpeed);
            this.pnlCommCondition.Controls.Add(this.cmbCommSpeed);
            this.pnlCommCondition.Controls.Add(this.lblCommDatabitParity);
            this.pnlCommCondition.Controls.Add(this.cmbCommDatabitParity);
            this.pnlCommCondition.Controls.Add(this.lblCommStopbit);
            this.pnlCommCondition.Controls.Add(this.cmbCommStopbit);
            this.pnlCommCondition.Controls.Add(this.lblCommNo);
            this.pnlCommCondition.Controls.Add(this.cmbCommNo);
            this.pnlCommCondition.Controls.Add(this.ckbStartOnline);
            this.pnlCommCondition.Controls.Add(this.btnComSetting);
            this.pnlCommCondition.Location = new System.Drawing.Point(12, 45);
            this.pnlCommCondition.Name = "pnlCommCondition";
            this.pnlCommCondition.Size = new System.Drawing.Size(416, 245);
            this.pnlCommCondition.TabIndex = 1;
            this.pnlCommCondition.Visible = false;
            // 
            // lblCommPort
            // 
            this.lblCommPort.Location = new System.Drawing.Point(10, 12);
            this.lblCommPort.Name = "lblCommPort";
            this.lblCommPort.Size = new System.Drawing.Size(150, 20);
            this.lblCommPort.TabIndex = 0;
            this.lblCommPort.Text = "Port";
            // 
            // cmbCommPort
            // 
            this.cmbCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommPort.Location = new System.Drawing.Point(165, 9);
            this.cmbCommPort.Name = "cmbCommPort";
            this.cmbCommPort.Size = new System.Drawing.Size(110, 24);
            this.cmbCommPort.TabIndex = 1;
            // 
            // ckbAllPort
            // 
            this.ckbAllPort.AutoSize = true;
            this.ckbAllPort.Location = new System.Drawing.Point(285, 11);
            this.ckbAllPort.Name = "ckbAllPort";
            this.ckbAllPort.Size = new System.Drawing.Size(80, 20);
            this.ckbAllPort.TabIndex = 2;
            this.ckbAllPort.Text = "All ports";
            this.ckbAllPort.UseVisualStyleBackColor = true;
            this.ckbAllPort.CheckedChanged += new System.EventHandler(this.ckbAllPort_CheckedChanged);
            // 
            // lblCommSpeed
            // 
            this.lblCommSpeed.Location = new System.Drawing.Point(10, 44);
            this.lblCommSpeed.Name = "lblCommSpeed";
            this.lblCommSpeed.Size = new System.Drawing.Size(150, 20);
            this.lblCommSpeed.TabIndex = 3;
            this.lblCommSpeed.Text = "Speed";
            // 
            // cmbCommSpeed
            // 
            this.cmbCommSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
            this.cmbCommSpeed.Location = new System.Drawing.Point(165, 41);
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            this.cmbCommSpeed.Size = new System.Drawing.Size(110, 24);
            this.cmbCommSpeed.TabIndex = 4;
            // 
            // lblCommDatabitParity
            // 
            this.lblCommDatabitParity.Location = new System.Drawing.Point(10, 76);
            this.lblCommDatabitParity.Name = "lblCommDatabitParity";
            this.lblCommDatabitParity.Size = new System.Drawing.Size(150, 20);
            this.lblCommDatabitParity.TabIndex = 5;
            this.lblCommDatabitParity.Text = "Data bit / Parity";
            // 
            // cmbCommDatabitParity
            // 
            this.cmbCommDatabitParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommDatabitParity.Items.AddRange(new object[] {
            "8 none",
            "8 even",
            "8 odd"});
            this.cmbCommDatabitParity.Location = new System.Drawing.Point(165, 73);
            this.cmbCommDatabitParity.Name = "cmbCommDatabitParity";
            this.cmbCommDatabitParity.Size = new System.Drawing.Size(110, 24);
            this.cmbCommDatabitParity.TabIndex = 6;
            // 
            // lblCommStopbit
            // 
            this.lblCommStopbit.Location = new System.Drawing.Point(10, 108);
            this.lblCommStopbit.Name = "lblCommStopbit";
            this.lblCommStopbit.Size = new System.Drawing.Size(150, 20);
            this.lblCommStopbit.TabIndex = 7;
            this.lblCommStopbit.Text = "Stop bit";
            // 
            // cmbCommStopbit
            // 
            this.cmbCommStopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommStopbit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbCommStopbit.Location = new System.Drawing.Point(165, 105);
            this.cmbCommStopbit.Name = "cmbCommStopbit";
            this.cmbCommStopbit.Size = new System.Drawing.Size(110, 24);
            this.cmbCommStopbit.TabIndex = 8;
            // 
            // lblCommNo
            // 
            this.lblCommNo.Location = new System.Drawing.Point(10, 140);
            this.lblCommNo.Name = "lblCommNo";
            this.lblCommNo.Size = new System.Drawing.Size(150, 20);
            this.lblCommNo.TabIndex = 9;
            this.lblCommNo.Text = "Station No.";
            // 
            // cmbCommNo
            // 
            this.cmbCommNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cmbCommNo.Location = new System.Drawing.Point(165, 137);
            this.cmbCommNo.Name = "cmbCommNo";
            this.cmbCommNo.Size = new System.Drawing.Size(110, 24);
            this.cmbCommNo.TabIndex = 10;
            // 
            // ckbStartOnline
            // 
            this.ckbStartOnline.AutoSize = true;
            this.ckbStartOnline.Location = new System.Drawing.Point(13, 173);
            this.ckbStartOnline.Name = "ckbStartOnline";
            this.ckbStartOnline.Size = new System.Drawing.Size(100, 20);
            this.ckbStartOnline.TabIndex = 11;
            this.ckbStartOnline.Text = "Start online";
            this.ckbStartOnline.UseVisualStyleBackColor = true;
            // 
            // btnComSetting
            // 
            this.btnComSetting.Location = new System.Drawing.Point(305, 200);
            this.btnComSetting.Name = "btnComSetting";
            this.btnComSetting.Size = new System.Drawing.Size(100, 32);
            this.btnComSetting.TabIndex = 12;
            this.btnComSetting.Text = "OK";
            this.btnComSetting.UseVisualStyleBackColor = true;
            this.btnComSetting.Click += new System.EventHandler(this.btnComSetting_Click);
            // 
            // formOpening
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(440, 320);
            this.Controls.Add(this.pnlCommCondition);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "formOpening";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "formOpening";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOpening_FormClosing);
            this.Load += new System.EventHandler(this.formOpening_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlCommCondition.ResumeLayout(false);
            this.pnlCommCondition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar pgbProgress;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMakerName;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelState;
        internal System.Windows.Forms.Panel pnlCommCondition;
        private System.Windows.Forms.Label lblCommPort;
        internal System.Windows.Forms.ComboBox cmbCommPort;
        internal System.Windows.Forms.CheckBox ckbAllPort;
        private System.Windows.Forms.Label lblCommSpeed;
        internal System.Windows.Forms.ComboBox cmbCommSpeed;
        private System.Windows.Forms.Label lblCommDatabitParity;
        internal System.Windows.Forms.ComboBox cmbCommDatabitParity;
        private System.Windows.Forms.Label lblCommStopbit;
        internal System.Windows.Forms.ComboBox cmbCommStopbit;
        private System.Windows.Forms.Label lblCommNo;
        internal System.Windows.Forms.ComboBox cmbCommNo;
        internal System.Windows.Forms.CheckBox ckbStartOnline;
        private System.Windows.Forms.Button btnComSetting;
    }
}
