/*
 * Checks the settings dialog's inputs and handles its buttons and keys. Each option radio button
 * makes one field required, and a matching picture box flags a blank entry. Save closes the dialog
 * with OK only when every required field is filled; otherwise it shows an error and keeps the
 * dialog open. Cancel and most window closes go through a shared confirm-and-close helper, and F1
 * opens a help topic.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

// ReSharper disable LocalizableElement

namespace App.Dialogs
{
    internal sealed partial class SettingsForm : Form
    {
        /// <summary>
        /// Runs every check with no early exit, so all indicators update in one pass. Returns false
        /// if any checked option has a blank field. Example: option8 checked with server text "  "
        /// and option7 checked with port "8080" shows pictureBoxHost, hides pictureBoxPort and
        /// returns false.
        /// </summary>
        bool Validation()
        {
            // Starts true and is only ever set to false, so one failing field is enough to fail
            // the whole form.
            bool result = true;

            // Hiding the icon when the option is unchecked clears a marker left by an earlier
            // failed save.
            if (radioButtonOption8.Checked)
            {
                if (String.IsNullOrWhiteSpace(comboBoxServer.Text))
                {
                    pictureBoxHost.Visible = true;
                    result = false;
                }
                else pictureBoxHost.Visible = false;
            }
            else pictureBoxHost.Visible = false;

            // Each block ties one radio button, one field and one indicator together by these
            // names. For example, radioButtonOption6 guards comboBoxDatabase and shows
            // pictureBoxUser.
            if (radioButtonOption6.Checked)
            {
                if (String.IsNullOrWhiteSpace(comboBoxDatabase.Text))
                {
                    pictureBoxUser.Visible = true;
                    result = false;
                }
                else pictureBoxUser.Visible = false;
            }
            else pictureBoxUser.Visible = false;

            if (radioButtonOption7.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxPort.Text))
                {
                    pictureBoxPort.Visible = true;
                    result = false;
                }
                else pictureBoxPort.Visible = false;
            }
            else pictureBoxPort.Visible = false;

            if (radioButtonOption5.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxDatabase.Text))
                {
                    pictureBoxDatabase.Visible = true;
                    result = false;
                }
                else pictureBoxDatabase.Visible = false;
            }
            else pictureBoxDatabase.Visible = false;

            if (radioButtonOption11.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxTimeout.Text))
                {
                    pictureBoxTimeout.Visible = true;
                    result = false;
                }
                else pictureBoxTimeout.Visible = false;
            }
            else pictureBoxTimeout.Visible = false;

            if (radioButtonOption10.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxPassword.Text))
                {
                    pictureBoxPassword.Visible = true;
                    result = false;
                }
                else pictureBoxPassword.Visible = false;
            }
            else pictureBoxPassword.Visible = false;

            if (radioButtonOption4.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxTheme.Text))
                {
                    pictureBoxTheme.Visible = true;
                    result = false;
                }
                else pictureBoxTheme.Visible = false;
            }
            else pictureBoxTheme.Visible = false;

            if (radioButtonOption3.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxLocale.Text))
                {
                    pictureBoxLocale.Visible = true;
                    result = false;
                }
                else pictureBoxLocale.Visible = false;
            }
            else pictureBoxLocale.Visible = false;

            if (radioButtonOption1.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxCharset.Text))
                {
                    pictureBoxCharset.Visible = true;
                    result = false;
                }
                else pictureBoxCharset.Visible = false;
            }
            else pictureBoxCharset.Visible = false;

            if (radioButtonOption2.Checked)
            {
                if (String.IsNullOrWhiteSpace(maskedTextBoxSchema.Text))
                {
                    pictureBoxSchema.Visible = true;
                    result = false;
                }
                else pictureBoxSchema.Visible = false;
            }
            else pictureBoxSchema.Visible = false;

            return result;
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            if (Validation())
            {        
               // Setting DialogResult on a modal form closes it and hands OK to the ShowDialog
               // caller. The return skips the error path.
               DialogResult = DialogResult.OK;
               return;
            }
            interaction.ShowMessage(null, UiResources.NotificationsManagement_Form_Error, EventSeverity.Error, true);

            // Resetting to None keeps a modally shown form open, so the user can correct the
            // marked fields.
            DialogResult = DialogResult.None;
        }

        private void EnableCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the checkbox state straight into a static flag on another form type, so it
            // changes as soon as the box is toggled, not only on save.
            ExchangeTasksForm2.IsRunning = checkBoxEnabled.Checked;
        }

        private void RefuseBtn_Click(object sender, EventArgs e)
        {
            // Confirmation and closing are left entirely to the helper, which uses the same
            // interaction object as the error message.
            ExchangeHelpers.ConfirmAndClose(this, interaction);
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes with a reported reason go through confirmation. A close reported as
            // CloseReason.None skips it.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, interaction);
            }
        }

        /// <summary>
        /// Returns the Tag of the first checked radio button in groupBoxOptions, converted to int,
        /// or 0 if none is checked. A Tag of "3" gives 3, a null Tag gives 0, and a non-numeric
        /// string throws FormatException.
        /// </summary>
        private int GetCheckedOption()
        {
            foreach (Control control in groupBoxOptions.Controls)
            {
                RadioButton radioButton = control as RadioButton;
                if (radioButton != null && radioButton.Checked)
                {
                    return Convert.ToInt32(control.Tag);
                }
            }
            return 0;
        }

        private void Form_HelpRequested(object sender, CancelEventArgs e)
        {
            // The help topic name is read from StringPool by a fixed numeric id.
            string topic = StringPool.ReadString(17170);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Catching F1 here shows help whichever child control has focus. Returning true marks
            // the key handled, so it is not passed on. The null arguments are fine because the
            // handler ignores them.
            if (keyData == Keys.F1)
            {
                Form_HelpRequested(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
