namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// The detailed recipient types, named as Exchange names them.
	/// </summary>
	public enum RecipientTypeDetails
	{
		UserMailbox,

		LinkedMailbox,

		SharedMailbox,

		RoomMailbox,

		EquipmentMailbox,

		RemoteUserMailbox,

		MailUser,

		MailContact,

		SystemMailbox,

		ArbitrationMailbox
	}
}
