using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;

namespace App.Dialogs
{
    /// <summary>
    /// The plainest working form of the task dialogs the router names and the tree does not
    /// carry (ExchangeOptionsForm2, CommandOutputDialog, CommandRunnerForm, ExchangeObjectForm,
    /// LicenseAssignmentForm): like the dialogs beside them it shows the object, lets the user
    /// set the command's parameters (one row each, name and value) and apply the values to all
    /// objects, and answers Run (OK), Skip (No) or Stop (Cancel). OK writes the values into the
    /// command; an empty value leaves its parameter unset.
    /// </summary>
    internal sealed class PlainCommandDialog : Form
    {
        private readonly DataGridView parameterGrid;
        private readonly CheckBox applyToAllCheck;

        private PlainCommandDialog(string title, ExchangeObjectFields fields, CmdletCommand command)
        {
            Label objectLabel = new Label();
            objectLabel.Text = fields == null ? string.Empty : fields.DisplayName;
            objectLabel.SetBounds(12, 12, 460, 20);
            this.parameterGrid = new DataGridView();
            this.parameterGrid.SetBounds(12, 36, 460, 200);
            this.parameterGrid.Columns.Add("Parameter", "Parameter");
            this.parameterGrid.Columns.Add("Value", "Value");
            foreach (KeyValuePair<string, CmdletParameter> parameter in command.Parameters)
            {
                this.parameterGrid.Rows.Add(parameter.Key, Convert.ToString(parameter.Value.CmdletParameterValue));
            }
            this.applyToAllCheck = new CheckBox();
            this.applyToAllCheck.Text = "Apply to all";
            this.applyToAllCheck.SetBounds(12, 245, 200, 20);
            this.applyToAllCheck.Checked = ExchangeTasksForm2.IsRunning;
            this.applyToAllCheck.CheckedChanged += new EventHandler(this.ApplyToAllCheckedChanged);
            Button runButton = NewButton("Run", DialogResult.OK, 235, 245);
            Button skipButton = NewButton("Skip", DialogResult.No, 316, 245);
            Button stopButton = NewButton("Stop", DialogResult.Cancel, 397, 245);
            SetDialogStyle(this, title, new Size(484, 280), runButton, stopButton);
            this.Controls.AddRange(new Control[] { objectLabel, this.parameterGrid, this.applyToAllCheck, runButton, skipButton, stopButton });
        }

        internal static DialogResult Prompt(IWin32Window owner, string title, ExchangeObjectFields fields, CmdletCommand command)
        {
            using (PlainCommandDialog dialog = new PlainCommandDialog(title, fields, command))
            {
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    dialog.WriteParameters(command);
                }
                return result;
            }
        }

        private void WriteParameters(CmdletCommand command)
        {
            foreach (DataGridViewRow row in this.parameterGrid.Rows)
            {
                string name = Convert.ToString(row.Cells[0].Value);
                string value = Convert.ToString(row.Cells[1].Value);
                if (!string.IsNullOrEmpty(name))
                {
                    command.Parameters[name].CmdletParameterValue = string.IsNullOrEmpty(value) ? null : value;
                }
            }
        }

        private void ApplyToAllCheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = this.applyToAllCheck.Checked;
        }

        /// <summary>
        /// A dialog button of the plain windows' size, at the given place.
        /// </summary>
        internal static Button NewButton(string text, DialogResult result, int left, int top)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.SetBounds(left, top, 75, 23);
            return button;
        }

        /// <summary>
        /// Gives a plain window the look of a fixed dialog over its owner, with its title, size and
        /// the buttons that Enter and Escape press.
        /// </summary>
        internal static void SetDialogStyle(Form form, string title, Size clientSize, Button acceptButton, Button cancelButton)
        {
            form.Text = title;
            form.ClientSize = clientSize;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.AcceptButton = acceptButton;
            form.CancelButton = cancelButton;
        }
    }
}
