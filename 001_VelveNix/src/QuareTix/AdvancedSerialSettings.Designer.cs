namespace QuareTix
{
    partial class AdvancedSerialSettings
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
            this.lbl_comPort = new System.Windows.Forms.Label();
            this.cb_comPort = new System.Windows.Forms.ComboBox();
            this.lbl_baudRate = new System.Windows.Forms.Label();
            this.cb_baudRate = new System.Windows.Forms.ComboBox();
            this.lbl_dataBits = new System.Windows.Forms.Label();
            this.cb_dataBits = new System.Windows.Forms.ComboBox();
            this.lbl_parity = new System.Windows.Forms.Label();
            this.cb_parity = new System.Windows.Forms.ComboBox();
            this.lbl_stopBits = new System.Windows.Forms.Label();
            this.cb_stopBits = new System.Windows.Forms.ComboBox();
            this.lbl_handshake = new System.Windows.Forms.Label();
            this.cb_handshake = new System.Windows.Forms.ComboBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_comPort
            // 
            this.lbl_comPort.AutoSize = true;
            this.lbl_comPort.Location = new System.Drawing.Point(12, 18);
            this.lbl_comPort.Name = "lbl_comPort";
            this.lbl_comPort.Size = new System.Drawing.Size(60, 13);
            this.lbl_comPort.TabIndex = 0;
            this.lbl_comPort.Text = "ComPort:";
            // 
            // cb_comPort
            // 
            this.cb_comPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_comPort.FormattingEnabled = true;
            this.cb_comPort.Location = new System.Drawing.Point(90, 15);
            this.cb_comPort.Name = "cb_comPort";
            this.cb_comPort.Size = new System.Drawing.Size(130, 21);
            this.cb_comPort.TabIndex = 1;
            // 
            // lbl_baudRate
            // 
            this.lbl_baudRate.AutoSize = true;
            this.lbl_baudRate.Location = new System.Drawing.Point(12, 45);
            this.lbl_baudRate.Name = "lbl_baudRate";
            this.lbl_baudRate.Size = new System.Drawing.Size(60, 13);
            this.lbl_baudRate.TabIndex = 2;
            this.lbl_baudRate.Text = "BaudRate:";
            // 
            // cb_baudRate
            // 
            this.cb_baudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_baudRate.FormattingEnabled = true;
            this.cb_baudRate.Location = new System.Drawing.Point(90, 42);
            this.cb_baudRate.Name = "cb_baudRate";
            this.cb_baudRate.Size = new System.Drawing.Size(130, 21);
            this.cb_baudRate.TabIndex = 3;
            // 
            // lbl_dataBits
            // 
            this.lbl_dataBits.AutoSize = true;
            this.lbl_dataBits.Location = new System.Drawing.Point(12, 72);
            this.lbl_dataBits.Name = "lbl_dataBits";
            this.lbl_dataBits.Size = new System.Drawing.Size(60, 13);
            this.lbl_dataBits.TabIndex = 4;
            this.lbl_dataBits.Text = "DataBits:";
            // 
            // cb_dataBits
            // 
            this.cb_dataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dataBits.FormattingEnabled = true;
            this.cb_dataBits.Location = new System.Drawing.Point(90, 69);
            this.cb_dataBits.Name = "cb_dataBits";
            this.cb_dataBits.Size = new System.Drawing.Size(130, 21);
            this.cb_dataBits.TabIndex = 5;
            // 
            // lbl_parity
            // 
            this.lbl_parity.AutoSize = true;
            this.lbl_parity.Location = new System.Drawing.Point(12, 99);
            this.lbl_parity.Name = "lbl_parity";
            this.lbl_parity.Size = new System.Drawing.Size(60, 13);
            this.lbl_parity.TabIndex = 6;
            this.lbl_parity.Text = "Parity:";
            // 
            // cb_parity
            // 
            this.cb_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_parity.FormattingEnabled = true;
            this.cb_parity.Location = new System.Drawing.Point(90, 96);
            this.cb_parity.Name = "cb_parity";
            this.cb_parity.Size = new System.Drawing.Size(130, 21);
            this.cb_parity.TabIndex = 7;
            // 
            // lbl_stopBits
            // 
            this.lbl_stopBits.AutoSize = true;
            this.lbl_stopBits.Location = new System.Drawing.Point(12, 126);
            this.lbl_stopBits.Name = "lbl_stopBits";
            this.lbl_stopBits.Size = new System.Drawing.Size(60, 13);
            this.lbl_stopBits.TabIndex = 8;
            this.lbl_stopBits.Text = "StopBits:";
            // 
            // cb_stopBits
            // 
            this.cb_stopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_stopBits.FormattingEnabled = true;
            this.cb_stopBits.Location = new System.Drawing.Point(90, 123);
            this.cb_stopBits.Name = "cb_stopBits";
            this.cb_stopBits.Size = new System.Drawing.Size(130, 21);
            this.cb_stopBits.TabIndex = 9;
            // 
            // lbl_handshake
            // 
            this.lbl_handshake.AutoSize = true;
            this.lbl_handshake.Location = new System.Drawing.Point(12, 153);
            this.lbl_handshake.Name = "lbl_handshake";
            this.lbl_handshake.Size = new System.Drawing.Size(60, 13);
            this.lbl_handshake.TabIndex = 10;
            this.lbl_handshake.Text = "Handshake:";
            // 
            // cb_handshake
            // 
            this.cb_handshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_handshake.FormattingEnabled = true;
            this.cb_handshake.Location = new System.Drawing.Point(90, 150);
            this.cb_handshake.Name = "cb_handshake";
            this.cb_handshake.Size = new System.Drawing.Size(130, 21);
            this.cb_handshake.TabIndex = 11;
            // 
            // bt_ok
            // 
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(64, 183);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 12;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(145, 183);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_cancel.TabIndex = 13;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // AdvancedSerialSettings
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(234, 218);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.lbl_comPort);
            this.Controls.Add(this.cb_comPort);
            this.Controls.Add(this.lbl_baudRate);
            this.Controls.Add(this.cb_baudRate);
            this.Controls.Add(this.lbl_dataBits);
            this.Controls.Add(this.cb_dataBits);
            this.Controls.Add(this.lbl_parity);
            this.Controls.Add(this.cb_parity);
            this.Controls.Add(this.lbl_stopBits);
            this.Controls.Add(this.cb_stopBits);
            this.Controls.Add(this.lbl_handshake);
            this.Controls.Add(this.cb_handshake);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSerialSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced ComPort Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_comPort;
        private System.Windows.Forms.ComboBox cb_comPort;
        private System.Windows.Forms.Label lbl_baudRate;
        private System.Windows.Forms.ComboBox cb_baudRate;
        private System.Windows.Forms.Label lbl_dataBits;
        private System.Windows.Forms.ComboBox cb_dataBits;
        private System.Windows.Forms.Label lbl_parity;
        private System.Windows.Forms.ComboBox cb_parity;
        private System.Windows.Forms.Label lbl_stopBits;
        private System.Windows.Forms.ComboBox cb_stopBits;
        private System.Windows.Forms.Label lbl_handshake;
        private System.Windows.Forms.ComboBox cb_handshake;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
