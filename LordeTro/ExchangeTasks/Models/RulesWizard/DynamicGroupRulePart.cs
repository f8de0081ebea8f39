using System;

namespace LordeTro.ExchangeTasks.Models.RulesWizard
{
	/// <summary>
	/// One part of a dynamic group rule: the text it shows and the value the user gave it. The
	/// rule wizards keep a template part in each list row and store clones in the rule.
	/// </summary>
	internal class DynamicGroupRulePart : ICloneable
	{
		protected DynamicGroupRulePart(string textFormat, string value)
		{
			TextFormat = textFormat;
			Value = value;
		}

		/// <summary>
		/// The text of the part; a rule holds one part per text.
		/// </summary>
		internal string TextFormat { get; private set; }

		/// <summary>
		/// The values the user gave, separated by ';'; null or empty while none is given.
		/// </summary>
		internal string Value { get; set; }

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
