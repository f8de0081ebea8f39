using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace App.Dialogs
{
	/// <summary>
	/// Keeps a connection's password encrypted for the current user (Windows data protection),
	/// and gives it back in clear or as a secure string where a connection needs it.
	/// </summary>
	internal static class PasswordHelper
	{
		internal static string Encrypt(string password)
		{
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
		}

		internal static string Decrypt(string encrypted)
		{
			return string.IsNullOrEmpty(encrypted) ? "" : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(encrypted), null, DataProtectionScope.CurrentUser));
		}

		internal static SecureString ToSecureString(string encrypted)
		{
			return ExchangeHelpers.ToSecureString(Decrypt(encrypted));
		}
	}
}
