namespace Serial_Port_Adapter_Toolbox
{
    partial class Settings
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
            this.groupBoxCtrlChars = new System.Windows.Forms.GroupBox();
            this.labelBs = new System.Windows.Forms.Label();
            this.textBoxBs = new System.Windows.Forms.TextBox();
            this.labelCr = new System.Windows.Forms.Label();
            this.textBoxCr = new System.Windows.Forms.TextBox();
            this.labelLf = new System.Windows.Forms.Label();
            this.textBoxLf = new System.Windows.Forms.TextBox();
            this.groupBoxEscape = new System.Windows.Forms.GroupBox();
            this.labelEscapeSequence = new System.Windows.Forms.Label();
            this.textBoxEscapeSequence = new System.Windows.Forms.TextBox();
            this.labelEscapePreTime = new System.Windows.Forms.Label();
            this.numericUpDownEscapePreTime = new System.Windows.Forms.NumericUpDown();
            this.labelEscapePostTime = new System.Windows.Forms.Label();
            this.numericUpDownEscapePostTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxResultCode = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxCtrlChars.SuspendLayout();
            this.groupBoxEscape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEscapePreTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEscapePostTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCtrlChars
            // 
            this.groupBoxCtrlChars.Controls.Add(this.labelBs);
            this.groupBoxCtrlChars.Controls.Add(this.textBoxBs);
            this.groupBoxCtrlChars.Controls.Add(this.labelCr);
            this.groupBoxCtrlChars.Controls.Add(this.textBoxCr);
            this.groupBoxCtrlChars.Controls.Add(this.labelLf);
            this.groupBoxCtrlChars.Controls.Add(this.textBoxLf);
            this.groupBoxCtrlChars.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCtrlChars.Name = "groupBoxCtrlChars";
            this.groupBoxCtrlChars.Size = new System.Drawing.Size(300, 100);
            this.groupBoxCtrlChars.TabIndex = 0;
            this.groupBoxCtrlChars.TabStop = false;
            this.groupBoxCtrlChars.Text = "Control Characters (decimal codes)";
            // 
            // labelBs
            // 
            this.labelBs.AutoSize = true;
            this.labelBs.Location = new System.Drawing.Point(15, 22);
            this.labelBs.Name = "labelBs";
            this.labelBs.Size = new System.Drawing.Size(110, 13);
            this.labelBs.TabIndex = 0;
            this.labelBs.Text = "Backspace (BS)";
            // 
            // textBoxBs
            // 
            this.textBoxBs.Location = new System.Drawing.Point(160, 19);
            this.textBoxBs.Name = "textBoxBs";
            this.textBoxBs.Size = new System.Drawing.Size(120, 20);
            this.textBoxBs.TabIndex = 1;
            // 
            // labelCr
            // 
            this.labelCr.AutoSize = true;
            this.labelCr.Location = new System.Drawing.Point(15, 48);
            this.labelCr.Name = "labelCr";
            this.labelCr.Size = new System.Drawing.Size(110, 13);
            this.labelCr.TabIndex = 2;
            this.labelCr.Text = "Carriage Return (CR)";
            // 
            // textBoxCr
            // 
            this.textBoxCr.Location = new System.Drawing.Point(160, 45);
            this.textBoxCr.Name = "textBoxCr";
            this.textBoxCr.Size = new System.Drawing.Size(120, 20);
            this.textBoxCr.TabIndex = 3;
            // 
            // labelLf
            // 
            this.labelLf.AutoSize = true;
            this.labelLf.Location = new System.Drawing.Point(15, 74);
            this.labelLf.Name = "labelLf";
            this.labelLf.Size = new System.Drawing.Size(110, 13);
            this.labelLf.TabIndex = 4;
            this.labelLf.Text = "Line Feed (LF)";
            // 
            // textBoxLf
            // 
            this.textBoxLf.Location = new System.Drawing.Point(160, 71);
            this.textBoxLf.Name = "textBoxLf";
            this.textBoxLf.Size = new System.Drawing.Size(120, 20);
            this.textBoxLf.TabIndex = 5;
            // 
            // groupBoxEscape
            // 
            this.groupBoxEscape.Controls.Add(this.labelEscapeSequence);
            this.groupBoxEscape.Controls.Add(this.textBoxEscapeSequence);
            this.groupBoxEscape.Controls.Add(this.labelEscapePreTime);
            this.groupBoxEscape.Controls.Add(this.numericUpDownEscapePreTime);
            this.groupBoxEscape.Controls.Add(this.labelEscapePostTime);
            this.groupBoxEscape.Controls.Add(this.numericUpDownEscapePostTime);
            this.groupBoxEscape.Location = new System.Drawing.Point(12, 118);
            this.groupBoxEscape.Name = "groupBoxEscape";
            this.groupBoxEscape.Size = new System.Drawing.Size(300, 100);
            this.groupBoxEscape.TabIndex = 1;
            this.groupBoxEscape.TabStop = false;
            this.groupBoxEscape.Text = "AT Mode Escape Sequence";
            // 
            // labelEscapeSequence
            // 
            this.labelEscapeSequence.AutoSize = true;
            this.labelEscapeSequence.Location = new System.Drawing.Point(15, 22);
            this.labelEscapeSequence.Name = "labelEscapeSequence";
            this.labelEscapeSequence.Size = new System.Drawing.Size(110, 13);
            this.labelEscapeSequence.TabIndex = 0;
            this.labelEscapeSequence.Text = "Escape Sequence";
            // 
            // textBoxEscapeSequence
            // 
            this.textBoxEscapeSequence.Location = new System.Drawing.Point(160, 19);
            this.textBoxEscapeSequence.Name = "textBoxEscapeSequence";
            this.textBoxEscapeSequence.Size = new System.Drawing.Size(120, 20);
            this.textBoxEscapeSequence.TabIndex = 1;
            // 
            // labelEscapePreTime
            // 
            this.labelEscapePreTime.AutoSize = true;
            this.labelEscapePreTime.Location = new System.Drawing.Point(15, 48);
            this.labelEscapePreTime.Name = "labelEscapePreTime";
            this.labelEscapePreTime.Size = new System.Drawing.Size(110, 13);
            this.labelEscapePreTime.TabIndex = 2;
            this.labelEscapePreTime.Text = "Pre Time (ms)";
            // 
            // numericUpDownEscapePreTime
            // 
            this.numericUpDownEscapePreTime.Location = new System.Drawing.Point(160, 45);
            this.numericUpDownEscapePreTime.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownEscapePreTime.Name = "numericUpDownEscapePreTime";
            this.numericUpDownEscapePreTime.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownEscapePreTime.TabIndex = 3;
            // 
            // labelEscapePostTime
            // 
            this.labelEscapePostTime.AutoSize = true;
            this.labelEscapePostTime.Location = new System.Drawing.Point(15, 74);
            this.labelEscapePostTime.Name = "labelEscapePostTime";
            this.labelEscapePostTime.Size = new System.Drawing.Size(110, 13);
            this.labelEscapePostTime.TabIndex = 4;
            this.labelEscapePostTime.Text = "Post Time (ms)";
            // 
            // numericUpDownEscapePostTime
            // 
            this.numericUpDownEscapePostTime.Location = new System.Drawing.Point(160, 71);
            this.numericUpDownEscapePostTime.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownEscapePostTime.Name = "numericUpDownEscapePostTime";
            this.numericUpDownEscapePostTime.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownEscapePostTime.TabIndex = 5;
            // 
            // checkBoxResultCode
            // 
            this.checkBoxResultCode.AutoSize = true;
            this.checkBoxResultCode.Location = new System.Drawing.Point(27, 224);
            this.checkBoxResultCode.Name = "checkBoxResultCode";
            this.checkBoxResultCode.Size = new System.Drawing.Size(150, 17);
            this.checkBoxResultCode.TabIndex = 2;
            this.checkBoxResultCode.Text = "Result Codes Enabled";
            this.checkBoxResultCode.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(156, 250);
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
            this.buttonCancel.Location = new System.Drawing.Point(237, 250);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(324, 285);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.checkBoxResultCode);
            this.Controls.Add(this.groupBoxEscape);
            this.Controls.Add(this.groupBoxCtrlChars);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.VisibleChanged += new System.EventHandler(this.Settings_VisibleChanged);
            this.groupBoxCtrlChars.ResumeLayout(false);
            this.groupBoxCtrlChars.PerformLayout();
            this.groupBoxEscape.ResumeLayout(false);
            this.groupBoxEscape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEscapePreTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEscapePostTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxCtrlChars;
        private System.Windows.Forms.Label labelBs;
        private System.Windows.Forms.TextBox textBoxBs;
        private System.Windows.Forms.Label labelCr;
        private System.Windows.Forms.TextBox textBoxCr;
        private System.Windows.Forms.Label labelLf;
        private System.Windows.Forms.TextBox textBoxLf;
        private System.Windows.Forms.GroupBox groupBoxEscape;
        private System.Windows.Forms.Label labelEscapeSequence;
        private System.Windows.Forms.TextBox textBoxEscapeSequence;
        private System.Windows.Forms.Label labelEscapePreTime;
        private System.Windows.Forms.NumericUpDown numericUpDownEscapePreTime;
        private System.Windows.Forms.Label labelEscapePostTime;
        private System.Windows.Forms.NumericUpDown numericUpDownEscapePostTime;
        private System.Windows.Forms.CheckBox checkBoxResultCode;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
