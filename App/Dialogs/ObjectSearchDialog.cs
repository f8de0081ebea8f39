using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Models;
using LordeTro.Shared.Domain.Interfaces;

namespace App.Dialogs
{
	/// <summary>
	/// The object picker the dialogs open from their browse buttons: it lists the objects a searcher
	/// finds, narrowed to those whose name holds the search text, and gives back the ones the user
	/// picks. <see cref="Show" /> gives one object, <see cref="ShowDialog(IWin32Window, IObjectSearcher, bool, string)" />
	/// several.
	/// </summary>
	internal sealed class ObjectSearchDialog : Form
	{
		private readonly IObjectSearcher searcher;

		private Label lblSearch;
		private TextBox txtSearch;
		private Button btnSearch;
		private ListView lvwResults;
		private ColumnHeader colName;
		private ColumnHeader colIdentity;
		private Button btnOk;
		private Button btnCancel;

		private ObjectSearchDialog(IObjectSearcher searcher, bool multiSelect, bool searchAtOnce, string filter)
		{
			this.searcher = searcher;
			InitializeComponent();
			lvwResults.MultiSelect = multiSelect;
			txtSearch.Text = filter ?? string.Empty;
			ExchangeObjectSearcher titled = searcher as ExchangeObjectSearcher;
			Text = titled != null && !string.IsNullOrEmpty(titled.Title) ? titled.Title : "Select Object";
			if (searchAtOnce)
			{
				Shown += btnSearch_Click;
			}
		}

		/// <summary>
		/// Lets the user pick one object.
		/// </summary>
		/// <param name="owner">The window that owns the dialog.</param>
		/// <param name="searcher">The searcher that finds the objects offered.</param>
		/// <param name="searchAtOnce">Whether the search runs as the dialog opens, or waits for the Search button.</param>
		/// <param name="filter">The search text to start with, or null.</param>
		/// <returns>The object picked, or null when the user cancelled.</returns>
		internal static IObjectSearchResult Show(IWin32Window owner, IObjectSearcher searcher, bool searchAtOnce, string filter)
		{
			return Pick(owner, searcher, false, searchAtOnce, filter).FirstOrDefault();
		}

		/// <summary>
		/// Lets the user pick several objects.
		/// </summary>
		/// <param name="owner">The window that owns the dialog.</param>
		/// <param name="searcher">The searcher that finds the objects offered.</param>
		/// <param name="searchAtOnce">Whether the search runs as the dialog opens, or waits for the Search button.</param>
		/// <param name="filter">The search text to start with, or null.</param>
		/// <returns>The objects picked; none when the user cancelled.</returns>
		internal static IEnumerable<IObjectSearchResult> ShowDialog(IWin32Window owner, IObjectSearcher searcher, bool searchAtOnce, string filter)
		{
			return Pick(owner, searcher, true, searchAtOnce, filter);
		}

		private static List<IObjectSearchResult> Pick(IWin32Window owner, IObjectSearcher searcher, bool multiSelect, bool searchAtOnce, string filter)
		{
			using (ObjectSearchDialog dialog = new ObjectSearchDialog(searcher, multiSelect, searchAtOnce, filter))
			{
				if (dialog.ShowDialog(owner) != DialogResult.OK)
				{
					return new List<IObjectSearchResult>();
				}

				return dialog.lvwResults.SelectedItems.Cast<ListViewItem>().Select(item => (IObjectSearchResult)item.Tag).ToList();
			}
		}

		private static string NameOf(IObjectSearchResult result)
		{
			return string.IsNullOrEmpty(result.DisplayName) ? result.ExObjectName : result.DisplayName;
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			string text = txtSearch.Text.Trim();
			lvwResults.BeginUpdate();
			lvwResults.Items.Clear();
			Cursor = Cursors.WaitCursor;
			try
			{
				foreach (IObjectSearchResult result in searcher.Search())
				{
					string name = NameOf(result) ?? string.Empty;
					if (text.Length == 0 || name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						ListViewItem item = new ListViewItem(name) { Tag = result };
						item.SubItems.Add(result.ExObjectIdentity);
						lvwResults.Items.Add(item);
					}
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(this, exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor = Cursors.Default;
				lvwResults.EndUpdate();
			}

			if (lvwResults.Items.Count > 0)
			{
				colName.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			}
		}

		private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.SuppressKeyPress = true;
				btnSearch_Click(sender, e);
			}
		}

		private void lvwResults_SelectedIndexChanged(object sender, EventArgs e)
		{
			btnOk.Enabled = lvwResults.SelectedItems.Count > 0;
		}

		private void lvwResults_DoubleClick(object sender, EventArgs e)
		{
			if (lvwResults.SelectedItems.Count > 0)
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void InitializeComponent()
		{
			lblSearch = new Label();
			txtSearch = new TextBox();
			btnSearch = new Button();
			lvwResults = new ListView();
			colName = new ColumnHeader();
			colIdentity = new ColumnHeader();
			btnOk = new Button();
			btnCancel = new Button();
			SuspendLayout();

			lblSearch.AutoSize = true;
			lblSearch.Location = new Point(12, 15);
			lblSearch.Text = "Search:";

			txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtSearch.Location = new Point(70, 12);
			txtSearch.Size = new Size(296, 20);
			txtSearch.KeyDown += txtSearch_KeyDown;

			btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnSearch.Location = new Point(372, 10);
			btnSearch.Size = new Size(75, 23);
			btnSearch.Text = "Search";
			btnSearch.Click += btnSearch_Click;

			colName.Text = "Name";
			colName.Width = 200;
			colIdentity.Text = "Identity";
			colIdentity.Width = 220;

			lvwResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lvwResults.Columns.AddRange(new ColumnHeader[] { colName, colIdentity });
			lvwResults.FullRowSelect = true;
			lvwResults.HideSelection = false;
			lvwResults.Location = new Point(12, 40);
			lvwResults.Size = new Size(435, 250);
			lvwResults.View = View.Details;
			lvwResults.SelectedIndexChanged += lvwResults_SelectedIndexChanged;
			lvwResults.DoubleClick += lvwResults_DoubleClick;

			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.DialogResult = DialogResult.OK;
			btnOk.Enabled = false;
			btnOk.Location = new Point(291, 300);
			btnOk.Size = new Size(75, 23);
			btnOk.Text = "OK";

			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(372, 300);
			btnCancel.Size = new Size(75, 23);
			btnCancel.Text = "Cancel";

			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(459, 335);
			Controls.Add(lblSearch);
			Controls.Add(txtSearch);
			Controls.Add(btnSearch);
			Controls.Add(lvwResults);
			Controls.Add(btnOk);
			Controls.Add(btnCancel);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(360, 240);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
