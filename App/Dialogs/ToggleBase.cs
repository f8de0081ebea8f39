namespace App.Dialogs
{
	/// <summary>
	/// Base of the on/off holders (ToggleHolder).
	/// </summary>
	internal abstract class ToggleBase
	{
	}
}
