using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models;
using LordeTro.ExchangeTasks.PowerShell;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;

namespace App.Dialogs
{
	/// <summary>
	/// Represents connection to Exchange server or Microsoft Office 365.
	/// </summary>
    internal sealed class ExchangeConnection : IExchangeConnection
    {
        /// <summary>
        /// The recipient operations of this connection.
        /// </summary>
        internal RecipientSearcher Operations;

        /// <summary>
        /// The object buffer of this connection.
        /// </summary>
        internal readonly MailboxDataSource ObjectBuffer;

        /// <summary>
        /// The error buffer of this connection.
        /// </summary>
        internal readonly MailboxDataSource ErrorBuffer;

        /// <summary>
        /// The connection options.
        /// </summary>
        public RecipientCatalog Options;

        /// <summary>
        /// The connection session.
        /// </summary>
        public RecipientLoader Session;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExchangeConnection" /> class.
        /// </summary>
        public ExchangeConnection(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction)
        {
            // All five members are created here so that none of them is null after construction;
            // Operations, Options and Session stay writable and may be replaced later.
            this.Operations = new RecipientSearcher(interaction);
            this.ObjectBuffer = new MailboxDataSource();
            this.ErrorBuffer = new MailboxDataSource();
            this.Options = new RecipientCatalog();
            this.Session = new RecipientLoader();
        }

		/// <summary>
		/// Gets or sets connection ID.
		/// </summary>
        public string Id { get; set; }

		/// <summary>
		/// Gets a value indicating whether this connection is Office 365.
		/// </summary>
        public bool IsExchangeOnline { get; set; }        

		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
        public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the connection name.
		/// </summary>
        internal string Name { get; set; }

		/// <summary>
		/// Gets or sets the server name.
		/// </summary>
        public string ServerName { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether need to save the password.
		/// </summary>
        internal bool SavePassword { get; set; }

		/// <summary>
		/// Gets or sets the user password.
		/// </summary>
        public string Password { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether need to connect automatically.
		/// </summary>
        internal bool AutoConnection { get; set; }

		/// <summary>
		/// Gets a value indicating whether this connection is connected to remote service by Powershell.
		/// </summary>
        public bool IsConnected { get; set; }

		/// <summary>
		/// Gets or sets the script run in the session before the recipients are loaded; empty when
		/// there is none.
		/// </summary>
        public string StartupScript { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the mailbox that a mailbox connection is made for.
		/// </summary>
        internal string Mailbox { get; set; }

		/// <summary>
		/// Gets a value indicating whether this connection is made for one mailbox.
		/// </summary>
        internal bool IsMailbox
        {
            get { return !string.IsNullOrEmpty(this.Mailbox); }
        }

		/// <summary>
		/// Gets or sets the domain of the user's account.
		/// </summary>
        internal string Domain { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user signs in with multi-factor authentication.
		/// </summary>
        internal bool UseMfa { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the user confirmed the connection settings.
		/// </summary>
        internal bool Confirmed { get; set; }

		/// <summary>
		/// Gets or sets the Exchange Web Services URL of an online connection.
		/// </summary>
        internal string EwsUrl { get; set; }

		/// <summary>
		/// Gets or sets the remote PowerShell URL of an online connection.
		/// </summary>
        internal string PSUrl { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether an online connection signs in with OAuth.
		/// </summary>
        internal bool IsOAuth { get; set; }

		/// <summary>
		/// Gets or sets the tenant ID of an online connection.
		/// </summary>
        internal string TenantId { get; set; }

		/// <summary>
		/// Gets or sets the name of the Exchange Management Shell snap-in of an on-premises connection.
		/// </summary>
        internal string EMSSnapIn { get; set; }

		/// <summary>
		/// Gets or sets the path of the Exchange Management Shell module of an on-premises connection.
		/// </summary>
        internal string EMSModulePath { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the task interrupted by a failed sign-in backs
		/// up rather than restores; it chooses the question the login prompt asks.
		/// </summary>
        internal bool IsBackup { get; set; }

		/// <summary>
		/// Returns searcher that is available for current connection.
		/// </summary>
		/// <returns>Returns conversation to execution Powershell commands.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearcher GetSearcherExchangeObjects()
        {
            // The recipient searchers wrap results from Operations and pass an empty string where
            // the command searchers pass the connection ID.
            return new ExchangeObjectSearcher(this.Operations.GetAllResults(), string.Empty, UiResources.SearchRecipients);
        }

		/// <summary>
		/// Returns searcher that is available for current connection by certain type.
		/// </summary>
		/// <param name="type">Recipient type.</param>
		/// <returns>Returns conversation to execution Powershell commands.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearcher GetSearcherExchangeObjectType(LordeTro.Shared.Domain.RecipientType type)
        {
            return new ExchangeObjectSearcher(this.Operations.SearchRecipients(type), string.Empty, UiResources.SearchRecipients);
        }

        /// <summary>
        /// Returns searcher that is available for current connection by certain types.
        /// </summary>
        /// <param name="types">Types of recipients</param>
        /// <returns>Returns conversation to execution Powershell commands.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearcher GetSearcherExchangeObjectTypes(IEnumerable<LordeTro.Shared.Domain.RecipientType> types)
        {
            return new ExchangeObjectSearcher(this.Operations.SearchRecipientTypes(types), string.Empty, UiResources.SearchRecipients);
        }

		/// <summary>
		/// Returns searcher that is available for current connection by some Powershell command.
		/// </summary>
		/// <param name="command">Powershell command.</param>
		/// <returns>Returns conversation to execution Powershell commands.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearcher GetSearcherByCommand(string command)
        {
            // Command-based searchers are bound to this connection through this.Id, while the
            // recipient searchers above take results already gathered by Operations.
            return new ExchangeObjectSearcher(command, this.Id, string.Empty, UiResources.SearchByCommand, null);
        }

		/// <summary>
		/// Gets the searcher by cmdlet command.
		/// </summary>
		/// <param name="searchCmdlet">The search cmdlet.</param>
		/// <returns>Returns conversation to execution Powershell commands.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearcher GetSearcherByCmdletCommand(CmdletCommand searchCmdlet)
        {
            return new ExchangeObjectSearcher(searchCmdlet, this.Id, string.Empty, UiResources.SearchByCommand, null);
        }

		/// <summary>
		/// Returns searcher that return all available retention policies.
		/// </summary>
		/// <returns>Returns conversation to execution Powershell commands.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearcher GetSearcherRetentionPolicies()
        {
            // Unlike the other searchers, this one looks up the connected shell rather than the
            // shell for this.Id, and passes it the rule that keeps additional objects, where the
            // command searchers pass null.
            return new ExchangeObjectSearcher(new GetRetentionPolicy(), this.Id, string.Empty, UiResources.SearchRetentionPolicies, LordeTro.ExchangeTasks.PowerShell.RunspaceManager.GetConnectedShell().CreateKeepAdditionalObjectsRule());
        }

		/// <summary>
		/// Returns searcher that returns search result by the name of object.
		/// </summary>
		/// <param name="searchName">The search name.</param>
		/// <returns>Returns searcher by name of certain object.</returns>
        public LordeTro.Shared.Domain.Interfaces.IObjectSearchResult GetObjectByName(string searchName)
        {
            return this.Operations.FindByIdentity(searchName);
        }

		/// <summary>
		/// Runs the powershell command.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <param name="instanceId">Exchange connection instance ID.</param>
		/// <returns>Returns list of Powershell objects.</returns>
        public IEnumerable<LordeTro.Shared.Domain.Models.PsObj> RunCommand(string command, string instanceId = null)
        {
            // The shell is always looked up by this.Id; the instanceId argument is accepted but
            // not used here, unlike in GetErrors.
            Collection<PSObject> collection = LordeTro.ExchangeTasks.PowerShell.RunspaceManager.GetShell(this.Id).Execute(command);
            List<LordeTro.Shared.Domain.Models.PsObj> objList = new List<LordeTro.Shared.Domain.Models.PsObj>();
            // Each PSObject is wrapped into a domain PsObj and collected into a list, so the
            // result is fully built before it is returned and an empty shell result gives an empty
            // list, not null.
            foreach (PSObject obj in collection)
            {
                LordeTro.Shared.Domain.Models.PsObj item = LordeTro.Shared.Domain.Models.PsObj.Create(obj);
                objList.Add(item);
            }

            return objList;
        }

		/// <summary>
		/// Runs the cmdlet command.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <param name="checkConnection">if set to <c>true</c> check the connection.</param>
		/// <param name="instanceId">Exchange connection instance ID.</param>
		/// <returns>Returns list of Powershell objects.</returns>
        public IEnumerable<LordeTro.Shared.Domain.Models.PsObj> RunCmdlet(CmdletCommand command, bool checkConnection = true, string instanceId = null)
        {
            // checkConnection is handed to the shell unchanged, so a caller passing false skips
            // whatever check the shell makes before running the cmdlet. As in RunCommand,
            // instanceId is not used and this.Id picks the shell.
            Collection<PSObject> collection = LordeTro.ExchangeTasks.PowerShell.RunspaceManager.GetShell(this.Id).Execute(command, checkConnection);
            List<LordeTro.Shared.Domain.Models.PsObj> objList = new List<LordeTro.Shared.Domain.Models.PsObj>();
            foreach (PSObject obj in collection)
            {
                LordeTro.Shared.Domain.Models.PsObj item = LordeTro.Shared.Domain.Models.PsObj.Create(obj);
                objList.Add(item);
            }

            return objList;
        }

		/// <summary>
		/// Gets the runspace errors.
		/// </summary>
		/// <param name="instanceId">Exchange connection instance ID.</param>
		/// <returns>Returns list of errors.</returns>
        public IEnumerable<string> GetErrors(string instanceId = null)
        {
            // An explicit instanceId selects another connection's shell; when it is null the
            // errors of this connection are read.
            string id = instanceId ?? this.Id;
            // A null error collection is passed on as null rather than as an empty sequence, so
            // callers must check for null before enumerating.
            if (LordeTro.ExchangeTasks.PowerShell.RunspaceManager.GetShell(id).Errors == null)
            {
                return null;
            }

            // The shell is fetched and its errors read a second time here. Each error is turned
            // into text with ToString, and the Select is deferred, so the strings are produced
            // only when the caller enumerates the result.
            return LordeTro.ExchangeTasks.PowerShell.RunspaceManager.GetShell(id).Errors.Select<object, string>((object o) => o.ToString());
        }
        /// <summary>
        /// Gets the originating server.
        /// </summary>
        /// <value>
        /// The originating server.
        /// </value>
        public string OriginatingServer
        {
            get
            {
                // The display version is looked up by ServerName on every read, so the value
                // follows any later change to ServerName.
                return ExchangeServerCache.GetServerDisplayVersion(this.ServerName);
            }
        }

        /// <summary>
        /// Gets or sets the domains list.
        /// </summary>
        /// <value>
        /// The domains list.
        /// </value>
        public IEnumerable<string> DomainsList { get; set; }
        /// <summary>
        /// Gets the connected tenants.
        /// </summary>
        /// <returns>Returns the connected tenants.</returns>
        public IEnumerable<KeyValuePair<string, string>> GetConnectedTenants()
        {
            // The tenant list comes from the shared RunspaceManager, not from this connection, so
            // it is the same for every ExchangeConnection instance.
            return LordeTro.ExchangeTasks.PowerShell.RunspaceManager.GetConnectedTenants();
        }
    }
}
