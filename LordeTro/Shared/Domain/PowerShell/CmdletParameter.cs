namespace LordeTro.Shared.Domain.PowerShell
{
	using System.Collections;
	using System.Management.Automation;
	using System.Runtime.Serialization;

	/// <summary>
	/// The Powershell Cmdlet Parameter Input Data Model 
	/// Used to create Parameters for the Exchange CMDLETs.
	/// </summary>
	[DataContract]
	[KnownType(typeof (string[]))]
	[KnownType(typeof (ExchangeVersions))]
	[KnownType(typeof (ArrayList))]
	public sealed class CmdletParameter
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CmdletParameter" /> class.
		/// </summary>
		public CmdletParameter()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CmdletParameter" /> class.
		/// </summary>
		/// <param name="cmdletParameterName">Name of the cmdlet parameter.</param>
		/// <param name="cmdletParameterValue">The cmdlet parameter value.</param>
		/// <param name="cmdletCommandName">Name of the cmdlet command.</param>
		/// <param name="cmdletParameterIsRequired">if set to <c>true</c> [cmdlet parameter is required].</param>
		/// <param name="cmdletParameterCanApplyToAll">if set to <c>true</c> [cmdlet parameter can apply to all].</param>
		/// <param name="cmdletParameterMinSupportedVersion">The CmdLet Parameter minimum supported exchange version.</param>
		/// <param name="cmdletParameterMaxSupportedVersion">If set, the Cmdlet Parameter maximum supported exchange version.</param>
		/// <param name="ignoreForCommon">if set to <c>true</c> [Do not include this parameter when finding common parameters].</param>
		public CmdletParameter(string cmdletParameterName, object cmdletParameterValue, string cmdletCommandName,
			bool cmdletParameterIsRequired, bool cmdletParameterCanApplyToAll, ExchangeVersions cmdletParameterMinSupportedVersion, ExchangeVersions cmdletParameterMaxSupportedVersion, bool ignoreForCommon = false)
		{
			// Each argument is copied straight into its property with no checks, so a null name or
			// command name is kept as given. The order of these assignments does not matter
			// because the setters are plain auto-properties.
			CmdletParameterName = cmdletParameterName;
			CmdletParameterIsRequired = cmdletParameterIsRequired;
			// The value is typed as object, so the data contract serializer can round-trip it only
			// as a primitive or as one of the types declared with KnownType on this class
			// (string[], ArrayList, ExchangeVersions). Storing any other runtime type here makes
			// serialization fail.
			CmdletParameterValue = cmdletParameterValue;
			CmdletCommandName = cmdletCommandName;
			CmdletParameterCanApplyToAll = cmdletParameterCanApplyToAll;
			CmdletParameterMinSupportedVersion = cmdletParameterMinSupportedVersion;
			// The maximum version is always assigned here, even when a caller has no upper bound
			// in mind, so callers must pass whatever value their version checks treat as "no
			// maximum".
			CmdletParameterMaxSupportedVersion = cmdletParameterMaxSupportedVersion;
			// This defaults to false, so a parameter takes part in finding common parameters
			// unless the caller opts out.
			CmdletParameterIgnoreForCommon = ignoreForCommon;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [Do not include this parameter when finding common parameters].
		/// </summary>
		/// <value>
		/// <c>true</c> if [Do not include this parameter when finding common parameters]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool CmdletParameterIgnoreForCommon { get; set; }

		/// <summary>
		/// Gets or sets the name of the cmdlet parameter.
		/// </summary>
		/// <value>
		/// The name of the cmdlet parameter.
		/// </value>
		[DataMember]
		public string CmdletParameterName { get; set; }

		/// <summary>
		/// Gets or sets the cmdlet parameter value.
		/// </summary>
		/// <value>
		/// The cmdlet parameter value.
		/// </value>
		[DataMember]
		public object CmdletParameterValue { get; set; }

		/// <summary>
		/// Gets or sets the name of the cmdlet command.
		/// </summary>
		/// <value>
		/// The name of the cmdlet command.
		/// </value>
		[DataMember]
		public string CmdletCommandName { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [cmdlet parameter is required].
		/// </summary>
		/// <value>
		///   <c>true</c> if [cmdlet parameter is required]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool CmdletParameterIsRequired { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [cmdlet parameter can apply to all].
		/// </summary>
		/// <value>
		///   <c>true</c> if [cmdlet parameter can apply to all]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool CmdletParameterCanApplyToAll { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the parameter takes the text a dialog gives for
		/// each object, rather than a value kept from an earlier object.
		/// </summary>
		[DataMember]
		public bool CmdletParameterIsDialogText { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the Cmdlet Parameter's minimum supported exchange version.
		/// </summary>
		[DataMember]
		public ExchangeVersions CmdletParameterMinSupportedVersion { get; set; }

		/// <summary>
		/// Gets or sets the If set, a value indicating the Cmdlet Parameter's maximum supported exchange version.
		/// </summary>
		[DataMember]
		public ExchangeVersions CmdletParameterMaxSupportedVersion { get; set; }

		/// <summary>
		/// Returns the name of this cmdlet parameter.
		/// </summary>
		public override string ToString()
		{
			// This returns null when the parameterless constructor was used and no name was set.
			// The data contract serializer does not run constructors, so a deserialized instance
			// carries only what was in the payload.
			return CmdletParameterName;
		}
	}
}
