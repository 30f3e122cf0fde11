namespace JALDETRO
{
    partial class formSubDisp_About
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
            this.Label1 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.lblDeviceVersion = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(12, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(356, 26);
            this.Label1.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 46);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(356, 22);
            this.lblVersion.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(12, 72);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(356, 22);
            this.Label2.TabIndex = 2;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(12, 106);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(250, 22);
            this.Label4.TabIndex = 3;
            // 
            // lblDeviceVersion
            // 
            this.lblDeviceVersion.Location = new System.Drawing.Point(268, 106);
            this.lblDeviceVersion.Name = "lblDeviceVersion";
            this.lblDeviceVersion.Size = new System.Drawing.Size(100, 22);
            this.lblDeviceVersion.TabIndex = 4;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(12, 140);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(356, 40);
            this.Label8.TabIndex = 5;
            // 
            // Button1
            // 
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button1.Location = new System.Drawing.Point(268, 188);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(100, 32);
            this.Button1.TabIndex = 6;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // formSubDisp_About
            // 
            this.AcceptButton = this.Button1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.CancelButton = this.Button1;
            this.ClientSize = new System.Drawing.Size(380, 232);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.lblDeviceVersion);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "formSubDisp_About";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label lblDeviceVersion;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Button Button1;
    }
}
