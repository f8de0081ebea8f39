using LordeTro.Shared.Domain;

namespace LordeTro.ExchangeTasks.Interfaces
{
	/// <summary>
	/// One Exchange recipient as a dialog edits it, with its properties read by name.
	/// </summary>
	public interface IExchangeObject
	{
		string Id { get; }

		string DisplayName { get; }

		/// <summary>
		/// Gets the identity, by which cmdlets name the object.
		/// </summary>
		string ExObjectIdentity { get; }

		string ExObjectName { get; }

		string EmailAddress { get; }

		/// <summary>
		/// Gets the text shown with the object besides its name.
		/// </summary>
		string AdditionalDisplayInfo { get; }

		ObjectClasses Type { get; }

		RecipientTypeDetails RecipientTypeDetails { get; }

		/// <summary>
		/// Gets the Exchange version of the server that holds the object.
		/// </summary>
		ExchangeVersions ServerVersion { get; }

		/// <summary>
		/// Gets a value indicating whether the object is still to be created.
		/// </summary>
		bool IsNewObject { get; }

		/// <summary>
		/// Gets a value indicating whether roles can be assigned to the object.
		/// </summary>
		bool SupportsRoles { get; }

		/// <summary>
		/// Gives the value of a property, or null when the object has none.
		/// </summary>
		string GetProperty(string propertyName);
	}
}
