using System.Text.RegularExpressions;

namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	internal static class DynamicGroupRuleUtils
	{
		/// <summary>
		/// The conditions a dynamic group rule writes, "(Attribute -eq 'value' -or ...)", with the
		/// -and that joins them to the rest of a filter.
		/// </summary>
		private static readonly Regex Conditions = new Regex(@"(\s+-and\s+)?\(\s*\S+ -eq '(?:[^']|'')*'(?:\s+-or\s+\S+ -eq '(?:[^']|'')*')*\s*\)(\s+-and\s+)?", RegexOptions.IgnoreCase);

		/// <summary>
		/// The rest of a recipient filter once the conditions a rule wrote are taken out of it.
		/// </summary>
		internal static string StripConditions(string recipientFilter)
		{
			return string.IsNullOrEmpty(recipientFilter) ? string.Empty : Conditions.Replace(recipientFilter, m => m.Groups[1].Success && m.Groups[2].Success ? " -and " : " ").Trim();
		}
	}
}
