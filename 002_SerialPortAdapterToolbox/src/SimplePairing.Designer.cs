namespace Serial_Port_Adapter_Toolbox
{
    partial class SimplePairing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimplePairing));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxPasskey = new System.Windows.Forms.TextBox();
            this.labelBdAddress = new System.Windows.Forms.Label();
            this.buttonReject = new System.Windows.Forms.Button();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelBdAddress);
            this.groupBox1.Location = new System.Drawing.Point(21, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bluetooth Address";
            // 
            // textBoxPasskey
            // 
            this.textBoxPasskey.Location = new System.Drawing.Point(14, 30);
            this.textBoxPasskey.Name = "textBoxPasskey";
            this.textBoxPasskey.Size = new System.Drawing.Size(286, 20);
            this.textBoxPasskey.TabIndex = 1;
            // 
            // labelBdAddress
            // 
            this.labelBdAddress.AutoSize = true;
            this.labelBdAddress.Location = new System.Drawing.Point(11, 26);
            this.labelBdAddress.Name = "labelBdAddress";
            this.labelBdAddress.Size = new System.Drawing.Size(63, 13);
            this.labelBdAddress.TabIndex = 0;
            this.labelBdAddress.Text = "BD Address";
            // 
            // buttonReject
            // 
            this.buttonReject.Location = new System.Drawing.Point(265, 163);
            this.buttonReject.Name = "buttonReject";
            this.buttonReject.Size = new System.Drawing.Size(75, 23);
            this.buttonReject.TabIndex = 1;
            this.buttonReject.Text = "Reject";
            this.buttonReject.UseVisualStyleBackColor = true;
            this.buttonReject.Click += new System.EventHandler(this.buttonReject_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Location = new System.Drawing.Point(184, 163);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 23);
            this.buttonAccept.TabIndex = 1;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxPasskey);
            this.groupBox2.Location = new System.Drawing.Point(21, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(319, 68);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Passkey";
            // 
            // SimplePairing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 198);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonReject);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SimplePairing";
            this.Text = "Simple Pairing User Interaction";
            this.Load += new System.EventHandler(this.SimplePairing_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelBdAddress;
        private System.Windows.Forms.TextBox textBoxPasskey;
        private System.Windows.Forms.Button buttonReject;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
