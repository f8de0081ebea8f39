/*
 * Shows a modal settings dialog for one Exchange object and, when the user confirms, writes their
 * choices into the parameters of the given cmdlet command. The form is built and seeded from the
 * file path, the object's email address and a stored integer flag. That flag also sets the static
 * ExchangeTasksForm2.IsRunning before the dialog opens. After OK, fixed parameters get the checked
 * option and profile, and one radio button decides a value and a caption parameter.
 */
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class SettingsForm : Form
    {

        /// <summary>
        /// Returns the dialog result unchanged; the command is modified only when the result is OK,
        /// so callers see the original parameters after Cancel.
        /// </summary>
        internal static DialogResult ShowExchangeDialog(IWin32Window owner, IUserInteraction userInteraction, IExchangeObject exchangeObject, CmdletCommand command, string filePathInfo, bool pstV2)
        {
            var frm = new SettingsForm(filePathInfo, userInteraction);
           
            try
            {
                // Built from the same filePathInfo given to the constructor and assigned before
                // ShowDialog, so it already exists while the dialog is open.
                frm.powerShellExecutor = new PowerShellExecutor(filePathInfo);
                
                frm.labelPath.Text = exchangeObject.EmailAddress;
                // Any nonzero stored value counts as enabled; only zero leaves the box unchecked.
                frm.checkBoxEnabled.Checked = BlobReader.ReadInt32(20300) != 0;
                // Mirrors the checkbox's initial state into a static flag, whatever the user later
                // chooses or however the dialog closes.
                ExchangeTasksForm2.IsRunning = frm.checkBoxEnabled.Checked;

                var result = frm.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    command.Parameters[StringPool.ReadString(38097)].CmdletParameterValue = frm.GetCheckedOption();

                    // An empty profile leaves that parameter at whatever value it already held.
                    if (!string.IsNullOrEmpty(frm.comboBoxProfile.Text))
                        command.Parameters[StringPool.ReadString(38128)].CmdletParameterValue = frm.comboBoxProfile.Text;

                    // The chain below tests buttons in a fixed order and the first checked one
                    // wins. The value is a boxed stored integer, a single control's text, or a
                    // masked box joined with a combo box, so "12" and "AB" give "12AB".
                    RadioButton selected = null;
                    object value = null;

                    if (frm.radioButtonOption9.Checked)
                    {
                        selected = frm.radioButtonOption9;
                        value = BlobReader.ReadInt32(20308);
                    }
                    else if (frm.radioButtonOption13.Checked)
                    {
                        selected = frm.radioButtonOption13;
                        value = BlobReader.ReadInt32(20312);
                    }
                    else if (frm.radioButtonOption12.Checked)
                    {
                        selected = frm.radioButtonOption12;
                        value = BlobReader.ReadInt32(20316);
                    }
                    else if (frm.radioButtonOption8.Checked)
                    {
                        selected = frm.radioButtonOption8;
                        value = frm.comboBoxServer.Text;
                    }
                    else if (frm.radioButtonOption6.Checked)
                    {
                        selected = frm.radioButtonOption6;
                        value = frm.comboBoxDatabase.Text;
                    }
                    else if (frm.radioButtonOption7.Checked)
                    {
                        selected = frm.radioButtonOption7;
                        value = frm.maskedTextBoxPort.Text;
                    }
                    else if (frm.radioButtonOption5.Checked)
                    {
                        selected = frm.radioButtonOption5;
                        value = frm.maskedTextBoxDatabase.Text;
                    }
                    else if (frm.radioButtonOption11.Checked)
                    {
                        selected = frm.radioButtonOption11;
                        value = frm.maskedTextBoxTimeout.Text;
                    }
                    else if (frm.radioButtonOption10.Checked)
                    {
                        selected = frm.radioButtonOption10;
                        value = frm.maskedTextBoxPassword.Text;
                    }
                    else if (frm.radioButtonOption4.Checked)
                    {
                        selected = frm.radioButtonOption4;
                        value = string.Concat(frm.maskedTextBoxTheme.Text, frm.comboBoxTheme.Text);
                    }
                    else if (frm.radioButtonOption3.Checked)
                    {
                        selected = frm.radioButtonOption3;
                        value = string.Concat(frm.maskedTextBoxLocale.Text, frm.comboBoxLocale.Text);
                    }
                    else if (frm.radioButtonOption1.Checked)
                    {
                        selected = frm.radioButtonOption1;
                        value = string.Concat(frm.maskedTextBoxCharset.Text, frm.comboBoxCharset.Text);
                    }
                    else if (frm.radioButtonOption2.Checked)
                    {
                        selected = frm.radioButtonOption2;
                        value = string.Concat(frm.maskedTextBoxSchema.Text, frm.comboBoxSchema.Text);
                    }

                    // With no radio button checked, both parameters below keep their previous
                    // values.
                    if (selected != null)
                    {
                        command.Parameters[StringPool.ReadString(38141)].CmdletParameterValue = value;
                        // The caption joins the form's title label with the selected button's text
                        // through a format string.
                        command.Parameters[StringPool.ReadString(38178)].CmdletParameterValue = string.Format(StringPool.ReadString(38199), frm.labelTitle.Text, selected.Text);
                    }
                }
                // Because the return sits inside the try, the finally block still runs and
                // disposes the form before the caller receives the result.
                return result;
            }
            finally
            {
                // Disposing here releases the form after every exit path, including an exception
                // thrown while the parameters are being filled.
                if (frm != null) frm.Dispose();
            }
        }
    }
}
