using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.Shared.Domain.Interfaces;

namespace App.Dialogs
{
	/// <summary>
	/// The details panel of a connection in the main window: who connects where, the recipients
	/// the connection has found, and the link that connects or disconnects it (the main window
	/// tells the two apart by the link's text).
	/// </summary>
	internal sealed class GridController : UserControl
	{
		private Label taskLabel;
		private ListView operationsList;
		private ColumnHeader nameColumn;
		private ColumnHeader displayNameColumn;
		private LinkLabel reportLink;

		public GridController()
		{
			InitializeComponent();
		}

		internal LinkLabel ReportLink
		{
			get { return reportLink; }
		}

		internal void LoadTask(bool isOnline, string name, string userName, string serverName)
		{
			taskLabel.Text = string.Join(System.Environment.NewLine, name, serverName + (isOnline ? " (Exchange Online)" : string.Empty), userName);
		}

		internal void ShowOperations(IEnumerable<IObjectSearchResult> operations)
		{
			operationsList.Items.Clear();
			foreach (IObjectSearchResult operation in operations)
			{
				operationsList.Items.Add(new ListViewItem(new[] { operation.ExObjectName, operation.DisplayName }));
			}
		}

		/// <summary>
		/// The link offers to connect when the connection can be connected, and otherwise to close
		/// it; it is enabled when either can be done.
		/// </summary>
		internal void SetActionsEnabled(bool canConnect, bool canDisconnect)
		{
			reportLink.Text = canConnect ? UiResources.ExecuteLinkText : UiResources.ButtonClose;
			reportLink.Enabled = canConnect || canDisconnect;
		}

		private void InitializeComponent()
		{
			taskLabel = new Label();
			operationsList = new ListView();
			nameColumn = new ColumnHeader();
			displayNameColumn = new ColumnHeader();
			reportLink = new LinkLabel();
			SuspendLayout();
			taskLabel.AutoSize = true;
			taskLabel.Dock = DockStyle.Top;
			taskLabel.Name = "taskLabel";
			taskLabel.Padding = new Padding(3);
			taskLabel.Text = "Task";
			operationsList.Columns.AddRange(new[] { nameColumn, displayNameColumn });
			operationsList.Dock = DockStyle.Fill;
			operationsList.FullRowSelect = true;
			operationsList.Name = "operationsList";
			operationsList.View = View.Details;
			nameColumn.Text = "Name";
			nameColumn.Width = 150;
			displayNameColumn.Text = "Display Name";
			displayNameColumn.Width = 200;
			reportLink.AutoSize = true;
			reportLink.Dock = DockStyle.Bottom;
			reportLink.Name = "reportLink";
			reportLink.Padding = new Padding(3);
			reportLink.Text = "Report";
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(operationsList);
			Controls.Add(reportLink);
			Controls.Add(taskLabel);
			Name = "GridController";
			Size = new Size(400, 300);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
