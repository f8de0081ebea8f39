namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// The class of an Exchange object, which picks its image in lists. Its values come from the
	/// recipient type of an object; the code names none of them.
	/// </summary>
	public enum ObjectClasses
	{
	}
}
