/*
 * Shows a list of objects found from the parts of one selected user's UserPrincipalName, lets the
 * user add or remove entries, and sends the list back through a cmdlet. Initialize decides whether
 * the page applies and stores the connection, host UI and parent page, and RefreshData then fills
 * the list. The Add and Remove handlers change the list and mark the page dirty. ApplyChanges acts
 * only when dirty: it builds an Update-MsolUserPrincipalName command from the item tags and runs
 * it with progress and error display. Edits count as changes only after a refresh has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Extension;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	public sealed class SearchPropertyControl : UserControl, IPropertySheetControl
	{
		private IContainer components;
		private Label _lblTitle;
		private ListView _lvUpnSuffixes;
		private ColumnHeader _colUpnSuffix;
		private Button _btnRemove;
		private Button _btnAdd;
		private Label _lblError;
		private Label TextBox1;
		private IExchangeObject _exchangeObject;
		private IExchangeConnection commandSource;
		private IUserInteraction userInteraction;
		/// <summary>
		/// Set only at the end of RefreshData; until then MarkDirty ignores list changes.
		/// </summary>
		private bool _isLoaded;
		/// <summary>
		/// Set by MarkDirty and cleared by Initialize, RefreshData and ApplyChanges.
		/// </summary>
		private bool _isDirty;
		private IPropertyPage _parent;

		public SearchPropertyControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			_lblTitle = new Label();
			_lblError = new Label();
			_lvUpnSuffixes = new ListView();
			_colUpnSuffix = new ColumnHeader();
			_btnRemove = new Button();
			_btnAdd = new Button();
			TextBox1 = new Label();
			SuspendLayout();
			_lblTitle.AutoSize = true;
			_lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_lblTitle.Location = new System.Drawing.Point(14, 5);
			_lblTitle.Name = "_lblTitle";
			_lblTitle.Size = new System.Drawing.Size(148, 23);
			_lblTitle.TabIndex = 3;
			_lblTitle.Text = "UserPrincipalName";
			_lblError.Location = new System.Drawing.Point(13, 47);
			_lblError.Name = "_lblError";
			_lblError.Size = new System.Drawing.Size(36, 13);
			_lblError.TabIndex = 29;
			_lblError.Text = "_lblError";
			_lblError.TextAlign = System.Drawing.ContentAlignment.TopRight;
			_lvUpnSuffixes.Columns.AddRange(new ColumnHeader[1] { _colUpnSuffix });
			_lvUpnSuffixes.FullRowSelect = true;
			_lvUpnSuffixes.HideSelection = false;
			_lvUpnSuffixes.Location = new System.Drawing.Point(13, 82);
			_lvUpnSuffixes.Name = "_lvUpnSuffixes";
			_lvUpnSuffixes.Size = new System.Drawing.Size(220, 216);
			_lvUpnSuffixes.Sorting = System.Windows.Forms.SortOrder.Ascending;
			_lvUpnSuffixes.TabIndex = 1;
			_lvUpnSuffixes.UseCompatibleStateImageBehavior = false;
			_lvUpnSuffixes.View = System.Windows.Forms.View.Details;
			_lvUpnSuffixes.SelectedIndexChanged += new System.EventHandler(OnSelectedIndexChanged);
			_colUpnSuffix.Text = "{tskUpnSuffix_Header}";
			_btnRemove.Enabled = false;
			_btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			_btnRemove.Image = UiResources.Remove;
			_btnRemove.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			_btnRemove.Location = new System.Drawing.Point(111, 304);
			_btnRemove.Name = "_btnRemove";
			_btnRemove.Size = new System.Drawing.Size(122, 23);
			_btnRemove.TabIndex = 31;
			_btnRemove.Text = "{tskUpnSuffix_btnRemove}";
			_btnRemove.UseVisualStyleBackColor = true;
			_btnRemove.Click += new System.EventHandler(OnRemoveClick);
			_btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			_btnAdd.Image = UiResources.Add;
			_btnAdd.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			_btnAdd.Location = new System.Drawing.Point(13, 304);
			_btnAdd.Name = "_btnAdd";
			_btnAdd.Size = new System.Drawing.Size(91, 23);
			_btnAdd.TabIndex = 30;
			_btnAdd.Text = "{tskUpnSuffix_btnAdd}";
			_btnAdd.UseVisualStyleBackColor = true;
			_btnAdd.Click += new System.EventHandler(OnAddClick);
			TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TextBox1.Location = new System.Drawing.Point(186, 23);
			TextBox1.Name = "TextBox1";
			TextBox1.Size = new System.Drawing.Size(47, 20);
			TextBox1.TabIndex = 32;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(TextBox1);
			Controls.Add(_lblError);
			Controls.Add(_lvUpnSuffixes);
			Controls.Add(_lblTitle);
			Controls.Add(_btnRemove);
			Controls.Add(_btnAdd);
			Name = "UpnSuffixesPage";
			Margin = new System.Windows.Forms.Padding(0);
			Size = new System.Drawing.Size(359, 353);
			ResumeLayout(false);
			PerformLayout();
		}

		public string DisplayName
		{
			get
			{
				return UiResources.UpnSuffixes_DisplayName;
			}
		}

		public bool Initialize(IEnumerable<IExchangeObject> selectedObjects, IPropertyPage parent, IExchangeTasksHost exchangeTasksHost, IExchangeConnection exchangeConnection)
		{
			// Zero or several selected objects both reject the page.
			if (selectedObjects == null || selectedObjects.Count() != 1)
			{
				return false;
			}
			if (!exchangeTasksHost.Settings.GetBoolean(""))
			{
				return false;
			}
			// These fields are stored before the type check, so they are kept even when the method
			// later returns false.
			_parent = parent;
			userInteraction = exchangeTasksHost.UserInteraction;
			_exchangeObject = selectedObjects.First();
			commandSource = exchangeConnection;
			_isDirty = false;
			if (_exchangeObject.Type == ObjectClasses.MsolDirSyncDisabledUser || _exchangeObject.Type == ObjectClasses.MsolDirSyncEnabledUser)
			{
				bool foundModule = exchangeTasksHost.Settings.GetBoolean("AzureAdModuleCheck");
				// Removing before adding keeps a single subscription if Initialize runs more than
				// once on the same instance.
				HelpRequested -= new HelpEventHandler(OnHelpRequested);
				HelpRequested += new HelpEventHandler(OnHelpRequested);
				// The page is accepted only when the module's policy is Enabled or not set.
				if (SettingsRegistry.GetValue(foundModule, "FindModuleSuccess", "FindModuleFailure") == SettingsRegistryValue.Enabled || SettingsRegistry.GetValue(foundModule, "FindModuleSuccess", "FindModuleFailure") == SettingsRegistryValue.NotSet)
				{
					return true;
				}
				return false;
			}
			return false;
		}

		public void RefreshData()
		{
			_lblError.Text = string.Empty;
			_lvUpnSuffixes.Items.Clear();
			// Example: "a@b" splits into "a" and "b", and each part is looked up by name.
			if (!string.IsNullOrEmpty(_exchangeObject.GetProperty("UserPrincipalName")))
			{
				string upn = _exchangeObject.GetProperty("UserPrincipalName");
				char[] delimiter = new char[1] { '@' };
				List<string> upnParts = upn.Split(delimiter).ToList();
				foreach (string upnPart in upnParts)
				{
					string upnSuffix = upnPart;
					// For Exchange Online, leading and trailing hyphens are trimmed before the
					// lookup, so "-b-" becomes "b". Parts with no match add nothing.
					IObjectSearchResult result = commandSource.GetObjectByName(commandSource.IsExchangeOnline ? upnSuffix.Trim('-') : upnSuffix);
					if (result != null)
					{
						ListViewItem item = new ListViewItem();
						item.Text = result.ExObjectName;
						item.Tag = result.ExObjectIdentity;
						ListViewItem istvi = _lvUpnSuffixes.Items.Add(item);
					}
				}
				if (_lvUpnSuffixes.Items.Count > 0)
				{
					_lvUpnSuffixes.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
					// One item chooses the first message key; two or more choose the second.
					_lblError.Text = _lvUpnSuffixes.Items.Count == 1 ? "msg_Alert_OnlineSyncSuccess_1" : string.Format("msg_Alert_OnlineSyncSuccess_0", (object)_lvUpnSuffixes.Items.Count);
				}
			}
			// A reload leaves no pending edits, so the page is clean again.
			_isDirty = false;
			_isLoaded = true;
		}

		public NotifyResult ApplyChanges()
		{
			// An unchanged page runs no command.
			if (!_isDirty)
			{
				return NotifyResult.SuppressNotifyChanges;
			}
			if (string.IsNullOrEmpty(_exchangeObject.Id) || string.IsNullOrEmpty(_exchangeObject.Type.ToString()))
			{
				return NotifyResult.NoActionPerformed;
			}
			// The flag is cleared before the command runs, so a later Apply sends nothing unless
			// the list is edited again.
			_isDirty = false;
			CmdletCommand cmd = new CmdletCommand(_exchangeObject.Id, "Update-MsolUserPrincipalName", "Update-MsolUserPrincipalName", _exchangeObject.ServerVersion);
			// With no item, an empty array is sent as the value.
			cmd.Parameters.Add("UserPrincipalName").CmdletParameterValue = _lvUpnSuffixes.Items.Count > 0 ? GetNewUpns() : new string[0];
			ExecuteCommand(cmd);
			// Any non-null error collection is treated as failure.
			if (commandSource.GetErrors(null) != null)
			{
				return NotifyResult.Error;
			}
			return NotifyResult.SuppressNotifyChanges;
		}

		public void SetUi(IUserInteraction userInteraction)
		{
			this.userInteraction = userInteraction;
		}

		private string[] GetNewUpns()
		{
			// ApplyChanges calls this only when items exist, so the null return is not reached
			// from there.
			if (_lvUpnSuffixes.Items.Count < 1)
			{
				return null;
			}
			// The array has one slot per list item. Items whose Tag is not a string leave null
			// slots.
			string[] newUpns = new string[_lvUpnSuffixes.Items.Count];
			for (int i = 0; i < _lvUpnSuffixes.Items.Count; i++)
			{
				if (_lvUpnSuffixes.Items[i].Tag != null)
				{
					newUpns[i] = _lvUpnSuffixes.Items[i].Tag as string;
				}
			}
			return newUpns;
		}

		private void ShowErrors()
		{
			if (commandSource.GetErrors(null) != null)
			{
				string errorMessage = "";
				// Each error is put on its own line and appended after the msg_CommandErrors
				// prefix.
				foreach (string error in commandSource.GetErrors(null))
				{
					errorMessage = errorMessage + error + Environment.NewLine;
				}
				bool result = userInteraction.ShowMessage(null, string.Concat(UiResources.msg_CommandErrors, errorMessage), EventSeverity.Error, false);
			}
		}

		private void ExecuteCommand(CmdletCommand command)
		{
			try
			{
				// With no connection nothing runs, but the finally block still updates progress.
				if (commandSource != null)
				{
					userInteraction.ShowProgress(command.Name, command.CommandText, command.CommandText, false, -1, 0, true);
					IEnumerable<PsObj> result = commandSource.RunCmdlet(command, false, null);
					ShowErrors();
				}
			}
			catch (SystemException exc)
			{
				// Only exceptions derived from SystemException are caught and shown here.
				userInteraction.ShowException("msg_info_RBACPermissionsInfoRequired", exc, EventSeverity.Error);
			}
			finally
			{
				// Runs on success and on failure, so the progress display always receives its
				// final step.
				userInteraction.ShowProgress("CommitError", "CommitCompleted", "InvocationCompleted", false, -1, 1, true);
			}
		}

		private void OnAddClick(object sender, EventArgs e)
		{
			// The button stays disabled while the modal search dialog is open.
			_btnAdd.Enabled = false;
			IObjectSearcher winOpener = commandSource.GetSearcherExchangeObjects();
			IEnumerable<IObjectSearchResult> results = ObjectSearchDialog.ShowDialog(this, winOpener, true, null);
			// An empty result leaves the list and the dirty flag unchanged.
			if (results.Any())
			{
				foreach (IObjectSearchResult result in results)
				{
					if (result != null)
					{
						ListViewExtensions.AddItem(_lvUpnSuffixes.Items, result.DisplayName, result.ExObjectIdentity, -1);
					}
				}
				// The column is resized only when the list holds more than one item after adding.
				if (_lvUpnSuffixes.Items.Count > 1)
				{
					_lvUpnSuffixes.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				}
				_lvUpnSuffixes.Refresh();
				MarkDirty();
			}
			_btnAdd.Enabled = true;
		}

		private void OnRemoveClick(object sender, EventArgs e)
		{
			// With nothing selected the method returns without change.
			if (_lvUpnSuffixes.SelectedItems.Count <= 0)
			{
				return;
			}
			foreach (ListViewItem item in _lvUpnSuffixes.SelectedItems)
			{
				item.Remove();
			}
			_lvUpnSuffixes.Refresh();
			MarkDirty();
		}

		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			// Keeps Remove enabled exactly while something is selected.
			_btnRemove.Enabled = _lvUpnSuffixes.SelectedItems.Count > 0;
		}

		private void MarkDirty()
		{
			// Changes made before the first RefreshData, or with no parent page, do not mark
			// anything dirty.
			if (!_isLoaded)
			{
				return;
			}
			if (_parent != null)
			{
				_isDirty = true;
				_parent.Dirty = true;
			}
		}

		private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			userInteraction.ShowHelp("MsgBox_TaskNeeds_UpnSuffix");
			// Marking the event handled keeps it from reaching parent controls.
			hlpevent.Handled = true;
		}
	}
}
