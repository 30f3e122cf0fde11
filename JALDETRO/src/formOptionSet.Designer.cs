namespace JALDETRO
{
    partial class formOptionSet
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOptionSet));
            this.Infogrb = new System.Windows.Forms.GroupBox();
            this.ModelSelectlbl = new System.Windows.Forms.Label();
            this.ModelSelectCmb = new System.Windows.Forms.ComboBox();
            this.TxtModel = new System.Windows.Forms.TextBox();
            this.modellbl = new System.Windows.Forms.Label();
            this.OutputGrB = new System.Windows.Forms.GroupBox();
            this.Ch4OutputCmb = new System.Windows.Forms.ComboBox();
            this.Ch4OutputLbl = new System.Windows.Forms.Label();
            this.Ch3OutputCmb = new System.Windows.Forms.ComboBox();
            this.Ch3OutputLbl = new System.Windows.Forms.Label();
            this.Ch2OutputCmb = new System.Windows.Forms.ComboBox();
            this.Ch2OutputLbl = new System.Windows.Forms.Label();
            this.Ch1OutputCmb = new System.Windows.Forms.ComboBox();
            this.Ch1OutputLbl = new System.Windows.Forms.Label();
            this.ComGrb = new System.Windows.Forms.GroupBox();
            this.ComCunet = new System.Windows.Forms.RadioButton();
            this.ComYes = new System.Windows.Forms.RadioButton();
            this.ComNo = new System.Windows.Forms.RadioButton();
            this.EventGrb = new System.Windows.Forms.GroupBox();
            this.EventOutput = new System.Windows.Forms.RadioButton();
            this.EventInput = new System.Windows.Forms.RadioButton();
            this.EventNo = new System.Windows.Forms.RadioButton();
            this.WiringTypeGrb = new System.Windows.Forms.GroupBox();
            this.WiringTypeConnector = new System.Windows.Forms.RadioButton();
            this.WiringTypeScrew = new System.Windows.Forms.RadioButton();
            this.HeaterGrb = new System.Windows.Forms.GroupBox();
            this.HeaterNo = new System.Windows.Forms.RadioButton();
            this.Heater100ASingle = new System.Windows.Forms.RadioButton();
            this.Heater20ASingle = new System.Windows.Forms.RadioButton();
            this.Heater100A3Phase = new System.Windows.Forms.RadioButton();
            this.Heater20A3Phase = new System.Windows.Forms.RadioButton();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnChang = new System.Windows.Forms.Button();
            this.Ch4InputGrb = new System.Windows.Forms.GroupBox();
            this.Ch4InputV = new System.Windows.Forms.RadioButton();
            this.Ch4InputA = new System.Windows.Forms.RadioButton();
            this.Ch4InputM = new System.Windows.Forms.RadioButton();
            this.Ch3InputGrb = new System.Windows.Forms.GroupBox();
            this.Ch3InputV = new System.Windows.Forms.RadioButton();
            this.Ch3InputA = new System.Windows.Forms.RadioButton();
            this.Ch3InputM = new System.Windows.Forms.RadioButton();
            this.Ch2InputGrb = new System.Windows.Forms.GroupBox();
            this.Ch2InputV = new System.Windows.Forms.RadioButton();
            this.Ch2InputA = new System.Windows.Forms.RadioButton();
            this.Ch2InputM = new System.Windows.Forms.RadioButton();
            this.Ch1InputGrb = new System.Windows.Forms.GroupBox();
            this.Ch1InputV = new System.Windows.Forms.RadioButton();
            this.Ch1InputA = new System.Windows.Forms.RadioButton();
            this.Ch1InputM = new System.Windows.Forms.RadioButton();
            this.Infogrb.SuspendLayout();
            this.OutputGrB.SuspendLayout();
            this.ComGrb.SuspendLayout();
            this.EventGrb.SuspendLayout();
            this.WiringTypeGrb.SuspendLayout();
            this.HeaterGrb.SuspendLayout();
            this.Ch4InputGrb.SuspendLayout();
            this.Ch3InputGrb.SuspendLayout();
            this.Ch2InputGrb.SuspendLayout();
            this.Ch1InputGrb.SuspendLayout();
            this.SuspendLayout();
            // 
            // Infogrb
            // 
            this.Infogrb.Controls.Add(this.ModelSelectlbl);
            this.Infogrb.Controls.Add(this.ModelSelectCmb);
            this.Infogrb.Controls.Add(this.TxtModel);
            this.Infogrb.Controls.Add(this.modellbl);
            this.Infogrb.Location = new System.Drawing.Point(5, 8);
            this.Infogrb.Name = "Infogrb";
            this.Infogrb.Size = new System.Drawing.Size(316, 81);
            this.Infogrb.TabIndex = 33;
            this.Infogrb.TabStop = false;
            this.Infogrb.Text = "Information";
            // 
            // ModelSelectlbl
            // 
            this.ModelSelectlbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ModelSelectlbl.Location = new System.Drawing.Point(12, 22);
            this.ModelSelectlbl.Name = "ModelSelectlbl";
            this.ModelSelectlbl.Size = new System.Drawing.Size(95, 25);
            this.ModelSelectlbl.TabIndex = 11;
            this.ModelSelectlbl.Text = "Device";
            // 
            // ModelSelectCmb
            // 
            this.ModelSelectCmb.BackColor = System.Drawing.SystemColors.Window;
            this.ModelSelectCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModelSelectCmb.Font = new System.Drawing.Font("Arial", 9F);
            this.ModelSelectCmb.FormattingEnabled = true;
            this.ModelSelectCmb.Location = new System.Drawing.Point(114, 19);
            this.ModelSelectCmb.Name = "ModelSelectCmb";
            this.ModelSelectCmb.Size = new System.Drawing.Size(190, 23);
            this.ModelSelectCmb.TabIndex = 10;
            this.ModelSelectCmb.SelectedIndexChanged += new System.EventHandler(this.ModelSelectCmb_SelectedIndexChanged);
            // 
            // TxtModel
            // 
            this.TxtModel.BackColor = System.Drawing.SystemColors.Window;
            this.TxtModel.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.TxtModel.Location = new System.Drawing.Point(114, 51);
            this.TxtModel.Name = "TxtModel";
            this.TxtModel.ReadOnly = true;
            this.TxtModel.Size = new System.Drawing.Size(190, 23);
            this.TxtModel.TabIndex = 4;
            this.TxtModel.TabStop = false;
            // 
            // modellbl
            // 
            this.modellbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.modellbl.Location = new System.Drawing.Point(12, 54);
            this.modellbl.Name = "modellbl";
            this.modellbl.Size = new System.Drawing.Size(78, 25);
            this.modellbl.TabIndex = 0;
            this.modellbl.Text = "Model";
            // 
            // OutputGrB
            // 
            this.OutputGrB.Controls.Add(this.Ch4OutputCmb);
            this.OutputGrB.Controls.Add(this.Ch4OutputLbl);
            this.OutputGrB.Controls.Add(this.Ch3OutputCmb);
            this.OutputGrB.Controls.Add(this.Ch3OutputLbl);
            this.OutputGrB.Controls.Add(this.Ch2OutputCmb);
            this.OutputGrB.Controls.Add(this.Ch2OutputLbl);
            this.OutputGrB.Controls.Add(this.Ch1OutputCmb);
            this.OutputGrB.Controls.Add(this.Ch1OutputLbl);
            this.OutputGrB.Location = new System.Drawing.Point(5, 95);
            this.OutputGrB.Name = "OutputGrB";
            this.OutputGrB.Size = new System.Drawing.Size(316, 166);
            this.OutputGrB.TabIndex = 37;
            this.OutputGrB.TabStop = false;
            this.OutputGrB.Text = "Output type";
            // 
            // Ch4OutputCmb
            // 
            this.Ch4OutputCmb.BackColor = System.Drawing.Color.White;
            this.Ch4OutputCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch4OutputCmb.Font = new System.Drawing.Font("Arial", 9F);
            this.Ch4OutputCmb.FormattingEnabled = true;
            this.Ch4OutputCmb.Location = new System.Drawing.Point(154, 126);
            this.Ch4OutputCmb.Name = "Ch4OutputCmb";
            this.Ch4OutputCmb.Size = new System.Drawing.Size(150, 23);
            this.Ch4OutputCmb.TabIndex = 15;
            // 
            // Ch4OutputLbl
            // 
            this.Ch4OutputLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Ch4OutputLbl.Location = new System.Drawing.Point(12, 133);
            this.Ch4OutputLbl.Name = "Ch4OutputLbl";
            this.Ch4OutputLbl.Size = new System.Drawing.Size(115, 25);
            this.Ch4OutputLbl.TabIndex = 14;
            this.Ch4OutputLbl.Text = "CH4 Output type";
            // 
            // Ch3OutputCmb
            // 
            this.Ch3OutputCmb.BackColor = System.Drawing.Color.White;
            this.Ch3OutputCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch3OutputCmb.Font = new System.Drawing.Font("Arial", 9F);
            this.Ch3OutputCmb.FormattingEnabled = true;
            this.Ch3OutputCmb.Location = new System.Drawing.Point(154, 91);
            this.Ch3OutputCmb.Name = "Ch3OutputCmb";
            this.Ch3OutputCmb.Size = new System.Drawing.Size(150, 23);
            this.Ch3OutputCmb.TabIndex = 13;
            // 
            // Ch3OutputLbl
            // 
            this.Ch3OutputLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Ch3OutputLbl.Location = new System.Drawing.Point(12, 96);
            this.Ch3OutputLbl.Name = "Ch3OutputLbl";
            this.Ch3OutputLbl.Size = new System.Drawing.Size(115, 25);
            this.Ch3OutputLbl.TabIndex = 12;
            this.Ch3OutputLbl.Text = "CH3 Output type";
            // 
            // Ch2OutputCmb
            // 
            this.Ch2OutputCmb.BackColor = System.Drawing.Color.White;
            this.Ch2OutputCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch2OutputCmb.Font = new System.Drawing.Font("Arial", 9F);
            this.Ch2OutputCmb.FormattingEnabled = true;
            this.Ch2OutputCmb.Location = new System.Drawing.Point(154, 55);
            this.Ch2OutputCmb.Name = "Ch2OutputCmb";
            this.Ch2OutputCmb.Size = new System.Drawing.Size(150, 23);
            this.Ch2OutputCmb.TabIndex = 11;
            // 
            // Ch2OutputLbl
            // 
            this.Ch2OutputLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Ch2OutputLbl.Location = new System.Drawing.Point(12, 60);
            this.Ch2OutputLbl.Name = "Ch2OutputLbl";
            this.Ch2OutputLbl.Size = new System.Drawing.Size(115, 25);
            this.Ch2OutputLbl.TabIndex = 10;
            this.Ch2OutputLbl.Text = "CH2 Output type";
            // 
            // Ch1OutputCmb
            // 
            this.Ch1OutputCmb.BackColor = System.Drawing.SystemColors.Window;
            this.Ch1OutputCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch1OutputCmb.Font = new System.Drawing.Font("Arial", 9F);
            this.Ch1OutputCmb.FormattingEnabled = true;
            this.Ch1OutputCmb.Location = new System.Drawing.Point(154, 20);
            this.Ch1OutputCmb.Name = "Ch1OutputCmb";
            this.Ch1OutputCmb.Size = new System.Drawing.Size(150, 23);
            this.Ch1OutputCmb.TabIndex = 9;
            // 
            // Ch1OutputLbl
            // 
            this.Ch1OutputLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Ch1OutputLbl.Location = new System.Drawing.Point(12, 26);
            this.Ch1OutputLbl.Name = "Ch1OutputLbl";
            this.Ch1OutputLbl.Size = new System.Drawing.Size(115, 25);
            this.Ch1OutputLbl.TabIndex = 1;
            this.Ch1OutputLbl.Text = "CH1 Output type";
            // 
            // ComGrb
            // 
            this.ComGrb.Controls.Add(this.ComCunet);
            this.ComGrb.Controls.Add(this.ComYes);
            this.ComGrb.Controls.Add(this.ComNo);
            this.ComGrb.Location = new System.Drawing.Point(5, 336);
            this.ComGrb.Name = "ComGrb";
            this.ComGrb.Size = new System.Drawing.Size(316, 92);
            this.ComGrb.TabIndex = 38;
            this.ComGrb.TabStop = false;
            this.ComGrb.Text = "Serial communication option";
            // 
            // ComCunet
            // 
            this.ComCunet.Location = new System.Drawing.Point(13, 57);
            this.ComCunet.Name = "ComCunet";
            this.ComCunet.Size = new System.Drawing.Size(153, 29);
            this.ComCunet.TabIndex = 13;
            this.ComCunet.TabStop = true;
            this.ComCunet.Text = "CUnet communication";
            this.ComCunet.UseVisualStyleBackColor = true;
            this.ComCunet.Visible = false;
            // 
            // ComYes
            // 
            this.ComYes.Location = new System.Drawing.Point(92, 23);
            this.ComYes.Name = "ComYes";
            this.ComYes.Size = new System.Drawing.Size(179, 29);
            this.ComYes.TabIndex = 10;
            this.ComYes.TabStop = true;
            this.ComYes.Text = "Yes";
            this.ComYes.UseVisualStyleBackColor = true;
            // 
            // ComNo
            // 
            this.ComNo.Location = new System.Drawing.Point(13, 24);
            this.ComNo.Name = "ComNo";
            this.ComNo.Size = new System.Drawing.Size(55, 28);
            this.ComNo.TabIndex = 12;
            this.ComNo.Text = "No";
            // 
            // EventGrb
            // 
            this.EventGrb.Controls.Add(this.EventOutput);
            this.EventGrb.Controls.Add(this.EventInput);
            this.EventGrb.Controls.Add(this.EventNo);
            this.EventGrb.Location = new System.Drawing.Point(335, 269);
            this.EventGrb.Name = "EventGrb";
            this.EventGrb.Size = new System.Drawing.Size(412, 59);
            this.EventGrb.TabIndex = 39;
            this.EventGrb.TabStop = false;
            this.EventGrb.Text = "Event option";
            // 
            // EventOutput
            // 
            this.EventOutput.Location = new System.Drawing.Point(258, 22);
            this.EventOutput.Name = "EventOutput";
            this.EventOutput.Size = new System.Drawing.Size(150, 28);
            this.EventOutput.TabIndex = 13;
            this.EventOutput.TabStop = true;
            this.EventOutput.Text = "Event output (4 points)";
            this.EventOutput.UseVisualStyleBackColor = true;
            // 
            // EventInput
            // 
            this.EventInput.Location = new System.Drawing.Point(110, 22);
            this.EventInput.Name = "EventInput";
            this.EventInput.Size = new System.Drawing.Size(142, 28);
            this.EventInput.TabIndex = 10;
            this.EventInput.TabStop = true;
            this.EventInput.Text = "Event input (4 points)";
            this.EventInput.UseVisualStyleBackColor = true;
            // 
            // EventNo
            // 
            this.EventNo.Location = new System.Drawing.Point(13, 22);
            this.EventNo.Name = "EventNo";
            this.EventNo.Size = new System.Drawing.Size(91, 28);
            this.EventNo.TabIndex = 12;
            this.EventNo.Text = "No options";
            // 
            // WiringTypeGrb
            // 
            this.WiringTypeGrb.Controls.Add(this.WiringTypeConnector);
            this.WiringTypeGrb.Controls.Add(this.WiringTypeScrew);
            this.WiringTypeGrb.Location = new System.Drawing.Point(335, 336);
            this.WiringTypeGrb.Name = "WiringTypeGrb";
            this.WiringTypeGrb.Size = new System.Drawing.Size(412, 59);
            this.WiringTypeGrb.TabIndex = 40;
            this.WiringTypeGrb.TabStop = false;
            this.WiringTypeGrb.Text = "Wiring type";
            // 
            // WiringTypeConnector
            // 
            this.WiringTypeConnector.Location = new System.Drawing.Point(135, 22);
            this.WiringTypeConnector.Name = "WiringTypeConnector";
            this.WiringTypeConnector.Size = new System.Drawing.Size(164, 29);
            this.WiringTypeConnector.TabIndex = 10;
            this.WiringTypeConnector.TabStop = true;
            this.WiringTypeConnector.Text = "Connector type";
            this.WiringTypeConnector.UseVisualStyleBackColor = true;
            // 
            // WiringTypeScrew
            // 
            this.WiringTypeScrew.Location = new System.Drawing.Point(13, 22);
            this.WiringTypeScrew.Name = "WiringTypeScrew";
            this.WiringTypeScrew.Size = new System.Drawing.Size(109, 28);
            this.WiringTypeScrew.TabIndex = 12;
            this.WiringTypeScrew.Text = "Screw type";
            // 
            // HeaterGrb
            // 
            this.HeaterGrb.Controls.Add(this.HeaterNo);
            this.HeaterGrb.Controls.Add(this.Heater100ASingle);
            this.HeaterGrb.Controls.Add(this.Heater20ASingle);
            this.HeaterGrb.Controls.Add(this.Heater100A3Phase);
            this.HeaterGrb.Controls.Add(this.Heater20A3Phase);
            this.HeaterGrb.Location = new System.Drawing.Point(5, 269);
            this.HeaterGrb.Name = "HeaterGrb";
            this.HeaterGrb.Size = new System.Drawing.Size(316, 59);
            this.HeaterGrb.TabIndex = 41;
            this.HeaterGrb.TabStop = false;
            this.HeaterGrb.Text = "Heater burnout alarm option";
            // 
            // HeaterNo
            // 
            this.HeaterNo.Location = new System.Drawing.Point(13, 24);
            this.HeaterNo.Name = "HeaterNo";
            this.HeaterNo.Size = new System.Drawing.Size(73, 19);
            this.HeaterNo.TabIndex = 14;
            this.HeaterNo.TabStop = true;
            this.HeaterNo.Text = "No";
            this.HeaterNo.UseVisualStyleBackColor = true;
            this.HeaterNo.CheckedChanged += new System.EventHandler(this.Heater_CheckedChanged);
            // 
            // Heater100ASingle
            // 
            this.Heater100ASingle.AutoSize = true;
            this.Heater100ASingle.Location = new System.Drawing.Point(201, 26);
            this.Heater100ASingle.Name = "Heater100ASingle";
            this.Heater100ASingle.Size = new System.Drawing.Size(89, 19);
            this.Heater100ASingle.TabIndex = 10;
            this.Heater100ASingle.TabStop = true;
            this.Heater100ASingle.Text = "Rated 100A";
            this.Heater100ASingle.UseVisualStyleBackColor = true;
            this.Heater100ASingle.CheckedChanged += new System.EventHandler(this.Heater_CheckedChanged);
            // 
            // Heater20ASingle
            // 
            this.Heater20ASingle.AutoSize = true;
            this.Heater20ASingle.Location = new System.Drawing.Point(90, 26);
            this.Heater20ASingle.Name = "Heater20ASingle";
            this.Heater20ASingle.Size = new System.Drawing.Size(82, 19);
            this.Heater20ASingle.TabIndex = 8;
            this.Heater20ASingle.TabStop = true;
            this.Heater20ASingle.Text = "Rated 20A";
            this.Heater20ASingle.UseVisualStyleBackColor = true;
            this.Heater20ASingle.CheckedChanged += new System.EventHandler(this.Heater_CheckedChanged);
            // 
            // Heater100A3Phase
            // 
            this.Heater100A3Phase.Location = new System.Drawing.Point(208, 24);
            this.Heater100A3Phase.Name = "Heater100A3Phase";
            this.Heater100A3Phase.Size = new System.Drawing.Size(102, 19);
            this.Heater100A3Phase.TabIndex = 15;
            this.Heater100A3Phase.TabStop = true;
            this.Heater100A3Phase.Text = "3-phase 100A";
            this.Heater100A3Phase.UseVisualStyleBackColor = true;
            this.Heater100A3Phase.Visible = false;
            // 
            // Heater20A3Phase
            // 
            this.Heater20A3Phase.Location = new System.Drawing.Point(92, 24);
            this.Heater20A3Phase.Name = "Heater20A3Phase";
            this.Heater20A3Phase.Size = new System.Drawing.Size(95, 19);
            this.Heater20A3Phase.TabIndex = 11;
            this.Heater20A3Phase.TabStop = true;
            this.Heater20A3Phase.Text = "3-phase 20A";
            this.Heater20A3Phase.UseVisualStyleBackColor = true;
            this.Heater20A3Phase.Visible = false;
            // 
            // BtnExit
            // 
            this.BtnExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnExit.Location = new System.Drawing.Point(660, 403);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(87, 39);
            this.BtnExit.TabIndex = 43;
            this.BtnExit.Text = "Exit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnChang
            // 
            this.BtnChang.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnChang.Location = new System.Drawing.Point(542, 403);
            this.BtnChang.Name = "BtnChang";
            this.BtnChang.Size = new System.Drawing.Size(104, 39);
            this.BtnChang.TabIndex = 42;
            this.BtnChang.Text = "Exchange";
            this.BtnChang.UseVisualStyleBackColor = true;
            this.BtnChang.Click += new System.EventHandler(this.BtnChang_Click);
            // 
            // Ch4InputGrb
            // 
            this.Ch4InputGrb.Controls.Add(this.Ch4InputV);
            this.Ch4InputGrb.Controls.Add(this.Ch4InputA);
            this.Ch4InputGrb.Controls.Add(this.Ch4InputM);
            this.Ch4InputGrb.Location = new System.Drawing.Point(335, 205);
            this.Ch4InputGrb.Name = "Ch4InputGrb";
            this.Ch4InputGrb.Size = new System.Drawing.Size(412, 59);
            this.Ch4InputGrb.TabIndex = 50;
            this.Ch4InputGrb.TabStop = false;
            this.Ch4InputGrb.Text = "CH4 Input Type";
            // 
            // Ch4InputV
            // 
            this.Ch4InputV.Location = new System.Drawing.Point(258, 22);
            this.Ch4InputV.Name = "Ch4InputV";
            this.Ch4InputV.Size = new System.Drawing.Size(109, 28);
            this.Ch4InputV.TabIndex = 11;
            this.Ch4InputV.TabStop = true;
            this.Ch4InputV.Text = "Input Code V";
            this.Ch4InputV.UseVisualStyleBackColor = true;
            // 
            // Ch4InputA
            // 
            this.Ch4InputA.Location = new System.Drawing.Point(135, 22);
            this.Ch4InputA.Name = "Ch4InputA";
            this.Ch4InputA.Size = new System.Drawing.Size(109, 28);
            this.Ch4InputA.TabIndex = 10;
            this.Ch4InputA.TabStop = true;
            this.Ch4InputA.Text = "Input code A";
            this.Ch4InputA.UseVisualStyleBackColor = true;
            // 
            // Ch4InputM
            // 
            this.Ch4InputM.Location = new System.Drawing.Point(13, 22);
            this.Ch4InputM.Name = "Ch4InputM";
            this.Ch4InputM.Size = new System.Drawing.Size(109, 28);
            this.Ch4InputM.TabIndex = 12;
            this.Ch4InputM.Text = "Input code M";
            // 
            // Ch3InputGrb
            // 
            this.Ch3InputGrb.Controls.Add(this.Ch3InputV);
            this.Ch3InputGrb.Controls.Add(this.Ch3InputA);
            this.Ch3InputGrb.Controls.Add(this.Ch3InputM);
            this.Ch3InputGrb.Location = new System.Drawing.Point(335, 140);
            this.Ch3InputGrb.Name = "Ch3InputGrb";
            this.Ch3InputGrb.Size = new System.Drawing.Size(412, 59);
            this.Ch3InputGrb.TabIndex = 49;
            this.Ch3InputGrb.TabStop = false;
            this.Ch3InputGrb.Text = "CH3 Input Type";
            // 
            // Ch3InputV
            // 
            this.Ch3InputV.Location = new System.Drawing.Point(258, 22);
            this.Ch3InputV.Name = "Ch3InputV";
            this.Ch3InputV.Size = new System.Drawing.Size(109, 28);
            this.Ch3InputV.TabIndex = 11;
            this.Ch3InputV.TabStop = true;
            this.Ch3InputV.Text = "Input Code V";
            this.Ch3InputV.UseVisualStyleBackColor = true;
            // 
            // Ch3InputA
            // 
            this.Ch3InputA.Location = new System.Drawing.Point(135, 22);
            this.Ch3InputA.Name = "Ch3InputA";
            this.Ch3InputA.Size = new System.Drawing.Size(109, 28);
            this.Ch3InputA.TabIndex = 10;
            this.Ch3InputA.TabStop = true;
            this.Ch3InputA.Text = "Input code A";
            this.Ch3InputA.UseVisualStyleBackColor = true;
            // 
            // Ch3InputM
            // 
            this.Ch3InputM.Location = new System.Drawing.Point(13, 22);
            this.Ch3InputM.Name = "Ch3InputM";
            this.Ch3InputM.Size = new System.Drawing.Size(109, 28);
            this.Ch3InputM.TabIndex = 12;
            this.Ch3InputM.Text = "Input code M";
            // 
            // Ch2InputGrb
            // 
            this.Ch2InputGrb.Controls.Add(this.Ch2InputV);
            this.Ch2InputGrb.Controls.Add(this.Ch2InputA);
            this.Ch2InputGrb.Controls.Add(this.Ch2InputM);
            this.Ch2InputGrb.Location = new System.Drawing.Point(335, 73);
            this.Ch2InputGrb.Name = "Ch2InputGrb";
            this.Ch2InputGrb.Size = new System.Drawing.Size(412, 59);
            this.Ch2InputGrb.TabIndex = 48;
            this.Ch2InputGrb.TabStop = false;
            this.Ch2InputGrb.Text = "CH2 Input Type";
            // 
            // Ch2InputV
            // 
            this.Ch2InputV.Location = new System.Drawing.Point(258, 22);
            this.Ch2InputV.Name = "Ch2InputV";
            this.Ch2InputV.Size = new System.Drawing.Size(109, 28);
            this.Ch2InputV.TabIndex = 11;
            this.Ch2InputV.TabStop = true;
            this.Ch2InputV.Text = "Input Code V";
            this.Ch2InputV.UseVisualStyleBackColor = true;
            // 
            // Ch2InputA
            // 
            this.Ch2InputA.Location = new System.Drawing.Point(135, 22);
            this.Ch2InputA.Name = "Ch2InputA";
            this.Ch2InputA.Size = new System.Drawing.Size(109, 28);
            this.Ch2InputA.TabIndex = 10;
            this.Ch2InputA.TabStop = true;
            this.Ch2InputA.Text = "Input code A";
            this.Ch2InputA.UseVisualStyleBackColor = true;
            // 
            // Ch2InputM
            // 
            this.Ch2InputM.Location = new System.Drawing.Point(13, 22);
            this.Ch2InputM.Name = "Ch2InputM";
            this.Ch2InputM.Size = new System.Drawing.Size(109, 28);
            this.Ch2InputM.TabIndex = 12;
            this.Ch2InputM.Text = "Input code M";
            // 
            // Ch1InputGrb
            // 
            this.Ch1InputGrb.Controls.Add(this.Ch1InputV);
            this.Ch1InputGrb.Controls.Add(this.Ch1InputA);
            this.Ch1InputGrb.Controls.Add(this.Ch1InputM);
            this.Ch1InputGrb.Location = new System.Drawing.Point(335, 8);
            this.Ch1InputGrb.Name = "Ch1InputGrb";
            this.Ch1InputGrb.Size = new System.Drawing.Size(412, 59);
            this.Ch1InputGrb.TabIndex = 47;
            this.Ch1InputGrb.TabStop = false;
            this.Ch1InputGrb.Text = "CH1 Input Type";
            // 
            // Ch1InputV
            // 
            this.Ch1InputV.Location = new System.Drawing.Point(258, 22);
            this.Ch1InputV.Name = "Ch1InputV";
            this.Ch1InputV.Size = new System.Drawing.Size(109, 28);
            this.Ch1InputV.TabIndex = 11;
            this.Ch1InputV.TabStop = true;
            this.Ch1InputV.Text = "Input Code V";
            this.Ch1InputV.UseVisualStyleBackColor = true;
            // 
            // Ch1InputA
            // 
            this.Ch1InputA.Location = new System.Drawing.Point(135, 22);
            this.Ch1InputA.Name = "Ch1InputA";
            this.Ch1InputA.Size = new System.Drawing.Size(109, 28);
            this.Ch1InputA.TabIndex = 10;
            this.Ch1InputA.TabStop = true;
            this.Ch1InputA.Text = "Input code A";
            this.Ch1InputA.UseVisualStyleBackColor = true;
            // 
            // Ch1InputM
            // 
            this.Ch1InputM.Location = new System.Drawing.Point(13, 22);
            this.Ch1InputM.Name = "Ch1InputM";
            this.Ch1InputM.Size = new System.Drawing.Size(109, 28);
            this.Ch1InputM.TabIndex = 12;
            this.Ch1InputM.Text = "Input code M";
            // 
            // formOptionSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(755, 449);
            this.Controls.Add(this.Ch4InputGrb);
            this.Controls.Add(this.Ch3InputGrb);
            this.Controls.Add(this.Ch2InputGrb);
            this.Controls.Add(this.Ch1InputGrb);
            this.Controls.Add(this.EventGrb);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnChang);
            this.Controls.Add(this.HeaterGrb);
            this.Controls.Add(this.WiringTypeGrb);
            this.Controls.Add(this.ComGrb);
            this.Controls.Add(this.OutputGrB);
            this.Controls.Add(this.Infogrb);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(771, 488);
            this.MinimumSize = new System.Drawing.Size(771, 488);
            this.Name = "formOptionSet";
            this.Text = "formOptionSet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOptionSet_FormClosing);
            this.Load += new System.EventHandler(this.formOptionSet_Load);
            this.Infogrb.ResumeLayout(false);
            this.Infogrb.PerformLayout();
            this.OutputGrB.ResumeLayout(false);
            this.ComGrb.ResumeLayout(false);
            this.EventGrb.ResumeLayout(false);
            this.WiringTypeGrb.ResumeLayout(false);
            this.HeaterGrb.ResumeLayout(false);
            this.HeaterGrb.PerformLayout();
            this.Ch4InputGrb.ResumeLayout(false);
            this.Ch3InputGrb.ResumeLayout(false);
            this.Ch2InputGrb.ResumeLayout(false);
            this.Ch1InputGrb.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox Infogrb;
        internal System.Windows.Forms.TextBox TxtModel;
        internal System.Windows.Forms.Label modellbl;
        private System.Windows.Forms.GroupBox OutputGrB;
        private System.Windows.Forms.GroupBox ComGrb;
        internal System.Windows.Forms.RadioButton ComYes;
        internal System.Windows.Forms.RadioButton ComNo;
        private System.Windows.Forms.GroupBox EventGrb;
        internal System.Windows.Forms.RadioButton EventInput;
        internal System.Windows.Forms.RadioButton EventNo;
        private System.Windows.Forms.GroupBox WiringTypeGrb;
        internal System.Windows.Forms.RadioButton WiringTypeConnector;
        internal System.Windows.Forms.RadioButton WiringTypeScrew;
        private System.Windows.Forms.GroupBox HeaterGrb;
        internal System.Windows.Forms.RadioButton Heater100A3Phase;
        internal System.Windows.Forms.RadioButton HeaterNo;
        internal System.Windows.Forms.RadioButton Heater20A3Phase;
        internal System.Windows.Forms.RadioButton Heater100ASingle;
        internal System.Windows.Forms.RadioButton Heater20ASingle;
        internal System.Windows.Forms.Button BtnExit;
        internal System.Windows.Forms.Button BtnChang;
        private System.Windows.Forms.GroupBox Ch4InputGrb;
        internal System.Windows.Forms.RadioButton Ch4InputV;
        internal System.Windows.Forms.RadioButton Ch4InputA;
        internal System.Windows.Forms.RadioButton Ch4InputM;
        private System.Windows.Forms.GroupBox Ch3InputGrb;
        internal System.Windows.Forms.RadioButton Ch3InputV;
        internal System.Windows.Forms.RadioButton Ch3InputA;
        internal System.Windows.Forms.RadioButton Ch3InputM;
        private System.Windows.Forms.GroupBox Ch2InputGrb;
        internal System.Windows.Forms.RadioButton Ch2InputV;
        internal System.Windows.Forms.RadioButton Ch2InputA;
        internal System.Windows.Forms.RadioButton Ch2InputM;
        private System.Windows.Forms.GroupBox Ch1InputGrb;
        internal System.Windows.Forms.RadioButton Ch1InputV;
        internal System.Windows.Forms.RadioButton Ch1InputA;
        internal System.Windows.Forms.RadioButton Ch1InputM;
        internal System.Windows.Forms.ComboBox Ch4OutputCmb;
        internal System.Windows.Forms.Label Ch4OutputLbl;
        internal System.Windows.Forms.ComboBox Ch3OutputCmb;
        internal System.Windows.Forms.Label Ch3OutputLbl;
        internal System.Windows.Forms.ComboBox Ch2OutputCmb;
        internal System.Windows.Forms.Label Ch2OutputLbl;
        internal System.Windows.Forms.ComboBox Ch1OutputCmb;
        internal System.Windows.Forms.Label Ch1OutputLbl;
        internal System.Windows.Forms.RadioButton EventOutput;
        internal System.Windows.Forms.Label ModelSelectlbl;
        internal System.Windows.Forms.ComboBox ModelSelectCmb;
        internal System.Windows.Forms.RadioButton ComCunet;
    }
}
