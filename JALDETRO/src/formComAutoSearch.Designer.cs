using System;
using System.Windows.Forms;
using System.Drawing;

namespace JALDETRO
{
    partial class formComAutoSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal Button Cmd_Cancel;
        internal Label Lbl_Protocol;
        internal Label Lbl_Stopbit;
        internal Label Lbl_Parity;
        internal Label Lbl_No;
        internal Label Lbl_Speed;
        internal Label Lbl_Port;
        internal Label Label2;
        internal Label Label1;
        internal Button btnSearch;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formComAutoSearch));
            this.Cmd_Cancel = new System.Windows.Forms.Button();
            this.Lbl_Protocol = new System.Windows.Forms.Label();
            this.Lbl_Stopbit = new System.Windows.Forms.Label();
            this.Lbl_Parity = new System.Windows.Forms.Label();
            this.Lbl_No = new System.Windows.Forms.Label();
            this.Lbl_Speed = new System.Windows.Forms.Label();
            this.Lbl_Port = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Cmd_Cancel
            // 
            this.Cmd_Cancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Cmd_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cmd_Cancel.Location = new System.Drawing.Point(227, 150);
            this.Cmd_Cancel.Name = "Cmd_Cancel";
            this.Cmd_Cancel.Size = new System.Drawing.Size(114, 28);
            this.Cmd_Cancel.TabIndex = 21;
            this.Cmd_Cancel.Text = "Cancel";
            this.Cmd_Cancel.UseVisualStyleBackColor = true;
            this.Cmd_Cancel.Click += new System.EventHandler(this.Cmd_Cancel_Click_1);
            // 
            // Lbl_Protocol
            // 
            this.Lbl_Protocol.BackColor = System.Drawing.Color.White;
            this.Lbl_Protocol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Protocol.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.Lbl_Protocol.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Protocol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Protocol.Location = new System.Drawing.Point(312, 106);
            this.Lbl_Protocol.Name = "Lbl_Protocol";
            this.Lbl_Protocol.Size = new System.Drawing.Size(83, 21);
            this.Lbl_Protocol.TabIndex = 20;
            this.Lbl_Protocol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Stopbit
            // 
            this.Lbl_Stopbit.BackColor = System.Drawing.Color.White;
            this.Lbl_Stopbit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Stopbit.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.Lbl_Stopbit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Stopbit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Stopbit.Location = new System.Drawing.Point(276, 106);
            this.Lbl_Stopbit.Name = "Lbl_Stopbit";
            this.Lbl_Stopbit.Size = new System.Drawing.Size(30, 21);
            this.Lbl_Stopbit.TabIndex = 19;
            this.Lbl_Stopbit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Parity
            // 
            this.Lbl_Parity.BackColor = System.Drawing.Color.White;
            this.Lbl_Parity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Parity.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.Lbl_Parity.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Parity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Parity.Location = new System.Drawing.Point(204, 106);
            this.Lbl_Parity.Name = "Lbl_Parity";
            this.Lbl_Parity.Size = new System.Drawing.Size(64, 21);
            this.Lbl_Parity.TabIndex = 17;
            this.Lbl_Parity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_No
            // 
            this.Lbl_No.BackColor = System.Drawing.Color.White;
            this.Lbl_No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_No.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.Lbl_No.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_No.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_No.Location = new System.Drawing.Point(159, 106);
            this.Lbl_No.Name = "Lbl_No";
            this.Lbl_No.Size = new System.Drawing.Size(36, 21);
            this.Lbl_No.TabIndex = 16;
            this.Lbl_No.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Speed
            // 
            this.Lbl_Speed.BackColor = System.Drawing.Color.White;
            this.Lbl_Speed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Speed.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.Lbl_Speed.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Speed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Speed.Location = new System.Drawing.Point(87, 106);
            this.Lbl_Speed.Name = "Lbl_Speed";
            this.Lbl_Speed.Size = new System.Drawing.Size(61, 21);
            this.Lbl_Speed.TabIndex = 15;
            this.Lbl_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Port
            // 
            this.Lbl_Port.BackColor = System.Drawing.Color.White;
            this.Lbl_Port.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Port.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.Lbl_Port.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Port.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Port.Location = new System.Drawing.Point(25, 106);
            this.Lbl_Port.Name = "Lbl_Port";
            this.Lbl_Port.Size = new System.Drawing.Size(56, 21);
            this.Lbl_Port.TabIndex = 14;
            this.Lbl_Port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F);
            this.Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label2.Location = new System.Drawing.Point(21, 58);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(383, 24);
            this.Label2.TabIndex = 13;
            this.Label2.Text = "Searching Communication conditions now.";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 18F);
            this.Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label1.Location = new System.Drawing.Point(35, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(359, 24);
            this.Label1.TabIndex = 12;
            this.Label1.Text = "Please wait a moment.";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(93, 149);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(114, 28);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // formComAutoSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(433, 197);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.Cmd_Cancel);
            this.Controls.Add(this.Lbl_Protocol);
            this.Controls.Add(this.Lbl_Stopbit);
            this.Controls.Add(this.Lbl_Parity);
            this.Controls.Add(this.Lbl_No);
            this.Controls.Add(this.Lbl_Speed);
            this.Controls.Add(this.Lbl_Port);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(449, 236);
            this.MinimumSize = new System.Drawing.Size(449, 236);
            this.Name = "formComAutoSearch";
            this.Text = "formComAutoSearch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formComAutoSearch_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
