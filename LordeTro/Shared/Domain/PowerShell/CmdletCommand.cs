namespace LordeTro.Shared.Domain.PowerShell
{
	using System.Linq;

	/// <summary>
	/// An Exchange cmdlet as a dialog builds it: its name, its type, the Exchange version it is
	/// meant for and its parameters, which <see cref="PowerShellExecutor" /> sends to the server.
	/// </summary>
	public class CmdletCommand
	{
		/// <summary>
		/// The name of the parameter that names the object a cmdlet acts on.
		/// </summary>
		public const string IDENTITY_MAILBOX = "Identity";

		/// <summary>
		/// The commands taken from a module that is loaded: all of them.
		/// </summary>
		public const string COMMANDS = "*";

		/// <summary>
		/// Initializes a new instance of the <see cref="CmdletCommand" /> class.
		/// </summary>
		/// <param name="identity">The object the cmdlet acts on; empty when it names none.</param>
		/// <param name="name">The name of the cmdlet.</param>
		/// <param name="type">The type of the command, which chooses the dialog that fills it.</param>
		/// <param name="exchangeVersion">The Exchange version the command is meant for.</param>
		public CmdletCommand(string identity, string name, string type, ExchangeVersions exchangeVersion)
		{
			Name = name;
			Type = type;
			ExchangeVersion = exchangeVersion;
			Parameters = new CmdletParameterCollection(name);
			if (!string.IsNullOrEmpty(identity))
			{
				Parameters[IDENTITY_MAILBOX].CmdletParameterValue = identity;
			}
		}

		/// <summary>
		/// Gets the name of the cmdlet.
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// Gets the type of the command.
		/// </summary>
		public string Type { get; }

		/// <summary>
		/// Gets or sets the Exchange version the command is meant for.
		/// </summary>
		public ExchangeVersions ExchangeVersion { get; set; }

		/// <summary>
		/// Gets the parameters by name; a parameter read for the first time is added without a
		/// value, and parameters without a value are not sent.
		/// </summary>
		public CmdletParameterCollection Parameters { get; }

		/// <summary>
		/// Gets or sets a value indicating whether the command runs against Exchange Online.
		/// </summary>
		public bool RunOnline { get; set; }

		/// <summary>
		/// Gets or sets the file the output of the command is written to.
		/// </summary>
		public string OutputPath { get; set; }

		/// <summary>
		/// Gets or sets the format of that file.
		/// </summary>
		public string OutputFormat { get; set; }

		/// <summary>
		/// Gets or sets the header line written at the top of that file.
		/// </summary>
		public string Header { get; set; }

		/// <summary>
		/// Gets a value indicating whether a dialog fills the parameters before the command runs:
		/// a command with a type is routed to the dialog of that type.
		/// </summary>
		public bool RequiresInput
		{
			get { return !string.IsNullOrEmpty(Type); }
		}

		/// <summary>
		/// Whether a file path lies in the temporary folder, whose output files the user is not
		/// told about.
		/// </summary>
		/// <param name="path">The path of an output file.</param>
		public static bool StartWith(string path)
		{
			return path.StartsWith(System.IO.Path.GetTempPath(), System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Gets the command line as it is sent, for progress and output texts.
		/// </summary>
		public string CommandText
		{
			get
			{
				return string.Join(" ", new[] { Name }.Concat(Parameters
					.Where(parameter => parameter.Value.CmdletParameterValue != null)
					.Select(parameter => "-" + parameter.Key + " " + parameter.Value.CmdletParameterValue)));
			}
		}
	}
}
