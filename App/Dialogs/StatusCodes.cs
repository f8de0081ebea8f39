namespace App.Dialogs
{
	/// <summary>
	/// The program's sets of state and kind codes.
	/// </summary>
	internal static class StatusCodes
	{
		/// <summary>
		/// Progress of a task run over the selected objects.
		/// </summary>
		internal enum CodeSet02
		{
			IterationStarted,

			IterationCompleted,

			IterationFaulted,

			BatchItemCompleted
		}

		/// <summary>
		/// The page the licence dialog shows.
		/// </summary>
		internal enum CodeSet03
		{
		}

		/// <summary>
		/// Kinds of the nodes in the settings tree; the numbers are the nodes' image indexes.
		/// </summary>
		internal enum CodeSet06
		{
			None,

			Task,

			AddItem,

			RemoveItem,

			Certificate,

			Features,

			TransportRule,

			Role,

			Group,

			InboxRule,

			Manage,

			Unlock,

			MailDetails,

			Connection,

			Configurator,

			Migration,

			Mailbox,

			Permission,

			Recipient,

			Device,

			Transport,

			Archive,

			Retention,

			UserDefaults,

			SoftDeleted,

			StepByStep,

			MigrationGroup,

			Endpoint,

			Expired
		}

		/// <summary>
		/// Kinds of task the user can choose.
		/// </summary>
		internal enum CodeSet12
		{
			None,

			RemoteScript,

			LocalScript,

			PairedRecipient,

			RecordMessage,

			MessageText,

			CmdletRunner,

			CmdletScript,

			Runner,

			// The two action selectors name the same eight actions their own way, in the same order.
			MoveAccounts = RemoteScript,

			DisconnectAccounts = LocalScript,

			DisconnectAndHold = PairedRecipient,

			DisconnectAndRecover = RecordMessage,

			MoveAndHold = MessageText,

			MoveAndRecover = CmdletRunner,

			UpdateFile = RemoteScript,

			DropFiles = LocalScript,

			PutFiles = PairedRecipient,

			GetFiles = RecordMessage,

			Share = MessageText,

			RenameFile = CmdletRunner,

			DeleteFile = CmdletScript,

			ConvertFile = Runner
		}
	}
}
