namespace JALDETRO
{
    partial class formSettingDisp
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
            this.lblName = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(326, 22);
            this.lblName.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 44);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(140, 22);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Current value";
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.BackColor = System.Drawing.Color.White;
            this.lblCurrentValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentValue.Location = new System.Drawing.Point(158, 42);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(180, 24);
            this.lblCurrentValue.TabIndex = 2;
            this.lblCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(12, 78);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(140, 22);
            this.Label3.TabIndex = 3;
            this.Label3.Text = "Setting value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(158, 76);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(180, 22);
            this.txtValue.TabIndex = 4;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRange
            // 
            this.lblRange.Location = new System.Drawing.Point(158, 104);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(180, 22);
            this.lblRange.TabIndex = 5;
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(130, 136);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 32);
            this.cmdOk.TabIndex = 6;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(238, 136);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 32);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // formSettingDisp
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(350, 180);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblCurrentValue);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSettingDisp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formSettingDisp";
            this.Load += new System.EventHandler(this.formSettingDisp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label lblCurrentValue;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;
    }
}
