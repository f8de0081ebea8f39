namespace LordeTro.ExchangeTasks.Interfaces
{
	/// <summary>
	/// The window that holds a recipient's property sheets, as the sheets see it.
	/// </summary>
	public interface IPropertyPage
	{
		/// <summary>
		/// Gets or sets a value indicating whether a sheet holds changes not applied yet.
		/// </summary>
		bool Dirty { get; set; }

		/// <summary>
		/// Reads the recipient again from the server; null when it is gone.
		/// </summary>
		IExchangeObject RefreshObjectProperties();
	}
}
