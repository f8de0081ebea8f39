namespace LordeTro.ExchangeTasks.PowerShell
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Management.Automation.Runspaces;
	using LordeTro.Shared.Domain.PowerShell;

	/// <summary>
	/// Opens, keeps and closes one runspace per connection ID, each with the shell that runs
	/// commands on it.
	/// </summary>
	public static class RunspaceManager
	{
		private static readonly Dictionary<string, PowerShellExecutor> Shells = new Dictionary<string, PowerShellExecutor>();

		private static string connectedId;

		/// <summary>
		/// Gives the shell of a connection, opening its runspace when it has none, and makes it the
		/// connected shell.
		/// </summary>
		/// <param name="id">The connection ID.</param>
		/// <returns>The shell.</returns>
		public static PowerShellExecutor GetShell(string id)
		{
			lock (Shells)
			{
				PowerShellExecutor shell;
				if (!Shells.TryGetValue(id, out shell))
				{
					Runspace runspace = RunspaceFactory.CreateRunspace();
					runspace.Open();
					shell = new PowerShellExecutor(runspace);
					Shells.Add(id, shell);
				}

				connectedId = id;
				return shell;
			}
		}

		/// <summary>
		/// Gives the shell of the connection used last.
		/// </summary>
		/// <returns>The shell.</returns>
		public static PowerShellExecutor GetConnectedShell()
		{
			return GetShell(connectedId);
		}

		/// <summary>
		/// Gives the ID of each connection with a shell, with whether its runspace is open.
		/// </summary>
		/// <returns>Pairs of connection ID and runspace state.</returns>
		public static IEnumerable<KeyValuePair<string, string>> GetConnectedTenants()
		{
			lock (Shells)
			{
				return Shells.Select(shell => new KeyValuePair<string, string>(shell.Key, shell.Value.IsConnected ? "Opened" : "Closed")).ToList();
			}
		}

		/// <summary>
		/// Closes the runspace of a connection and forgets its shell.
		/// </summary>
		/// <param name="id">The connection ID.</param>
		public static void Remove(string id)
		{
			lock (Shells)
			{
				PowerShellExecutor shell;
				if (Shells.TryGetValue(id, out shell))
				{
					shell.Close();
					Shells.Remove(id);
				}
			}
		}
	}
}
