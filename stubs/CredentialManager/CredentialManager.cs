// Stand-in for the program's access to Windows Credential Manager, which needs a Windows DLL
// (advapi32) and cannot run here. It keeps each credential (target name, user name and secret) in a
// per-user file, credentials.xml in the user's application data folder; the secret is kept as
// given, not encrypted as Windows keeps it. A target that was never written cannot be read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace LordeTro.Shared.Infrastructure
{
	internal static class CredentialManager
	{
		private static readonly object SyncRoot = new object();

		private static readonly string StoreFile = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LordeTro", "ExchangeTasks365", "credentials.xml");

		internal static void WriteCredential(string target, string userName, string secret)
		{
			lock (SyncRoot)
			{
				XDocument store = Load();
				Find(store, target)?.Remove();
				store.Root.Add(new XElement("credential", new XAttribute("target", target), new XAttribute("user", userName ?? string.Empty), new XAttribute("secret", secret ?? string.Empty)));
				Directory.CreateDirectory(Path.GetDirectoryName(StoreFile));
				store.Save(StoreFile);
			}
		}

		internal static string ReadCredential(string target)
		{
			lock (SyncRoot)
			{
				XElement credential = Find(Load(), target);
				if (credential == null)
				{
					throw new KeyNotFoundException("No credential is stored for " + target + ".");
				}

				return (string)credential.Attribute("secret");
			}
		}

		internal static void DeleteCredential(string target)
		{
			lock (SyncRoot)
			{
				XDocument store = Load();
				XElement credential = Find(store, target);
				if (credential != null)
				{
					credential.Remove();
					store.Save(StoreFile);
				}
			}
		}

		private static XDocument Load()
		{
			return File.Exists(StoreFile) ? XDocument.Load(StoreFile) : new XDocument(new XElement("credentials"));
		}

		private static XElement Find(XDocument store, string target)
		{
			return store.Root.Elements("credential").FirstOrDefault(c => (string)c.Attribute("target") == target);
		}
	}
}
