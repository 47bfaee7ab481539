namespace PrintToolPro
{
    partial class Tips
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
            this.tipsTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tipsTextBox
            // 
            this.tipsTextBox.Location = new System.Drawing.Point(12, 12);
            this.tipsTextBox.Multiline = true;
            this.tipsTextBox.Name = "tipsTextBox";
            this.tipsTextBox.ReadOnly = true;
            this.tipsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tipsTextBox.Size = new System.Drawing.Size(460, 309);
            this.tipsTextBox.TabIndex = 0;
            this.tipsTextBox.Text = "Launch switches (for this run; /remlog is kept for later runs):\r\n  /mm:y or /mm:n - manual mode: type a print server and press Query\r\n  /sc:y or /sc:n - show each command in the status bar\r\n  /wel:y or /wel:n - show the welcome / update screen at start\r\n  /log:y or /log:n - logging\r\n  /sof:y or /sof:n - skip offline machines: a name that doesn't answer a ping is not added\r\n  /ser:y or /ser:n - show all errors\r\n  /servini FILE - load the print servers from FILE, one name a line; only those that answer a ping are kept\r\n  /remlog FILE - log to FILE, an existing (remote) file\r\n\r\n** ALL ITEMS GROUP **\r\n  Select it in the machine list and Add Selected Printer adds the printer, or the batch, to every machine in the list. Reset Spooler and Delete All work on one machine at a time.\r\n\r\nPrinter Batches\r\n  Choose it in the print server box to list the batches of File > Print Batch Mgr; Add Selected Printer adds every printer of the selected batch.\r\n\r\nRight-click menus\r\n  Machine list: Get Details shows the machine's addresses and whether it answers a ping.\r\n  Printers list: Get Details and Web Console of an installed printer.\r\n  Print queues: Get Details and Web Console of a queue.\r\n\r\nThe box above the print queues selects the first queue whose name begins with what you type.";
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(397, 331);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // Tips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.tipsTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tips";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tipsTextBox;
        private System.Windows.Forms.Button closeButton;
    }
}
