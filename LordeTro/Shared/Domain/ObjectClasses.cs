namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// The class of an Exchange object, which picks its image in lists. Its values come from the
	/// recipient type of an object; the code names only the two online user classes below, which
	/// no recipient type gives.
	/// </summary>
	public enum ObjectClasses
	{
		MsolDirSyncDisabledUser = 2,

		MsolDirSyncEnabledUser
	}
}
