namespace LordeTro.Shared.Domain.Interfaces
{
	/// <summary>
	/// An Exchange object an object searcher found.
	/// </summary>
	public interface IObjectSearchResult
	{
		/// <summary>
		/// Gets the display name.
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Gets the identity, by which cmdlets name the object.
		/// </summary>
		string ExObjectIdentity { get; }

		/// <summary>
		/// Gets the name.
		/// </summary>
		string ExObjectName { get; }

		/// <summary>
		/// Gets the class of the object.
		/// </summary>
		ObjectClasses Type { get; }
	}
}
