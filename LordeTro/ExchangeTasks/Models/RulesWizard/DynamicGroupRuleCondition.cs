using App.Dialogs;

namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	/// <summary>
	/// A condition of a dynamic group rule: an attribute whose value must be one of the values the
	/// user gave. It shows as a link label whose keyword (the values, or a placeholder while there
	/// are none) is the link.
	/// </summary>
	internal class DynamicGroupRuleCondition : DynamicGroupRulePart
	{
		protected DynamicGroupRuleCondition(string textFormat, string attribute, string value)
			: base(textFormat, value)
		{
			Attribute = attribute;
		}

		/// <summary>
		/// The attribute the condition tests.
		/// </summary>
		internal string Attribute { get; private set; }

		internal bool IsValid
		{
			get { return !string.IsNullOrEmpty(Value); }
		}

		internal string LinkKeyword
		{
			get { return IsValid ? Value : UiResources.DYNAMIC_CONDITION_VALUE_EMPTY; }
		}

		internal string LinkText
		{
			get { return TextFormat + " " + LinkKeyword; }
		}

		internal int LinkStart
		{
			get { return TextFormat.Length + 1; }
		}

		/// <summary>
		/// The condition as a filter: the attribute equals one of the values.
		/// </summary>
		internal string ToFilter()
		{
			string filter = null;
			foreach (string value in Value.Split(';'))
			{
				filter = (filter == null ? "(" : filter + " -or ") + Attribute + " -eq '" + value.Replace("'", "''") + "'";
			}

			return filter + ")";
		}
	}
}
