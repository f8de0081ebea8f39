namespace LordeTro.ExchangeTasks
{
	/// <summary>
	/// What a property sheet did when its changes were applied.
	/// </summary>
	public enum NotifyResult
	{
		Success,

		Error,

		/// <summary>
		/// The sheet asks to be closed.
		/// </summary>
		CloseSheet,

		NoActionPerformed,

		/// <summary>
		/// The changes were applied without notifying the other sheets.
		/// </summary>
		SuppressNotifyChanges
	}
}
