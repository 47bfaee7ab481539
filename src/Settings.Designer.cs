namespace PrintToolPro
{
    partial class Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.timeOutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.maxPCsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.manualModeCheckBox = new System.Windows.Forms.CheckBox();
            this.commandsCheckBox = new System.Windows.Forms.CheckBox();
            this.firstTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.skipOffCheckBox = new System.Windows.Forms.CheckBox();
            this.allErrorsCheckBox = new System.Windows.Forms.CheckBox();
            this.alphaPCCheckBox = new System.Windows.Forms.CheckBox();
            this.alphaQueCheckBox = new System.Windows.Forms.CheckBox();
            this.loggingCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxPCsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ping timeout (ms):";
            // 
            // timeOutNumericUpDown
            // 
            this.timeOutNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.timeOutNumericUpDown.Location = new System.Drawing.Point(160, 12);
            this.timeOutNumericUpDown.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.timeOutNumericUpDown.Name = "timeOutNumericUpDown";
            this.timeOutNumericUpDown.Size = new System.Drawing.Size(112, 20);
            this.timeOutNumericUpDown.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Max machines in list:";
            // 
            // maxPCsNumericUpDown
            // 
            this.maxPCsNumericUpDown.Location = new System.Drawing.Point(160, 38);
            this.maxPCsNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.maxPCsNumericUpDown.Name = "maxPCsNumericUpDown";
            this.maxPCsNumericUpDown.Size = new System.Drawing.Size(112, 20);
            this.maxPCsNumericUpDown.TabIndex = 3;
            // 
            // manualModeCheckBox
            // 
            this.manualModeCheckBox.AutoSize = true;
            this.manualModeCheckBox.Location = new System.Drawing.Point(12, 68);
            this.manualModeCheckBox.Name = "manualModeCheckBox";
            this.manualModeCheckBox.Size = new System.Drawing.Size(230, 17);
            this.manualModeCheckBox.TabIndex = 4;
            this.manualModeCheckBox.Text = "Manual mode (type the print server)";
            this.manualModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // commandsCheckBox
            // 
            this.commandsCheckBox.AutoSize = true;
            this.commandsCheckBox.Location = new System.Drawing.Point(12, 91);
            this.commandsCheckBox.Name = "commandsCheckBox";
            this.commandsCheckBox.Size = new System.Drawing.Size(206, 17);
            this.commandsCheckBox.TabIndex = 5;
            this.commandsCheckBox.Text = "Show commands in the status bar";
            this.commandsCheckBox.UseVisualStyleBackColor = true;
            // 
            // firstTimeCheckBox
            // 
            this.firstTimeCheckBox.AutoSize = true;
            this.firstTimeCheckBox.Location = new System.Drawing.Point(12, 114);
            this.firstTimeCheckBox.Name = "firstTimeCheckBox";
            this.firstTimeCheckBox.Size = new System.Drawing.Size(242, 17);
            this.firstTimeCheckBox.TabIndex = 6;
            this.firstTimeCheckBox.Text = "Show welcome / update screen at start";
            this.firstTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // skipOffCheckBox
            // 
            this.skipOffCheckBox.AutoSize = true;
            this.skipOffCheckBox.Location = new System.Drawing.Point(12, 137);
            this.skipOffCheckBox.Name = "skipOffCheckBox";
            this.skipOffCheckBox.Size = new System.Drawing.Size(146, 17);
            this.skipOffCheckBox.TabIndex = 7;
            this.skipOffCheckBox.Text = "Skip offline machines";
            this.skipOffCheckBox.UseVisualStyleBackColor = true;
            // 
            // allErrorsCheckBox
            // 
            this.allErrorsCheckBox.AutoSize = true;
            this.allErrorsCheckBox.Location = new System.Drawing.Point(12, 160);
            this.allErrorsCheckBox.Name = "allErrorsCheckBox";
            this.allErrorsCheckBox.Size = new System.Drawing.Size(110, 17);
            this.allErrorsCheckBox.TabIndex = 8;
            this.allErrorsCheckBox.Text = "Show all errors";
            this.allErrorsCheckBox.UseVisualStyleBackColor = true;
            // 
            // alphaPCCheckBox
            // 
            this.alphaPCCheckBox.AutoSize = true;
            this.alphaPCCheckBox.Location = new System.Drawing.Point(12, 183);
            this.alphaPCCheckBox.Name = "alphaPCCheckBox";
            this.alphaPCCheckBox.Size = new System.Drawing.Size(188, 17);
            this.alphaPCCheckBox.TabIndex = 9;
            this.alphaPCCheckBox.Text = "Sort machines alphabetically";
            this.alphaPCCheckBox.UseVisualStyleBackColor = true;
            // 
            // alphaQueCheckBox
            // 
            this.alphaQueCheckBox.AutoSize = true;
            this.alphaQueCheckBox.Location = new System.Drawing.Point(12, 206);
            this.alphaQueCheckBox.Name = "alphaQueCheckBox";
            this.alphaQueCheckBox.Size = new System.Drawing.Size(176, 17);
            this.alphaQueCheckBox.TabIndex = 10;
            this.alphaQueCheckBox.Text = "Sort queues alphabetically";
            this.alphaQueCheckBox.UseVisualStyleBackColor = true;
            // 
            // loggingCheckBox
            // 
            this.loggingCheckBox.AutoSize = true;
            this.loggingCheckBox.Location = new System.Drawing.Point(12, 229);
            this.loggingCheckBox.Name = "loggingCheckBox";
            this.loggingCheckBox.Size = new System.Drawing.Size(62, 17);
            this.loggingCheckBox.TabIndex = 11;
            this.loggingCheckBox.Text = "Logging";
            this.loggingCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(116, 265);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 265);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 300);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.loggingCheckBox);
            this.Controls.Add(this.alphaQueCheckBox);
            this.Controls.Add(this.alphaPCCheckBox);
            this.Controls.Add(this.allErrorsCheckBox);
            this.Controls.Add(this.skipOffCheckBox);
            this.Controls.Add(this.firstTimeCheckBox);
            this.Controls.Add(this.commandsCheckBox);
            this.Controls.Add(this.manualModeCheckBox);
            this.Controls.Add(this.maxPCsNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.timeOutNumericUpDown);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.timeOutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxPCsNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown timeOutNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown maxPCsNumericUpDown;
        private System.Windows.Forms.CheckBox manualModeCheckBox;
        private System.Windows.Forms.CheckBox commandsCheckBox;
        private System.Windows.Forms.CheckBox firstTimeCheckBox;
        private System.Windows.Forms.CheckBox skipOffCheckBox;
        private System.Windows.Forms.CheckBox allErrorsCheckBox;
        private System.Windows.Forms.CheckBox alphaPCCheckBox;
        private System.Windows.Forms.CheckBox alphaQueCheckBox;
        private System.Windows.Forms.CheckBox loggingCheckBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
