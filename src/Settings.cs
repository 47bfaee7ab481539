/*
 * Shows ten Settings1.Default values in controls and writes them back only when Save is clicked.
 * The Cancel button, which the designer also sets as the form's CancelButton, closes the form
 * without writing, so unsaved edits are dropped.
 */
using System;
using System.Windows.Forms;

namespace PrintToolPro
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
            // A stored value outside the control's range throws ArgumentOutOfRangeException here;
            // the designer sets maximums of 600000 and 100000 and leaves Minimum at its default of
            // 0.
            timeOutNumericUpDown.Value = Settings1.Default.timeOut;
            maxPCsNumericUpDown.Value = Settings1.Default.maxPCs;
            manualModeCheckBox.Checked = Settings1.Default.manualMode;
            commandsCheckBox.Checked = Settings1.Default.commands;
            firstTimeCheckBox.Checked = Settings1.Default.firstTime;
            skipOffCheckBox.Checked = Settings1.Default.skipOff;
            allErrorsCheckBox.Checked = Settings1.Default.allErrors;
            alphaPCCheckBox.Checked = Settings1.Default.alphaPC;
            alphaQueCheckBox.Checked = Settings1.Default.alphaQue;
            loggingCheckBox.Checked = Settings1.Default.logging;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // The cast from decimal to int drops any fraction, so 150.7 would be stored as 150.
            Settings1.Default.timeOut = (int)timeOutNumericUpDown.Value;
            Settings1.Default.maxPCs = (int)maxPCsNumericUpDown.Value;
            Settings1.Default.manualMode = manualModeCheckBox.Checked;
            Settings1.Default.commands = commandsCheckBox.Checked;
            Settings1.Default.firstTime = firstTimeCheckBox.Checked;
            Settings1.Default.skipOff = skipOffCheckBox.Checked;
            Settings1.Default.allErrors = allErrorsCheckBox.Checked;
            Settings1.Default.alphaPC = alphaPCCheckBox.Checked;
            Settings1.Default.alphaQue = alphaQueCheckBox.Checked;
            Settings1.Default.logging = loggingCheckBox.Checked;
            // The ten values are saved in one call, and Close runs only after that call returns.
            Settings1.Default.Save();
            Close();
        }
    }
}
