using System;
using System.Reflection;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	/// <summary>
	/// The stored bytes of a protected value and, for a licence module, the licence record read
	/// from them. The other part of this class (App.Dialogs.cs) reads the value as text.
	/// </summary>
	internal sealed partial class ProtectedValue
	{
		private readonly Mode3 module;

		private readonly string name;

		private byte[] payload = new byte[0];

		internal ProtectedValue()
		{
		}

		internal ProtectedValue(Mode3 module, string name)
		{
			this.module = module;
			this.name = name;
			this.IsWritable = false;
		}

		internal string ModuleName { get; set; }

		internal Assembly ModuleAssembly { get; set; }

		/// <summary>
		/// The value as it is stored.
		/// </summary>
		internal byte[] RawData { get; private set; } = new byte[0];

		/// <summary>
		/// Sets a new value; RawData keeps the stored copy that ComputeChecksum is compared with.
		/// </summary>
		internal byte[] Payload
		{
			set
			{
				this.payload = value;
				this.RawData = (byte[])value.Clone();
			}
		}

		internal int State { get; private set; }

		internal bool IsWritable { get; private set; } = true;

		internal LicenseInfo.Status LicenseStatus { get; set; }

		internal LicenseInfo.eAccountType AccountType { get; private set; }

		internal LicenseInfo.Type LicenseType { get; private set; }

		internal int LicenseCount { get; private set; }

		internal string CustomerName { get; private set; }

		internal int CustomerSize { get; private set; }

		internal bool IsWindowsAD { get; private set; }

		internal bool IsHostedOnLordeTro { get; private set; }

		internal bool IsCloudOnly { get; private set; }

		internal bool IsLyncHosted { get; private set; }

		internal int CloudExchangeServers { get; private set; }

		internal int CloudLyncServers { get; private set; }

		internal int CloudSharepointServers { get; private set; }

		internal int LocalExchangeServers { get; private set; }

		internal int LocalLyncServers { get; private set; }

		internal int LocalSharepointServers { get; private set; }

		internal DateTime ExpirationDate { get; private set; }

		/// <summary>
		/// The bytes the stored value must match.
		/// </summary>
		internal byte[] ComputeChecksum()
		{
			return (byte[])this.payload.Clone();
		}

		/// <summary>
		/// Stops the use of a value whose stored bytes are gone.
		/// </summary>
		internal void EnsureIntact()
		{
			if (this.RawData == null)
			{
				throw new InvalidOperationException("The protected value holds no data.");
			}
		}
	}
}
