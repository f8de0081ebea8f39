namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	/// <summary>
	/// A condition the rule wizards offer in their lists, made from its text, its attribute and
	/// its values.
	/// </summary>
	internal sealed class DynamicGroupRulesCollections : DynamicGroupRuleCondition
	{
		internal DynamicGroupRulesCollections(string textFormat, string attribute, string value)
			: base(textFormat, attribute, value)
		{
		}
	}
}
