/*
 * Implements a property page for one mailbox that loads six settings through a cmdlet, lets the
 * user opt in to changing each one, and writes the chosen ones back through another cmdlet.
 * Initialize must run first: it accepts exactly one user, system or arbitration mailbox that is
 * not inactive and whose feature state is Enabled or Licensed, and it stores the mailbox, the
 * connection and the host UI. RefreshData fills the text boxes through PsGetCmdletByRef and
 * GetPsObject. Each check box enables one text box and, once data is loaded, marks this page and
 * its parent dirty. ApplyChanges sends only the checked values and then clears the check boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	public sealed partial class PropertySheetControl : UserControl, IPropertySheetControl
	{
		#region Class members

		/// <summary>
		/// Stays false until RefreshData finishes, so check box changes made while loading are not
		/// counted as user edits.
		/// </summary>
		bool _haveData;
		/// <summary>
		/// While false, ApplyChanges returns Success without running any cmdlet.
		/// </summary>
		bool _isDirty;
		ExchangeObjectFields _userMailbox;
		IExchangeConnection commandSource;
		IUserInteraction userInteraction;
		IPropertyPage _parent;

		#endregion

		/// <summary>
		/// Builds the controls with every text box disabled; the mailbox, the connection and the UI
		/// stay null until Initialize or SetUi sets them.
		/// </summary>
		public PropertySheetControl()
		{
			this.InitializeComponent();
		}

		#region Events Handling

		/// <summary>
		/// Handles HelpRequested by opening a help URL; setting Handled stops the request from
		/// reaching parent controls.
		/// </summary>
		private void UserInterface_LinkClicked(object sender, System.Windows.Forms.HelpEventArgs e)
		{
			userInteraction.ShowUrl(StringPool.ReadString(61739));
			e.Handled = true;
		}

		/// <summary>
		/// Every handler below pairs one check box with one text box, here txtSummary, so an edit
		/// field can be typed in only while its check box is checked.
		/// </summary>
		private void chkImGzipLevel_CheckedChanged(object sender, EventArgs e)
		{
			txtSummary.Enabled = chkImGzipLevel.Checked;
			CheckDirty();
		}

		private void chkImContentConversionTraceEnabled_CheckedChanged(object sender, EventArgs e)
		{
			txtProhibitSendReceive.Enabled = chkImContentConversionTraceEnabled.Checked;
			CheckDirty();
		}

		private void chkImMapiFlags_CheckedChanged(object sender, EventArgs e)
		{
			txtQuotaWarning.Enabled = chkImMapiFlags.Checked;
			CheckDirty();
		}

		private void chkImLogEnabled_CheckedChanged(object sender, EventArgs e)
		{
			txtIssueWarning.Enabled = chkImLogEnabled.Checked;
			CheckDirty();
		}

		private void chkImApiLogEnabled_CheckedChanged(object sender, EventArgs e)
		{
			txtProhibitSend.Enabled = chkImApiLogEnabled.Checked;
			CheckDirty();
		}

		private void chkImApiIisLogCleanupEnabled_CheckedChanged(object sender, EventArgs e)
		{
			txtMaxDeletedItemRetention.Enabled = chkImApiIisLogCleanupEnabled.Checked;
			CheckDirty();
		}

		#endregion

		#region IPropertySheetControl implement

		public string DisplayName
		{
			get
			{
				return StringPool.ReadString(24216);
			}
		}

		public bool Initialize(IEnumerable<IExchangeObject> selectedObjects, IPropertyPage parent, IExchangeTasksHost exchangeTasksHost, IExchangeConnection exchangeConnection)
		{
			// Multi-selection and empty selection are rejected, so the page shows for exactly one
			// object.
			if (selectedObjects == null || selectedObjects.Count() != 1)
				return false;

			if (exchangeTasksHost.Name == "")
				return false;

			_parent = parent;
			userInteraction = exchangeTasksHost.UserInteraction;
			_userMailbox = selectedObjects.First() as ExchangeObjectFields;
			commandSource = exchangeConnection;
			_haveData = false;
			if (_userMailbox.RecipientTypeDetails == RecipientTypeDetails.UserMailbox || _userMailbox.RecipientTypeDetails == RecipientTypeDetails.SystemMailbox || _userMailbox.RecipientTypeDetails == RecipientTypeDetails.ArbitrationMailbox)
			{
				if (_userMailbox.MailboxState == MailboxState.Inactive)
					return false;

				bool isOtherHost = exchangeTasksHost.Name != StringPool.ReadString(10487);
				// Unsubscribing before subscribing keeps a repeated Initialize from attaching the
				// help handler twice.
				this.HelpRequested -= UserInterface_LinkClicked;
				this.HelpRequested += UserInterface_LinkClicked;

				// The page appears only when the feature state is Enabled or Licensed; any other
				// state returns false.
				if (LicenseManager.Instance.GetFeatureState(isOtherHost, StringPool.ReadString(36554), StringPool.ReadString(61660)) == FeatureState.Enabled || LicenseManager.Instance.GetFeatureState(isOtherHost, StringPool.ReadString(36554), StringPool.ReadString(61660)) == FeatureState.Licensed)
					return true;

				return false;
			}
			return false;
		}

		public void RefreshData()
		{
			// User and system mailboxes use one read cmdlet and arbitration mailboxes another; for
			// any other type no cmdlet runs and the text boxes keep their text.
			if (_userMailbox.RecipientTypeDetails == RecipientTypeDetails.UserMailbox || _userMailbox.RecipientTypeDetails == RecipientTypeDetails.SystemMailbox)
			{
				var cmd = new CmdletCommand(_userMailbox.Id, StringPool.ReadString(1166), StringPool.ReadString(1166), _userMailbox.ServerVersion);
				PsGetCmdletByRef(cmd, true);
			}
			else if (_userMailbox.RecipientTypeDetails == RecipientTypeDetails.ArbitrationMailbox)
			{
				var cmd = new CmdletCommand(_userMailbox.Id, StringPool.ReadString(11690), StringPool.ReadString(11690), _userMailbox.ServerVersion);
				PsGetCmdletByRef(cmd, true);
			}

			// Clearing the check boxes disables their text boxes through the CheckedChanged
			// handlers; _isDirty is reset afterwards because those handlers can set it when data
			// was already loaded.
			chkImGzipLevel.Checked = false;
			chkImContentConversionTraceEnabled.Checked = false;
			chkImMapiFlags.Checked = false;
			chkImLogEnabled.Checked = false;
			chkImApiLogEnabled.Checked = false;
			chkImApiIisLogCleanupEnabled.Checked = false;
			_isDirty = false;
			_haveData = true;
		}

		public NotifyResult ApplyChanges()
		{
			if (!_isDirty)
				return NotifyResult.Success;

			// An empty mailbox Id returns Error before any command is built.
			if (string.IsNullOrEmpty(_userMailbox.Id) || string.IsNullOrEmpty(_userMailbox.RecipientTypeDetails.ToString()))
				return NotifyResult.Error;

			CmdletCommand cmd = null;
			if (_userMailbox.RecipientTypeDetails == RecipientTypeDetails.ArbitrationMailbox)
			{
				cmd = new CmdletCommand(_userMailbox.Id, StringPool.ReadString(36666), StringPool.ReadString(36666), _userMailbox.ServerVersion);
			}
			else
			{
				cmd = new CmdletCommand(_userMailbox.Id, StringPool.ReadString(36689), StringPool.ReadString(36689), _userMailbox.ServerVersion);
			}

			// Each parameter key here matches the key GetPsObject reads into the same text box, so
			// a checked value goes back under the property it was loaded from.
			if (chkImContentConversionTraceEnabled.Checked)
			{
				cmd.Parameters[StringPool.ReadString(2196)].CmdletParameterValue = txtProhibitSendReceive.Text;
			}

			if (chkImMapiFlags.Checked)
			{
				cmd.Parameters[StringPool.ReadString(12445)].CmdletParameterValue = txtQuotaWarning.Text;
			}

			if (chkImLogEnabled.Checked)
			{
				cmd.Parameters[StringPool.ReadString(2215)].CmdletParameterValue = txtIssueWarning.Text;
			}

			if (chkImGzipLevel.Checked)
			{
				cmd.Parameters[StringPool.ReadString(1)].CmdletParameterValue = txtSummary.Text;
			}

			if (chkImApiLogEnabled.Checked)
			{
				cmd.Parameters[StringPool.ReadString(14737)].CmdletParameterValue = txtProhibitSend.Text;
			}

			if (chkImApiIisLogCleanupEnabled.Checked)
			{
				cmd.Parameters[StringPool.ReadString(12462)].CmdletParameterValue = txtMaxDeletedItemRetention.Text;
			}

			// Passing false runs the cmdlet without reading its output back into the text boxes.
			if (!PsGetCmdletByRef(cmd, false))
			{
				return NotifyResult.Error;
			}

			// Any non-null error collection counts as failure, and the check boxes stay checked so
			// the user can retry.
			if (commandSource.GetErrors(null) != null)
			{
				return NotifyResult.Error;
			}
			chkImGzipLevel.Checked = false;
			chkImContentConversionTraceEnabled.Checked = false;
			chkImMapiFlags.Checked = false;
			chkImLogEnabled.Checked = false;
			chkImApiLogEnabled.Checked = false;
			chkImApiIisLogCleanupEnabled.Checked = false;
			_isDirty = false;
			return NotifyResult.Success;
		}

		/// <summary>
		/// Replaces the UI used for progress, messages, exceptions and help.
		/// </summary>
		public void SetUi(IUserInteraction userInteraction)
		{
			this.userInteraction = userInteraction;
		}

		#endregion

		#region Local Function
		/// <summary>
		/// Returns true when the cmdlet runs without a SystemException, and also when there is no
		/// connection and nothing runs; output decides whether the results fill the text boxes.
		/// </summary>
		private bool PsGetCmdletByRef(CmdletCommand cmdlet, bool output = true)
		{
			try
			{
				if (commandSource != null)
				{
					userInteraction.ShowProgress(cmdlet.Name, cmdlet.CommandText, cmdlet.CommandText, true, 0, 100, true);
					var psObjects = commandSource.RunCmdlet(cmdlet, false, null);
					if (output)
					{
						GetPsObject(psObjects);
					}
				}
				return true;
			}
			catch (SystemException systemException)
			{
				userInteraction.ShowException(UiResources.UserMailboxUnableToCompleteCommand, systemException, EventSeverity.Warning);
				return false;
			}
			finally
			{
				// This second ShowProgress call, with its flags false, runs whether the cmdlet
				// succeeded or threw.
				userInteraction.ShowProgress(StringPool.ReadString(36767), StringPool.ReadString(8732), StringPool.ReadString(36784), false, 0, 100, false);
			}
		}

		private void GetPsObject(IEnumerable<PsObj> resultCollection)
		{
			// When errors exist they are joined one per line, for example errors a and b give "a",
			// newline, "b", newline; they are shown as one message and the text boxes are left
			// unchanged.
			if (commandSource.GetErrors(null) != null)
			{
				string strMessage = "";
				foreach (var error in commandSource.GetErrors(null))
				{
					strMessage = string.Concat(strMessage, error, System.Environment.NewLine);
				}
				userInteraction.ShowMessage(null, string.Format(UiResources.CmdletErrors, strMessage), EventSeverity.Error, false);
				return;
			}

			foreach (var psObj in resultCollection)
			{
				// Each returned object adds its properties to the shared mailbox object before the
				// six properties below are read back.
				_userMailbox.FillFromPsObject(psObj);
			}

			txtProhibitSendReceive.Text = _userMailbox.GetProperty(StringPool.ReadString(2196));
			txtQuotaWarning.Text = _userMailbox.GetProperty(StringPool.ReadString(12445));
			txtIssueWarning.Text = _userMailbox.GetProperty(StringPool.ReadString(2215));
			txtSummary.Text = _userMailbox.GetProperty(StringPool.ReadString(1));
			txtMaxDeletedItemRetention.Text = _userMailbox.GetProperty(StringPool.ReadString(12462));
			txtProhibitSend.Text = _userMailbox.GetProperty(StringPool.ReadString(14737));
		}

		private void CheckDirty()
		{
			// Nothing is marked dirty before data is loaded or when no parent page is set.
			if (!_haveData)
				return;

			if (_parent != null)
			{
				_isDirty = true;
				_parent.Dirty = true;	
			}
		}

		#endregion

	}
}
