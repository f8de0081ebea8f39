namespace LordeTro.Shared.Domain.PowerShell
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Management.Automation;
	using System.Management.Automation.Runspaces;
	using System.Security;
	using System.Threading;
	using LordeTro.ExchangeTasks.PowerShell;
	using LordeTro.Shared.Domain.Models;
	using LordeTro.Shared.Infrastructure.Interfaces;

	/// <summary>
	/// Runs cmdlets on the runspace of one connection and keeps the errors of its last run.
	/// </summary>
	public class PowerShellExecutor
	{
		private readonly Runspace runspace;

		/// <summary>
		/// Initializes a new instance of the <see cref="PowerShellExecutor" /> class on the runspace
		/// that <see cref="RunspaceManager" /> keeps for the connection.
		/// </summary>
		/// <param name="connectionId">The connection ID.</param>
		public PowerShellExecutor(string connectionId)
			: this(RunspaceManager.GetShell(connectionId).runspace)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PowerShellExecutor" /> class on a runspace.
		/// </summary>
		/// <param name="runspace">The runspace.</param>
		public PowerShellExecutor(Runspace runspace)
		{
			this.runspace = runspace;
		}

		/// <summary>
		/// Takes output of a run that goes on in the background.
		/// </summary>
		public delegate void DataReadyEventHandler(ICollection<PSObject> data);

		/// <summary>
		/// Takes the output of a run that went on in the background, once it has ended.
		/// </summary>
		public delegate void DataEndEventHandler(ICollection<PSObject> data);

		/// <summary>
		/// Gets the errors of the last run, or null when it had none.
		/// </summary>
		public Collection<object> Errors { get; private set; }

		/// <summary>
		/// Gets the objects the last run returned, or null when it returned none.
		/// </summary>
		public Collection<object> CommandOutput { get; private set; }

		/// <summary>
		/// Gets a value indicating whether the last run had errors.
		/// </summary>
		public bool HasErrors
		{
			get { return Errors != null; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the runspace is a session with Exchange Online.
		/// </summary>
		public bool IsExchangeOnline { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the server is an Exchange older than 2010.
		/// </summary>
		public bool IsLegacyExchange { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the runspace is a remote session, in which names
		/// that are passed as text must be quoted.
		/// </summary>
		public bool IsRemoteSession { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the session may only read.
		/// </summary>
		public bool IsReadOnly { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the session writes CSV output by object class.
		/// </summary>
		public bool ClassBasedCsv { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the server is in the local domain.
		/// </summary>
		public bool IsLocalDomain { get; set; }

		/// <summary>
		/// Gets a value indicating whether the runspace is open.
		/// </summary>
		public bool IsConnected
		{
			get { return runspace.RunspaceStateInfo.State == RunspaceState.Opened; }
		}

		/// <summary>
		/// Connects for a user: opens the runspace when it is not open. The server behind the
		/// runspace takes no separate sign-in, so the credential is not sent.
		/// </summary>
		/// <param name="userName">The user name.</param>
		/// <param name="password">The password.</param>
		/// <param name="userInteraction">The user interaction.</param>
		public void Connect(string userName, SecureString password, IUserInteraction userInteraction = null)
		{
			if (!IsConnected)
			{
				runspace.Open();
			}
		}

		/// <summary>
		/// Runs a cmdlet with the parameters that have a value.
		/// </summary>
		/// <param name="command">The cmdlet.</param>
		/// <param name="checkConnection">if set to <c>true</c>, a runspace that is not open ends the
		/// run with an error instead of the exception PowerShell throws.</param>
		/// <returns>The objects the cmdlet returned.</returns>
		public Collection<PSObject> Execute(CmdletCommand command, bool checkConnection = true)
		{
			var cmdlet = new Command(command.Name);
			foreach (KeyValuePair<string, CmdletParameter> parameter in command.Parameters)
			{
				if (parameter.Value.CmdletParameterValue != null)
				{
					cmdlet.Parameters.Add(parameter.Key, parameter.Value.CmdletParameterValue);
				}
			}

			Pipeline pipeline = runspace.CreatePipeline();
			pipeline.Commands.Add(cmdlet);
			return Invoke(pipeline, checkConnection);
		}

		/// <summary>
		/// Runs a command line.
		/// </summary>
		/// <param name="script">The command line.</param>
		/// <returns>The objects it returned.</returns>
		public Collection<PSObject> Execute(string script)
		{
			Pipeline pipeline = runspace.CreatePipeline();
			pipeline.Commands.AddScript(script);
			return Invoke(pipeline, true);
		}

		/// <summary>
		/// Loads the Exchange Management Shell into the runspace: its snap-in when one is named,
		/// otherwise the named commands of its module; with neither, nothing runs. What goes wrong
		/// ends in <see cref="Errors" />.
		/// </summary>
		/// <param name="snapInName">The name of the snap-in.</param>
		/// <param name="modulePath">The path of the module.</param>
		/// <param name="commandNames">The commands to take from the module.</param>
		/// <param name="userInteraction">The user interaction.</param>
		public void Execute(string snapInName, string modulePath, string commandNames, IUserInteraction userInteraction)
		{
			if (!string.IsNullOrEmpty(snapInName))
			{
				Execute("Add-PSSnapin '" + snapInName + "'");
			}
			else if (!string.IsNullOrEmpty(modulePath))
			{
				Execute("Import-Module '" + modulePath + "' -Function " + commandNames);
			}
		}

		/// <summary>
		/// Runs a cmdlet in the background and hands its output to <paramref name="dataEnd" /> when
		/// it has ended; PowerShell gives the output of a run at its end, so
		/// <paramref name="dataReady" /> gets none before. An exception of the run becomes its error.
		/// </summary>
		public void ExecuteAsync(CmdletCommand command, DataReadyEventHandler dataReady, DataEndEventHandler dataEnd, bool checkConnection)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				Collection<PSObject> output = null;
				try
				{
					output = Execute(command, checkConnection);
				}
				catch (Exception exception)
				{
					Errors = new Collection<object> { exception.Message };
				}

				dataEnd(output);
			});
		}

		/// <summary>
		/// Gives the rule by which an object searcher keeps the objects of a command that are not
		/// recipients, as well as the recipients.
		/// </summary>
		public Predicate<PsObj> CreateKeepAdditionalObjectsRule()
		{
			return obj => true;
		}

		/// <summary>
		/// Gets the user interaction the executor was bound to, or null.
		/// </summary>
		public IUserInteraction UserInteraction { get; private set; }

		/// <summary>
		/// Binds the executor to the user interaction of the window that runs it.
		/// </summary>
		public void UseBus(IUserInteraction userInteraction)
		{
			UserInteraction = userInteraction;
		}

		/// <summary>
		/// Closes the runspace.
		/// </summary>
		internal void Close()
		{
			runspace.Close();
		}

		private Collection<PSObject> Invoke(Pipeline pipeline, bool checkConnection)
		{
			if (checkConnection && !IsConnected)
			{
				Errors = new Collection<object> { "The connection is not open." };
				CommandOutput = null;
				return new Collection<PSObject>();
			}

			Collection<PSObject> output = pipeline.Invoke();
			Errors = pipeline.Error.Count > 0 ? pipeline.Error.ReadToEnd() : null;
			CommandOutput = output.Count > 0 ? new Collection<object>(output.Cast<object>().ToList()) : null;
			return output;
		}
	}
}
