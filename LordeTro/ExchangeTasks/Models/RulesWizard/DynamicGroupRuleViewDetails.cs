using System.Drawing;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	/// <summary>
	/// Shows the conditions of a rule in a scrollable host, one link label each; a click on a
	/// condition's link asks for its values in a dialog owned by the wizard.
	/// </summary>
	internal sealed class DynamicGroupRuleViewDetails
	{
		private readonly IWin32Window owner;
		private readonly ScrollableControl host;

		internal DynamicGroupRuleViewDetails(IWin32Window owner, IUserInteraction userInteraction, ScrollableControl host)
		{
			this.owner = owner;
			this.host = host;
		}

		internal void Build(DynamicGroupRule rule)
		{
			host.Controls.Clear();
			int top = 0;
			foreach (DynamicGroupRuleCondition condition in rule.Fillups)
			{
				var link = new LinkLabel { AutoSize = true, Location = new Point(0, top), Text = condition.LinkText };
				link.LinkArea = new LinkArea(condition.LinkStart, condition.LinkKeyword.Length);
				link.LinkClicked += (sender, e) =>
				{
					EditValue(condition);
					Build(rule);
				};
				host.Controls.Add(link);
				top += link.Height;
			}
		}

		private void EditValue(DynamicGroupRuleCondition condition)
		{
			using (var dialog = new Form { Text = condition.TextFormat, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(300, 56), StartPosition = FormStartPosition.CenterParent })
			{
				var valueTextBox = new TextBox { Dock = DockStyle.Top, Text = condition.Value };
				var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				dialog.Controls.Add(valueTextBox);
				dialog.Controls.Add(okButton);
				dialog.AcceptButton = okButton;
				if (dialog.ShowDialog(owner) == DialogResult.OK)
				{
					condition.Value = valueTextBox.Text.Trim();
				}
			}
		}
	}
}
