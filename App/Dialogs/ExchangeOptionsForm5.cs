/*
 * Shows a modal dialog where the user picks how logs are handled after an operation and whether
 * the transcript option is on, then writes that choice into a cmdlet command. Prompt fills the
 * dialog from its arguments and from ExchangeTasksForm2.IsRunning, shows it, and copies the
 * results back. The checkbox handler makes sure that checking any of the three log boxes clears
 * the other two. Help opens from the title-bar help button or from a key caught in ProcessCmdKey.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm5 : Form
    {
        /// <summary>
        /// Base Constructor
        /// </summary>
        private ExchangeOptionsForm5()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

		internal static System.Windows.Forms.DialogResult Prompt(System.Windows.Forms.IWin32Window owner, LordeTro.ExchangeTasks.Interfaces.IExchangeObject Mailboxes, LordeTro.Shared.Domain.PowerShell.CmdletCommand Command, bool ShowLogsAfterCompletion)
        {
			using (ExchangeOptionsForm5 frm = new ExchangeOptionsForm5()) {
				frm.label6.Text=Mailboxes.ToString();
				System.Windows.Forms.CheckBox chkNoLogs = frm.chkLogNotNeeded;
				// With ShowLogsAfterCompletion true, only the failed-log box starts checked; with
				// false, only the no-log box does.
				chkNoLogs.Checked = ShowLogsAfterCompletion==false;
				frm.chkFailedLogOnComplete.Checked = (!chkNoLogs.Checked &&  ShowLogsAfterCompletion == true);
				frm.chkAllLogOnComplete.Checked = (!chkNoLogs.Checked && ShowLogsAfterCompletion == false);
				frm.chkShowTransScript.Checked = ExchangeTasksForm2.IsRunning;
				
				System.Windows.Forms.DialogResult dr = frm.ShowDialog(owner);
				
				// IsRunning is written back whatever the dialog result, so the transcript choice
				// sticks even after Cancel.
				ExchangeTasksForm2.IsRunning=frm.chkShowTransScript.Checked;
				
				// The parameter is changed only on OK. The failed-log box is tested first, and the
				// last branch covers the case where the user has unchecked every log box.
				if (dr == System.Windows.Forms.DialogResult.OK) {
					if (frm.chkFailedLogOnComplete.Checked)
						Command.Parameters[StringPool.ReadString(8532)].CmdletParameterValue = StringPool.ReadString(1122);
					else if (frm.chkLogNotNeeded.Checked)
						Command.Parameters[StringPool.ReadString(8532)].CmdletParameterValue = StringPool.ReadString(1141);
					else if (frm.chkAllLogOnComplete.Checked)
						Command.Parameters[StringPool.ReadString(8532)].CmdletParameterValue = StringPool.ReadString(1150);
					else
						Command.Parameters[StringPool.ReadString(8532)].CmdletParameterValue = StringPool.ReadString(62732);
				}
				
				return dr;
			}
		}
		private void _chkBox_CheckedChanged(object sender, System.EventArgs e) {
			CheckBox chk = sender as CheckBox;
			if (chk == null)
				return;
			// The cases match the literal Name strings set in the designer, so renaming a
			// control's Name stops its case from matching.
			switch (chk.Name) {
				case "chkShowTransScript" : {
					ExchangeTasksForm2.IsRunning = chk.Checked;
					break;
				}
				case "chkFailedLogOnComplete" : {
					// Only checking a box clears the others. Clearing them fires this handler
					// again with Checked false, which does nothing, so the calls do not loop.
					if (chk.Checked) {
						this.chkAllLogOnComplete.Checked = ( !chk.Checked);
						this.chkLogNotNeeded.Checked = ( !chk.Checked);
					}
					break;
				}
				case "chkAllLogOnComplete" : {
					if (chk.Checked) {
						this.chkFailedLogOnComplete.Checked = ( !chk.Checked);
						this.chkLogNotNeeded.Checked = ( !chk.Checked);
					}
					break;
				}
				case "chkLogNotNeeded" : {
					if (chk.Checked) {
						this.chkFailedLogOnComplete.Checked = ( ! chk.Checked);
						this.chkAllLogOnComplete.Checked = ( ! chk.Checked);
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// Dispose the form
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Capture the help key to show the help topic of the form
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns>true if the key was handled</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys)BlobReader.ReadInt32(44140)) {
				// The help handler does not read its arguments, so passing nulls here is fine.
				this._HelpButtonClicked(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		/// <summary>
		/// The form closing event-handler
		/// <code> form_closing </code>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// A button with a DialogResult closes a modal form with CloseReason.None, so its
			// result is kept. Other closes, such as the title-bar close, get the stored value
			// instead.
			if (e.CloseReason != CloseReason.None)
				this.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(44136);
		}
		
		/// <summary>
		/// The help button event-handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
			string topic = StringPool.ReadString(15881);
			ExchangeHelpers.ShowHelpTopic(topic);
		}
    }
}
