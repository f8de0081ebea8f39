/*
 * Fetches mailbox lists over a PowerShell connection, builds them into UserProfile objects and
 * caches them in two separate lists, one for regular mailboxes and one for archive mailboxes. Each
 * public getter rebuilds its list only when the list is null or a refresh is forced. Before
 * running a cmdlet command, the getter replaces the shared executor and interaction and sets the
 * archive flag. ProcessResults relies on that flag to choose which list each profile is added to.
 * The clear methods set a list back to null so that the next getter call rebuilds it.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure;

namespace App.Dialogs
{
	internal sealed class MailboxDataSource
	{
		/// <summary>
		/// Returns the cached list unchanged when one exists and forceRefresh is false. Otherwise
		/// it starts a fresh empty list, rebinds the executor and interaction, and runs a single
		/// command whose results fill the list.
		/// </summary>
		internal List<UserProfile> GetMailboxes(ExchangeConnection connection, IUserInteraction interaction, bool forceRefresh)
		{
			if (mailboxes == null || forceRefresh)
			{
				mailboxes = new List<UserProfile>();
				executor = new PowerShellExecutor(IvoryIsletSingleton.Invoke(connection));
				userInteraction = interaction;
				isArchiveQuery = BlobReader.ReadInt32(34336) != 0;
				// The command is built from a string-pool entry and an ExchangeVersions value read
				// from the blob.
				CmdletCommand e = CmdletCommandFactory.Invoke(string.Empty, StringPool.ReadString(56778), StringPool.ReadString(56778), (ExchangeVersions)BlobReader.ReadInt32(34340));
				ExecuteCommand(e);
			}
			return mailboxes;
		}

		/// <summary>
		/// Follows the same cache-or-rebuild pattern as GetMailboxes, but targets archiveMailboxes.
		/// Before execution it sets two named parameters on the command, and it runs through
		/// ExecuteArchiveCommand.
		/// </summary>
		internal List<UserProfile> GetArchiveMailboxes(ExchangeConnection connection, IUserInteraction interaction, bool forceRefresh)
		{
			if (archiveMailboxes == null || forceRefresh)
			{
				archiveMailboxes = new List<UserProfile>();
				executor = new PowerShellExecutor(IvoryIsletSingleton.Invoke(connection));
				userInteraction = interaction;
				isArchiveQuery = BlobReader.ReadInt32(34344) != 0;
				CmdletCommand e = CmdletCommandFactory.Invoke(string.Empty, StringPool.ReadString(54324), StringPool.ReadString(54324), (ExchangeVersions)BlobReader.ReadInt32(34348));
				SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(e), StringPool.ReadString(2042)), StringPool.ReadString(27));
				SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(e), StringPool.ReadString(56815)), BlobReader.ReadInt32(34352) != 0);
				ExecuteArchiveCommand(e);
			}
			return archiveMailboxes;
		}

		/// <summary>
		/// Connects with a raw connection string instead of an ExchangeConnection, and sets
		/// isArchiveQuery to false so that results always go to mailboxes.
		/// </summary>
		internal List<UserProfile> GetMailboxesByFilter(string connectionString, string identity, string secondaryIdentity, IUserInteraction interaction, bool forceRefresh)
		{
			if (mailboxes == null || forceRefresh)
			{
				mailboxes = new List<UserProfile>();
				executor = new PowerShellExecutor(connectionString);
				userInteraction = interaction;
				isArchiveQuery = false;
				CmdletCommand e = CmdletCommandFactory.Invoke(string.Empty, StringPool.ReadString(56852), SingletonHolder078.Invoke(), (ExchangeVersions)BlobReader.ReadInt32(34356));
				if (!BufferToken.Call(identity))
				{
					SharedHolder083.Call(e, Singleton41.Invoke(StringPool.ReadString(56852), StringPool.ReadString(1163), identity));
				}
				// When secondaryIdentity passes the check, e is replaced by a new command. Any
				// identity filter added above is then discarded, and only this second command
				// runs.
				if (!BufferToken.Call(secondaryIdentity))
				{
					e = CmdletCommandFactory.Invoke(string.Empty, MailboxNameProvider.Invoke(), SingletonHolder078.Invoke(), (ExchangeVersions)BlobReader.ReadInt32(34360));
					SharedHolder083.Call(e, Singleton41.Invoke(MailboxNameProvider.Invoke(), StringPool.ReadString(1163), secondaryIdentity));
				}
				ExecuteCommand(e);
			}
			return mailboxes;
		}

		/// <summary>
		/// Returns null when the property lookup yields null, and otherwise the converted text. The
		/// lookup runs twice, once for the null test and once for the value.
		/// </summary>
		private static string GetPropertyText(PSObject item, string propertyName)
		{
			return Emitter.Invoke(InstanceHolder028.Invoke(item), propertyName) == null ? null : Quince.Invoke(SingletonHolder342.Invoke(Emitter.Invoke(InstanceHolder028.Invoke(item), propertyName)));
		}

		/// <summary>
		/// Fills mailboxes or archiveMailboxes from the results, unless the executor reports a
		/// non-null collection first.
		/// </summary>
		private void ProcessResults(ICollection<PSObject> results)
		{
			// When this collection is present, its items are concatenated into one message. The
			// message goes to the interaction, the method returns, and no profiles are built even
			// if results were returned.
			if (SingletonHolder139.Invoke(executor) != null)
			{
				string e = "";
				using (IEnumerator<object> enumerator = InstanceHolder1333.Call(SingletonHolder139.Invoke(executor)))
				{
					while (SingletonHolder772.Invoke(enumerator))
					{
						object f = InstanceHolder0282.Call(enumerator);
						e = Holder58.Invoke(e, f, SingletonHolder24.Invoke());
					}
				}
				CoreQueueHolder.Invoke(userInteraction, null, ChoiceBuilder.Call(Holder21.Invoke(), e), (EventSeverity)BlobReader.ReadInt32(34364), BlobReader.ReadInt32(34368) != 0);
				return;
			}
			using (IEnumerator<PSObject> enumerator2 = SharedHolder079.Call(results))
			{
				while (SingletonHolder772.Invoke(enumerator2))
				{
					PSObject g = EnumeratorCurrent.Call(enumerator2);
					// A new profile is created for each result object. Its fields are set first
					// from one set of properties, and the branch below then overwrites some of
					// them.
					UserProfile h = new UserProfile();
					InstanceHolder0782.Call(h, GetPropertyText(g, StringPool.ReadString(8694)));
					SingletonHolder060.Call(h, GetPropertyText(g, StringPool.ReadString(57010)));
					MainCacheHolder.Call(h, GetPropertyText(g, StringPool.ReadString(57035)));
					ProfileFieldSetter.Call(h, GetPropertyText(g, StringPool.ReadString(12145)));
					Singleton52.Call(h, GetPropertyText(g, StringPool.ReadString(123)));
					SingletonHolder146.Call(h, GetPropertyText(g, StringPool.ReadString(57058)));
					// In archive mode, four fields are reset from partly different properties and
					// the profile goes to archiveMailboxes. Otherwise the same six fields are set
					// again and it goes to mailboxes.
					if (isArchiveQuery)
					{
						InstanceHolder0782.Call(h, GetPropertyText(g, StringPool.ReadString(8694)));
						Singleton52.Call(h, GetPropertyText(g, StringPool.ReadString(2042)));
						SingletonHolder146.Call(h, GetPropertyText(g, StringPool.ReadString(57087)));
						ProfileFieldSetter.Call(h, GetPropertyText(g, StringPool.ReadString(2042)));
						Nectar.Call(archiveMailboxes, h);
					}
					else
					{
						InstanceHolder0782.Call(h, GetPropertyText(g, StringPool.ReadString(8694)));
						SingletonHolder060.Call(h, GetPropertyText(g, StringPool.ReadString(57010)));
						MainCacheHolder.Call(h, GetPropertyText(g, StringPool.ReadString(57035)));
						ProfileFieldSetter.Call(h, GetPropertyText(g, StringPool.ReadString(12145)));
						Singleton52.Call(h, GetPropertyText(g, StringPool.ReadString(123)));
						SingletonHolder146.Call(h, GetPropertyText(g, StringPool.ReadString(57058)));
						Nectar.Call(mailboxes, h);
					}
				}
			}
		}

		/// <summary>
		/// Processes the results, then sets isRunningCmdlet from the blob value.
		/// </summary>
		private void HandleResults(ICollection<PSObject> results)
		{
			ProcessResults(results);
			isRunningCmdlet = BlobReader.ReadInt32(34372) != 0;
		}

		/// <summary>
		/// Does nothing when executor is null. The second Citrine call sits in finally, so it runs
		/// even if execution or result processing throws.
		/// </summary>
		private void ExecuteCommand(CmdletCommand command)
		{
			if (executor != null)
			{
				try
				{
					isRunningCmdlet = BlobReader.ReadInt32(34376) != 0;
					Citrine.Invoke(userInteraction, LazyTableHolder.Invoke(), string.Empty, string.Empty, BlobReader.ReadInt32(34380) != 0, BlobReader.ReadInt32(34384), BlobReader.ReadInt32(34388), BlobReader.ReadInt32(34392) != 0);
					Collection<PSObject> results = Holder83.Invoke(executor, command, BlobReader.ReadInt32(34396) != 0);
					ProcessResults(results);
				}
				finally
				{
					Citrine.Invoke(userInteraction, LazyTableHolder.Invoke(), string.Empty, string.Empty, BlobReader.ReadInt32(34400) != 0, BlobReader.ReadInt32(34404), BlobReader.ReadInt32(34408), BlobReader.ReadInt32(34412) != 0);
				}
			}
		}

		/// <summary>
		/// Identical to ExecuteCommand, except that it runs the command through CommandRunner
		/// instead of Holder83.
		/// </summary>
		private void ExecuteArchiveCommand(CmdletCommand command)
		{
			if (executor != null)
			{
				try
				{
					isRunningCmdlet = BlobReader.ReadInt32(34416) != 0;
					Citrine.Invoke(userInteraction, LazyTableHolder.Invoke(), string.Empty, string.Empty, BlobReader.ReadInt32(34420) != 0, BlobReader.ReadInt32(34424), BlobReader.ReadInt32(34428), BlobReader.ReadInt32(34432) != 0);
					Collection<PSObject> results = CommandRunner.Call(executor, command);
					ProcessResults(results);
				}
				finally
				{
					Citrine.Invoke(userInteraction, LazyTableHolder.Invoke(), string.Empty, string.Empty, BlobReader.ReadInt32(34436) != 0, BlobReader.ReadInt32(34440), BlobReader.ReadInt32(34444), BlobReader.ReadInt32(34448) != 0);
				}
			}
		}

		/// <summary>
		/// Returns early when nothing is cached. Otherwise it passes the list to FilterMarker and
		/// nulls the field, so the next GetMailboxes call rebuilds the list.
		/// </summary>
		internal void ClearMailboxCache()
		{
			if (mailboxes == null)
			{
				return;
			}
			FilterMarker.Call(mailboxes);
			mailboxes = null;
		}

		/// <summary>
		/// Mirrors ClearMailboxCache, for the archive list.
		/// </summary>
		internal void ClearArchiveMailboxCache()
		{
			if (archiveMailboxes == null)
			{
				return;
			}
			FilterMarker.Call(archiveMailboxes);
			archiveMailboxes = null;
		}

		/// <summary>
		/// Replaced on every rebuild and shared by both lists, so it always reflects the connection
		/// used by the most recent getter call.
		/// </summary>
		private PowerShellExecutor executor;

		private List<UserProfile> mailboxes;

		private List<UserProfile> archiveMailboxes;

		private IUserInteraction userInteraction;

		private bool isRunningCmdlet;

		/// <summary>
		/// Set by each getter before it executes a command, and read by ProcessResults to choose
		/// the destination list.
		/// </summary>
		private bool isArchiveQuery;
	}
}
