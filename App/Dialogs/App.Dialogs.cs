using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Security.Permissions;
using System.Windows.Forms.VisualStyles;
using System.Configuration;
using System.ComponentModel;
namespace App.Dialogs
{
	internal sealed partial class ProtectedValue
	{
		public string Text
		{
			get
			{
				this.EnsureIntact();
				bool active = this.IsActive;
				string result;
				if (active)
				{
					result = Holder82.Invoke(this.RawData);
				}
				else
				{
					result = string.Empty;
				}
				return result;
			}
			set
			{
				while (!this.IsWritable)
				{
					throw ExceptionFactory.Invoke(StringPool.ReadString(142162));
				}
				while (!(value == null) && SingletonHolder12.Invoke(value) != 0)
				{
					byte[] value2 = InstanceHolder1464.Invoke(value);
					this.Payload = value2;
					break;
				}
			}
		}

		public bool IsActive
		{
			get
			{
				this.EnsureIntact();
				return ((((int)this.State & BlobReader.ReadInt32(93940)) == BlobReader.ReadInt32(93944)) ? 1 : 0) == BlobReader.ReadInt32(93948);
			}
		}

		public bool VerifyChecksum()
		{
			try
			{
				byte[] array = this.ComputeChecksum();
				if (this.RawData.Length != array.Length)
				{
					return BlobReader.ReadInt32(93952) != 0;
				}
				for (int i = BlobReader.ReadInt32(93956); i < this.RawData.Length; i += BlobReader.ReadInt32(93964))
				{
					if (array[i] != this.RawData[i])
					{
						return BlobReader.ReadInt32(93960) != 0;
					}
				}
				return BlobReader.ReadInt32(93968) != 0;
			}
			catch (Exception)
			{
				return BlobReader.ReadInt32(93972) != 0;
			}
		}
	}
}
namespace App.Dialogs
{
	internal sealed class StringPool
	{
		internal static readonly byte[] Table;

		static StringPool()
		{
			if (StringPool.Table == null)
			{
				string text = "RXhjaGFuZ2VUYXNrczM2NSQ=";
				byte[] array = InstanceHolder1464.Invoke(text);
				string text2 = DriftMarker.Call(SingletonHolder090.Invoke(), array, 0, array.Length);
				Stream manifestResourceStream = EntryMarker.Call(GrottoToken.Execute(), text2);
				StringPool.Table = Deserializer.Read(0, manifestResourceStream);
			}
		}

		internal static string ReadString(int index)
		{
			int num = 0;
			if ((StringPool.Table[index] & 128) == 0)
			{
				num = (int)StringPool.Table[index];
				index++;
			}
			else if ((StringPool.Table[index] & 64) == 0)
			{
				num = ((int)(StringPool.Table[index] & 127) << 8);
				num |= (int)StringPool.Table[index + 1];
				index += 2;
			}
			else
			{
				num = ((int)(StringPool.Table[index] & 63) << 24);
				num |= (int)StringPool.Table[index + 1] << 16;
				num |= (int)StringPool.Table[index + 2] << 8;
				num |= (int)StringPool.Table[index + 3];
				index += 4;
			}
			if (num < 1)
			{
				return string.Empty;
			}
			string @string = DriftMarker.Call(InstanceHolder1414.Invoke(), StringPool.Table, index, num);
			return InstanceHolder0032.Invoke(@string);
		}
	}
}
namespace LordeTro.ExchangeTasksNew.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)App.Dialogs.InstanceHolder101.Invoke(App.Dialogs.TurretToken.Invoke());

		public static Settings Default
		{
			get
			{
				return Settings.defaultInstance;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("True")]
		public bool ValidMailboxCount
		{
			get
			{
				return (bool)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18463));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18463), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("False")]
		public bool NoShowCompatibility
		{
			get
			{
				return (bool)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18498));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18498), value);
			}
		}

		[DefaultSettingValue("False"), System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public bool NoShowConfirmations
		{
			get
			{
				return (bool)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18537));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18537), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("True")]
		public bool AutoCheckNewVersions
		{
			get
			{
				return (bool)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18576));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18576), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public StringCollection ExchangeForestList
		{
			get
			{
				return (StringCollection)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18617));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18617), value);
			}
		}

		[DefaultSettingValue("1000"), UserScopedSetting, System.Diagnostics.DebuggerNonUserCode]
		public int MaxRecipientsToDisplay
		{
			get
			{
				return (int)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18654));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18654), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
"xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>ArbitrationMailbox" +
"</string>\r\n  <string>Default Archive Policy</string>\r\n  <string>Default " +
"Archive and Retention Policy</string>\r\n</ArrayOfString>"), UserScopedSetting]
		public StringCollection FilterRetentionPolicy
		{
			get
			{
				return (StringCollection)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18699));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18699), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public LordeTro.ExchangeTasksNew.Classes.ConnectionsSetting ConnectionsInfo
		{
			get
			{
				return (LordeTro.ExchangeTasksNew.Classes.ConnectionsSetting)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18742));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18742), value);
			}
		}

		[DefaultSettingValue("True"), System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public bool UpdateSettings
		{
			get
			{
				return (bool)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18773));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18773), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("Debug")]
		public LordeTro.Shared.Infrastructure.EventSeverity LoggingLevel
		{
			get
			{
				return (LordeTro.Shared.Infrastructure.EventSeverity)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18802));
			}
		}

		[DefaultSettingValue("100, 100"), System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public Point TasksWindowLocation
		{
			get
			{
				return (Point)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18827));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18827), value);
			}
		}

		[UserScopedSetting, DefaultSettingValue("0, 0"), System.Diagnostics.DebuggerNonUserCode]
		public Size MainWindowSize
		{
			get
			{
				return (Size)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18866));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18866), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("Normal")]
		public FormWindowState MainWindowState
		{
			get
			{
				return (FormWindowState)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18895));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18895), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, DefaultSettingValue("100, 100"), UserScopedSetting]
		public Point MainWindowLocation
		{
			get
			{
				return (Point)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18926));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18926), value);
			}
		}

		[UserScopedSetting, System.Diagnostics.DebuggerNonUserCode, DefaultSettingValue("")]
		public string SelectedConnection
		{
			get
			{
				return (string)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(18963));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(18963), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, DefaultSettingValue("180"), UserScopedSetting]
		public int MainWindowSplitter
		{
			get
			{
				return (int)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(19000));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(19000), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, DefaultSettingValue("False"), UserScopedSetting]
		public bool AlwaysReload
		{
			get
			{
				return (bool)App.Dialogs.SingletonHolder90.Call(this, App.Dialogs.StringPool.ReadString(19037));
			}
			set
			{
				App.Dialogs.SingletonHolder101.Call(this, App.Dialogs.StringPool.ReadString(19037), value);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("60")]
		public int RefreshInterval
		{
			get
			{
				return (int)this["RefreshInterval"];
			}
			set
			{
				this["RefreshInterval"] = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public StringCollection CredentialList
		{
			get
			{
				return (StringCollection)this["CredentialList"];
			}
			set
			{
				this["CredentialList"] = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting]
		public StringCollection SearchExclusions
		{
			get
			{
				return (StringCollection)this["SearchExclusions"];
			}
			set
			{
				this["SearchExclusions"] = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("0")]
		public int saveSession
		{
			get
			{
				return (int)this["saveSession"];
			}
			set
			{
				this["saveSession"] = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("0")]
		public int saveSessionUsername
		{
			get
			{
				return (int)this["saveSessionUsername"];
			}
			set
			{
				this["saveSessionUsername"] = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("0")]
		public int saveSessionPass
		{
			get
			{
				return (int)this["saveSessionPass"];
			}
			set
			{
				this["saveSessionPass"] = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("0")]
		public int Exchange365Protocol
		{
			get
			{
				return (int)this["Exchange365Protocol"];
			}
			set
			{
				this["Exchange365Protocol"] = value;
			}
		}

		public Settings()
		{
		}

		private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
		{
		}

		private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
		{
		}
	}
}
namespace App.Dialogs
{
	internal sealed class TaskFailedEventArgs : EventArgs
	{
		internal Exception error;

		internal ToggleBase context;

		internal DateTime startTime;

		internal DateTime endTime;

		internal TaskFailedEventArgs()
		{
		}

		public ToggleBase Context
		{
			get
			{
				return this.context;
			}
		}

		public Exception Error
		{
			get
			{
				return this.error;
			}
		}
	}
}
