namespace JALDETRO
{
    partial class formSubDisp_TRS
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_TRS));
            this.btnEND = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.btnReci = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.btnConnect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnEND
            // 
            resources.ApplyResources(this.btnEND, "btnEND");
            this.btnEND.Name = "btnEND";
            this.btnEND.Tag = "4";
            this.btnEND.UseVisualStyleBackColor = true;
            this.btnEND.Click += new System.EventHandler(this.btnEND_Click);
            // 
            // btnSTOP
            // 
            resources.ApplyResources(this.btnSTOP, "btnSTOP");
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Tag = "3";
            this.btnSTOP.UseVisualStyleBackColor = true;
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click);
            // 
            // btnReci
            // 
            resources.ApplyResources(this.btnReci, "btnReci");
            this.btnReci.Name = "btnReci";
            this.btnReci.Tag = "2";
            this.btnReci.UseVisualStyleBackColor = true;
            this.btnReci.Click += new System.EventHandler(this.btnReci_Click);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.Tag = "1";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // tmRefresh
            // 
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Tag = "3";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // formSubDisp_TRS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnEND);
            this.Controls.Add(this.btnSTOP);
            this.Controls.Add(this.btnReci);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_TRS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_TRS_FormClosing);
            this.Load += new System.EventHandler(this.formSubDisp_TRS_Load);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Button btnEND;
        internal System.Windows.Forms.Button btnSTOP;
        internal System.Windows.Forms.Button btnReci;
        internal System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Timer tmRefresh;
        internal System.Windows.Forms.Button btnConnect;
    }
}
