namespace Serial_Port_Adapter_Toolbox
{
    partial class ProductSelection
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
            this.groupBoxProduct = new System.Windows.Forms.GroupBox();
            this.radioButtonBtSpa = new System.Windows.Forms.RadioButton();
            this.radioButtonBtIo = new System.Windows.Forms.RadioButton();
            this.radioButtonBtI2c = new System.Windows.Forms.RadioButton();
            this.radioButtonWlanSpa = new System.Windows.Forms.RadioButton();
            this.radioButtonZSpa = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxProduct
            // 
            this.groupBoxProduct.Controls.Add(this.radioButtonBtSpa);
            this.groupBoxProduct.Controls.Add(this.radioButtonBtIo);
            this.groupBoxProduct.Controls.Add(this.radioButtonBtI2c);
            this.groupBoxProduct.Controls.Add(this.radioButtonWlanSpa);
            this.groupBoxProduct.Controls.Add(this.radioButtonZSpa);
            this.groupBoxProduct.Location = new System.Drawing.Point(12, 12);
            this.groupBoxProduct.Name = "groupBoxProduct";
            this.groupBoxProduct.Size = new System.Drawing.Size(260, 145);
            this.groupBoxProduct.TabIndex = 0;
            this.groupBoxProduct.TabStop = false;
            this.groupBoxProduct.Text = "Product";
            // 
            // radioButtonBtSpa
            // 
            this.radioButtonBtSpa.AutoSize = true;
            this.radioButtonBtSpa.Location = new System.Drawing.Point(15, 22);
            this.radioButtonBtSpa.Name = "radioButtonBtSpa";
            this.radioButtonBtSpa.Size = new System.Drawing.Size(200, 17);
            this.radioButtonBtSpa.TabIndex = 0;
            this.radioButtonBtSpa.TabStop = true;
            this.radioButtonBtSpa.Text = "Bluetooth Serial Port Adapter";
            this.radioButtonBtSpa.UseVisualStyleBackColor = true;
            // 
            // radioButtonBtIo
            // 
            this.radioButtonBtIo.AutoSize = true;
            this.radioButtonBtIo.Location = new System.Drawing.Point(15, 45);
            this.radioButtonBtIo.Name = "radioButtonBtIo";
            this.radioButtonBtIo.Size = new System.Drawing.Size(200, 17);
            this.radioButtonBtIo.TabIndex = 1;
            this.radioButtonBtIo.Text = "Bluetooth IO";
            this.radioButtonBtIo.UseVisualStyleBackColor = true;
            // 
            // radioButtonBtI2c
            // 
            this.radioButtonBtI2c.AutoSize = true;
            this.radioButtonBtI2c.Location = new System.Drawing.Point(15, 68);
            this.radioButtonBtI2c.Name = "radioButtonBtI2c";
            this.radioButtonBtI2c.Size = new System.Drawing.Size(200, 17);
            this.radioButtonBtI2c.TabIndex = 2;
            this.radioButtonBtI2c.Text = "Bluetooth I2C";
            this.radioButtonBtI2c.UseVisualStyleBackColor = true;
            // 
            // radioButtonWlanSpa
            // 
            this.radioButtonWlanSpa.AutoSize = true;
            this.radioButtonWlanSpa.Location = new System.Drawing.Point(15, 91);
            this.radioButtonWlanSpa.Name = "radioButtonWlanSpa";
            this.radioButtonWlanSpa.Size = new System.Drawing.Size(200, 17);
            this.radioButtonWlanSpa.TabIndex = 3;
            this.radioButtonWlanSpa.Text = "WLAN Serial Port Adapter";
            this.radioButtonWlanSpa.UseVisualStyleBackColor = true;
            // 
            // radioButtonZSpa
            // 
            this.radioButtonZSpa.AutoSize = true;
            this.radioButtonZSpa.Location = new System.Drawing.Point(15, 114);
            this.radioButtonZSpa.Name = "radioButtonZSpa";
            this.radioButtonZSpa.Size = new System.Drawing.Size(200, 17);
            this.radioButtonZSpa.TabIndex = 4;
            this.radioButtonZSpa.Text = "802.15.4 Serial Port Adapter";
            this.radioButtonZSpa.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(197, 168);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ProductSelection
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 203);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Product";
            this.VisibleChanged += new System.EventHandler(this.ProductSelection_VisibleChanged);
            this.groupBoxProduct.ResumeLayout(false);
            this.groupBoxProduct.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxProduct;
        private System.Windows.Forms.RadioButton radioButtonBtSpa;
        private System.Windows.Forms.RadioButton radioButtonBtIo;
        private System.Windows.Forms.RadioButton radioButtonBtI2c;
        private System.Windows.Forms.RadioButton radioButtonWlanSpa;
        private System.Windows.Forms.RadioButton radioButtonZSpa;
        private System.Windows.Forms.Button buttonOk;
    }
}
