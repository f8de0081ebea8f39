using System.Collections.Generic;

namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	/// <summary>
	/// A dynamic group rule: the conditions a recipient must meet.
	/// </summary>
	internal sealed class DynamicGroupRule
	{
		private readonly Conditions fillups = new Conditions();

		internal Conditions Fillups
		{
			get { return fillups; }
		}

		/// <summary>
		/// The rule as a recipient filter: every condition that has values, joined with -and;
		/// empty when none has.
		/// </summary>
		internal string Value
		{
			get
			{
				string filter = string.Empty;
				foreach (DynamicGroupRuleCondition condition in fillups)
				{
					if (condition.IsValid)
					{
						filter = filter.Length == 0 ? condition.ToFilter() : filter + " -and " + condition.ToFilter();
					}
				}

				return filter;
			}
		}

		/// <summary>
		/// The conditions of a rule, found by their text.
		/// </summary>
		internal sealed class Conditions : List<DynamicGroupRuleCondition>
		{
			internal DynamicGroupRuleCondition Get(string textFormat)
			{
				return Find(condition => condition.TextFormat == textFormat);
			}
		}
	}
}
