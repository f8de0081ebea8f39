namespace App.Dialogs
{
	/// <summary>
	/// The number of a licensed module, as the licence records are keyed.
	/// </summary>
	internal enum Mode3
	{
	}
}
