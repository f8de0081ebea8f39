namespace LordeTro.Shared.Domain.PowerShell
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The parameters of a <see cref="CmdletCommand" /> by name, regardless of case. A name read for
	/// the first time gets a parameter without a value, so that callers can set its value at once.
	/// </summary>
	public sealed class CmdletParameterCollection : Dictionary<string, CmdletParameter>
	{
		private readonly string commandName;

		/// <summary>
		/// Initializes a new instance of the <see cref="CmdletParameterCollection" /> class.
		/// </summary>
		/// <param name="commandName">The name of the cmdlet the parameters belong to.</param>
		public CmdletParameterCollection(string commandName)
			: base(StringComparer.OrdinalIgnoreCase)
		{
			this.commandName = commandName;
		}

		/// <summary>
		/// Gets the parameter of that name, adding it when the command has none yet.
		/// </summary>
		public new CmdletParameter this[string name]
		{
			get
			{
				CmdletParameter parameter;
				return TryGetValue(name, out parameter) ? parameter : Add(name);
			}
		}

		/// <summary>
		/// Adds a parameter without a value.
		/// </summary>
		/// <param name="name">The name of the parameter.</param>
		/// <returns>The parameter added.</returns>
		public CmdletParameter Add(string name)
		{
			var parameter = new CmdletParameter { CmdletParameterName = name, CmdletCommandName = commandName };
			Add(name, parameter);
			return parameter;
		}
	}
}
