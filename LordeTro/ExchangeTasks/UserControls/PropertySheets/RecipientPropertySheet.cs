using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// What the property sheets of one area share: a text box for each property the sheet names,
	/// filled by the Get- cmdlet of the selected recipient and sent back, when changed, by its
	/// Set- cmdlet. A sheet names its title, its properties as that Set- cmdlet takes them, and
	/// the cmdlet's noun when its area has cmdlets of its own (otherwise the noun follows the kind
	/// of recipient).
	/// </summary>
	public abstract class RecipientPropertySheet : UserControl, IPropertySheetControl
	{
		private readonly string displayName;
		private readonly string cmdletNoun;
		private readonly string[] propertyNames;
		private readonly Dictionary<string, TextBox> propertyBoxes = new Dictionary<string, TextBox>();
		private readonly Dictionary<string, string> loadedValues = new Dictionary<string, string>();
		private TableLayoutPanel propertyTable;
		private IExchangeObject exchangeObject;
		private IExchangeConnection commandSource;
		private IUserInteraction userInteraction;
		private IPropertyPage parentPage;
		private bool isLoaded;

		protected RecipientPropertySheet(string displayName, string cmdletNoun, params string[] propertyNames)
		{
			this.displayName = displayName;
			this.cmdletNoun = cmdletNoun;
			this.propertyNames = propertyNames;
			InitializeComponent();
		}

		public string DisplayName
		{
			get { return displayName; }
		}

		public bool Initialize(IEnumerable<IExchangeObject> selectedObjects, IPropertyPage parent, IExchangeTasksHost exchangeTasksHost, IExchangeConnection exchangeConnection)
		{
			// Like the other sheets, these edit exactly one recipient.
			if (selectedObjects == null || selectedObjects.Count() != 1)
			{
				return false;
			}
			parentPage = parent;
			userInteraction = exchangeTasksHost.UserInteraction;
			exchangeObject = selectedObjects.First();
			commandSource = exchangeConnection;
			isLoaded = false;
			return true;
		}

		public void RefreshData()
		{
			isLoaded = false;
			loadedValues.Clear();
			// Each property keeps the value of the last object returned that has it.
			foreach (PsObj result in RunCommand(CreateCommand("Get-")) ?? Enumerable.Empty<PsObj>())
			{
				foreach (string name in propertyNames)
				{
					string value = result.GetPropertyAsString(name);
					if (value != null)
					{
						loadedValues[name] = value;
					}
				}
			}
			foreach (string name in propertyNames)
			{
				propertyBoxes[name].Text = LoadedValue(name);
			}
			// Set last, so that filling the boxes does not mark the page dirty.
			isLoaded = true;
		}

		/// <summary>
		/// Sends the properties whose text differs from what was read, in one Set- cmdlet. A failed
		/// run keeps the edits, so that the user can try again.
		/// </summary>
		public NotifyResult ApplyChanges()
		{
			List<string> changed = propertyNames.Where(name => propertyBoxes[name].Text != LoadedValue(name)).ToList();
			if (changed.Count == 0)
			{
				return NotifyResult.Success;
			}
			CmdletCommand command = CreateCommand("Set-");
			foreach (string name in changed)
			{
				command.Parameters[name].CmdletParameterValue = propertyBoxes[name].Text;
			}
			if (RunCommand(command) == null || commandSource.GetErrors(null) != null)
			{
				return NotifyResult.Error;
			}
			foreach (string name in changed)
			{
				loadedValues[name] = propertyBoxes[name].Text;
			}
			return NotifyResult.Success;
		}

		public void SetUi(IUserInteraction userInteraction)
		{
			this.userInteraction = userInteraction;
		}

		private string LoadedValue(string name)
		{
			string value;
			return loadedValues.TryGetValue(name, out value) ? value : string.Empty;
		}

		private CmdletCommand CreateCommand(string verb)
		{
			string name = verb + (cmdletNoun ?? RecipientNoun(exchangeObject.RecipientTypeDetails));
			return new CmdletCommand(exchangeObject.Id, name, name, exchangeObject.ServerVersion);
		}

		/// <summary>
		/// The noun of the Get- and Set- cmdlets of a kind of recipient.
		/// </summary>
		private static string RecipientNoun(RecipientTypeDetails kind)
		{
			switch (kind)
			{
				case RecipientTypeDetails.MailUser:
					return "MailUser";
				case RecipientTypeDetails.MailContact:
					return "MailContact";
				case RecipientTypeDetails.RemoteUserMailbox:
					return "RemoteMailbox";
				default:
					return "Mailbox";
			}
		}

		/// <summary>
		/// Runs a cmdlet through the connection and shows the errors it left; null when it threw.
		/// </summary>
		private IEnumerable<PsObj> RunCommand(CmdletCommand command)
		{
			try
			{
				userInteraction.ShowProgress(command.Name, command.CommandText, command.CommandText, true, 0, 100, true);
				IEnumerable<PsObj> results = commandSource.RunCmdlet(command, false, null);
				IEnumerable<string> errors = commandSource.GetErrors(null);
				if (errors != null)
				{
					userInteraction.ShowMessage(null, string.Join(Environment.NewLine, errors), EventSeverity.Error, false);
				}
				return results;
			}
			catch (SystemException ex)
			{
				userInteraction.ShowException(command.Name, ex, EventSeverity.Warning);
				return null;
			}
			finally
			{
				userInteraction.ShowProgress(string.Empty, string.Empty, string.Empty, false, 0, 100, false);
			}
		}

		private void PropertyBox_TextChanged(object sender, EventArgs e)
		{
			// Only the user's edits after the first load mark the page dirty.
			if (isLoaded && parentPage != null)
			{
				parentPage.Dirty = true;
			}
		}

		private void InitializeComponent()
		{
			propertyTable = new TableLayoutPanel();
			SuspendLayout();
			propertyTable.AutoScroll = true;
			propertyTable.ColumnCount = 2;
			propertyTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			propertyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			propertyTable.Dock = DockStyle.Fill;
			propertyTable.Name = "propertyTable";
			foreach (string name in propertyNames)
			{
				var label = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Name = name + "Label", Text = name };
				var box = new TextBox { Dock = DockStyle.Fill, Name = name + "TextBox" };
				box.TextChanged += new EventHandler(PropertyBox_TextChanged);
				propertyBoxes.Add(name, box);
				propertyTable.Controls.Add(label);
				propertyTable.Controls.Add(box);
			}
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(propertyTable);
			Name = GetType().Name;
			Size = new Size(359, 353);
			ResumeLayout(false);
		}
	}
}
