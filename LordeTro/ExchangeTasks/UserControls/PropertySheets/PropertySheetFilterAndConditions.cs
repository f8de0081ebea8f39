namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The recipient filter conditions of a dynamic distribution group, which Set-DynamicDistributionGroup takes.
	/// </summary>
	public sealed class PropertySheetFilterAndConditions : RecipientPropertySheet
	{
		public PropertySheetFilterAndConditions()
			: base("Filter and Conditions", "DynamicDistributionGroup",
				"IncludedRecipients", "ConditionalCompany", "ConditionalDepartment", "ConditionalStateOrProvince", "RecipientContainer")
		{
		}
	}
}
