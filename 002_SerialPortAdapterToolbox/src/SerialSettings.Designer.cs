namespace Serial_Port_Adapter_Toolbox
{
    partial class SerialSettings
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

        private void InitializeComponent()
        {
            this.groupBoxInterface = new System.Windows.Forms.GroupBox();
            this.radioButtonCom = new System.Windows.Forms.RadioButton();
            this.radioButtonTcp = new System.Windows.Forms.RadioButton();
            this.groupBoxCom = new System.Windows.Forms.GroupBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelDataBits = new System.Windows.Forms.Label();
            this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.labelFlowControl = new System.Windows.Forms.Label();
            this.comboBoxFlowControl = new System.Windows.Forms.ComboBox();
            this.groupBoxTcp = new System.Windows.Forms.GroupBox();
            this.labelIpAddr = new System.Windows.Forms.Label();
            this.textBoxIpAddr = new System.Windows.Forms.TextBox();
            this.labelIpPort = new System.Windows.Forms.Label();
            this.textBoxIpPort = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxInterface.SuspendLayout();
            this.groupBoxCom.SuspendLayout();
            this.groupBoxTcp.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInterface
            // 
            this.groupBoxInterface.Controls.Add(this.radioButtonCom);
            this.groupBoxInterface.Controls.Add(this.radioButtonTcp);
            this.groupBoxInterface.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInterface.Name = "groupBoxInterface";
            this.groupBoxInterface.Size = new System.Drawing.Size(320, 50);
            this.groupBoxInterface.TabIndex = 0;
            this.groupBoxInterface.TabStop = false;
            this.groupBoxInterface.Text = "Interface";
            // 
            // radioButtonCom
            // 
            this.radioButtonCom.AutoSize = true;
            this.radioButtonCom.Location = new System.Drawing.Point(15, 20);
            this.radioButtonCom.Name = "radioButtonCom";
            this.radioButtonCom.Size = new System.Drawing.Size(120, 17);
            this.radioButtonCom.TabIndex = 0;
            this.radioButtonCom.TabStop = true;
            this.radioButtonCom.Text = "COM Port";
            this.radioButtonCom.UseVisualStyleBackColor = true;
            // 
            // radioButtonTcp
            // 
            this.radioButtonTcp.AutoSize = true;
            this.radioButtonTcp.Location = new System.Drawing.Point(150, 20);
            this.radioButtonTcp.Name = "radioButtonTcp";
            this.radioButtonTcp.Size = new System.Drawing.Size(120, 17);
            this.radioButtonTcp.TabIndex = 1;
            this.radioButtonTcp.TabStop = true;
            this.radioButtonTcp.Text = "TCP/IP";
            this.radioButtonTcp.UseVisualStyleBackColor = true;
            this.radioButtonTcp.CheckedChanged += new System.EventHandler(this.radioButtonTcp_CheckedChanged);
            // 
            // groupBoxCom
            // 
            this.groupBoxCom.Controls.Add(this.labelComPort);
            this.groupBoxCom.Controls.Add(this.comboBoxComPort);
            this.groupBoxCom.Controls.Add(this.labelBaudRate);
            this.groupBoxCom.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxCom.Controls.Add(this.labelDataBits);
            this.groupBoxCom.Controls.Add(this.comboBoxDataBits);
            this.groupBoxCom.Controls.Add(this.labelParity);
            this.groupBoxCom.Controls.Add(this.comboBoxParity);
            this.groupBoxCom.Controls.Add(this.labelStopBits);
            this.groupBoxCom.Controls.Add(this.comboBoxStopBits);
            this.groupBoxCom.Controls.Add(this.labelFlowControl);
            this.groupBoxCom.Controls.Add(this.comboBoxFlowControl);
            this.groupBoxCom.Location = new System.Drawing.Point(12, 68);
            this.groupBoxCom.Name = "groupBoxCom";
            this.groupBoxCom.Size = new System.Drawing.Size(320, 190);
            this.groupBoxCom.TabIndex = 1;
            this.groupBoxCom.TabStop = false;
            this.groupBoxCom.Text = "COM Port Settings";
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(15, 22);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(90, 13);
            this.labelComPort.TabIndex = 0;
            this.labelComPort.Text = "Port";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(120, 19);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(180, 21);
            this.comboBoxComPort.TabIndex = 1;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(15, 49);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(90, 13);
            this.labelBaudRate.TabIndex = 2;
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(120, 46);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(180, 21);
            this.comboBoxBaudRate.TabIndex = 3;
            // 
            // labelDataBits
            // 
            this.labelDataBits.AutoSize = true;
            this.labelDataBits.Location = new System.Drawing.Point(15, 76);
            this.labelDataBits.Name = "labelDataBits";
            this.labelDataBits.Size = new System.Drawing.Size(90, 13);
            this.labelDataBits.TabIndex = 4;
            this.labelDataBits.Text = "Data Bits";
            // 
            // comboBoxDataBits
            // 
            this.comboBoxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataBits.FormattingEnabled = true;
            this.comboBoxDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBoxDataBits.Location = new System.Drawing.Point(120, 73);
            this.comboBoxDataBits.Name = "comboBoxDataBits";
            this.comboBoxDataBits.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDataBits.TabIndex = 5;
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(15, 103);
            this.labelParity.Name = "labelParity";
            this.labelParity.Size = new System.Drawing.Size(90, 13);
            this.labelParity.TabIndex = 6;
            this.labelParity.Text = "Parity";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBoxParity.Location = new System.Drawing.Point(120, 100);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(180, 21);
            this.comboBoxParity.TabIndex = 7;
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.Location = new System.Drawing.Point(15, 130);
            this.labelStopBits.Name = "labelStopBits";
            this.labelStopBits.Size = new System.Drawing.Size(90, 13);
            this.labelStopBits.TabIndex = 8;
            this.labelStopBits.Text = "Stop Bits";
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStopBits.FormattingEnabled = true;
            this.comboBoxStopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxStopBits.Location = new System.Drawing.Point(120, 127);
            this.comboBoxStopBits.Name = "comboBoxStopBits";
            this.comboBoxStopBits.Size = new System.Drawing.Size(180, 21);
            this.comboBoxStopBits.TabIndex = 9;
            // 
            // labelFlowControl
            // 
            this.labelFlowControl.AutoSize = true;
            this.labelFlowControl.Location = new System.Drawing.Point(15, 157);
            this.labelFlowControl.Name = "labelFlowControl";
            this.labelFlowControl.Size = new System.Drawing.Size(90, 13);
            this.labelFlowControl.TabIndex = 10;
            this.labelFlowControl.Text = "Flow Control";
            // 
            // comboBoxFlowControl
            // 
            this.comboBoxFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFlowControl.FormattingEnabled = true;
            this.comboBoxFlowControl.Items.AddRange(new object[] {
            "CTS/RTS",
            "None"});
            this.comboBoxFlowControl.Location = new System.Drawing.Point(120, 154);
            this.comboBoxFlowControl.Name = "comboBoxFlowControl";
            this.comboBoxFlowControl.Size = new System.Drawing.Size(180, 21);
            this.comboBoxFlowControl.TabIndex = 11;
            // 
            // groupBoxTcp
            // 
            this.groupBoxTcp.Controls.Add(this.labelIpAddr);
            this.groupBoxTcp.Controls.Add(this.textBoxIpAddr);
            this.groupBoxTcp.Controls.Add(this.labelIpPort);
            this.groupBoxTcp.Controls.Add(this.textBoxIpPort);
            this.groupBoxTcp.Enabled = false;
            this.groupBoxTcp.Location = new System.Drawing.Point(12, 264);
            this.groupBoxTcp.Name = "groupBoxTcp";
            this.groupBoxTcp.Size = new System.Drawing.Size(320, 80);
            this.groupBoxTcp.TabIndex = 2;
            this.groupBoxTcp.TabStop = false;
            this.groupBoxTcp.Text = "TCP/IP Settings";
            // 
            // labelIpAddr
            // 
            this.labelIpAddr.AutoSize = true;
            this.labelIpAddr.Location = new System.Drawing.Point(15, 22);
            this.labelIpAddr.Name = "labelIpAddr";
            this.labelIpAddr.Size = new System.Drawing.Size(90, 13);
            this.labelIpAddr.TabIndex = 0;
            this.labelIpAddr.Text = "Address";
            // 
            // textBoxIpAddr
            // 
            this.textBoxIpAddr.Location = new System.Drawing.Point(120, 19);
            this.textBoxIpAddr.Name = "textBoxIpAddr";
            this.textBoxIpAddr.Size = new System.Drawing.Size(180, 20);
            this.textBoxIpAddr.TabIndex = 1;
            // 
            // labelIpPort
            // 
            this.labelIpPort.AutoSize = true;
            this.labelIpPort.Location = new System.Drawing.Point(15, 49);
            this.labelIpPort.Name = "labelIpPort";
            this.labelIpPort.Size = new System.Drawing.Size(90, 13);
            this.labelIpPort.TabIndex = 2;
            this.labelIpPort.Text = "Port";
            // 
            // textBoxIpPort
            // 
            this.textBoxIpPort.Location = new System.Drawing.Point(120, 46);
            this.textBoxIpPort.Name = "textBoxIpPort";
            this.textBoxIpPort.Size = new System.Drawing.Size(180, 20);
            this.textBoxIpPort.TabIndex = 3;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(176, 356);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(257, 356);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SerialSettings
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 391);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxTcp);
            this.Controls.Add(this.groupBoxCom);
            this.Controls.Add(this.groupBoxInterface);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Connect";
            this.VisibleChanged += new System.EventHandler(this.SerialSettings_VisibleChanged);
            this.groupBoxInterface.ResumeLayout(false);
            this.groupBoxInterface.PerformLayout();
            this.groupBoxCom.ResumeLayout(false);
            this.groupBoxCom.PerformLayout();
            this.groupBoxTcp.ResumeLayout(false);
            this.groupBoxTcp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxInterface;
        private System.Windows.Forms.RadioButton radioButtonCom;
        private System.Windows.Forms.RadioButton radioButtonTcp;
        private System.Windows.Forms.GroupBox groupBoxCom;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label labelDataBits;
        private System.Windows.Forms.ComboBox comboBoxDataBits;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.ComboBox comboBoxStopBits;
        private System.Windows.Forms.Label labelFlowControl;
        private System.Windows.Forms.ComboBox comboBoxFlowControl;
        private System.Windows.Forms.GroupBox groupBoxTcp;
        private System.Windows.Forms.Label labelIpAddr;
        private System.Windows.Forms.TextBox textBoxIpAddr;
        private System.Windows.Forms.Label labelIpPort;
        private System.Windows.Forms.TextBox textBoxIpPort;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
