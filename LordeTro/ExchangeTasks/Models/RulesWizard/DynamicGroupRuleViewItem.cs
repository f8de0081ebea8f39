using System.Windows.Forms;

namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	/// <summary>
	/// A row of a rule wizard's condition list: it shows the text of a condition's link label and
	/// keeps the condition in its Tag.
	/// </summary>
	internal sealed class DynamicGroupRuleViewItem : ListViewItem
	{
		internal DynamicGroupRuleViewItem(LinkLabel link)
			: base(link.Text)
		{
		}

		internal DynamicGroupRuleCondition dataRule
		{
			get { return (DynamicGroupRuleCondition)Tag; }
			set { Tag = value; }
		}
	}
}
