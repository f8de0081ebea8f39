/*
 * Maps a license's feature to display text and to an integer id, each through a switch over
 * LicenseInfo.Features.
 */
namespace App.Dialogs {
	using LordeTro.Shared.Infrastructure.Models;

	internal static class LicenseFeatureExtensions {
		internal static string GetFeatureDescription(this LicenseInfo license) {
			switch (license.Feature) {
				case LicenseInfo.Features.None:
					return "L M";
				case LicenseInfo.Features.PST:
					// PST is the only feature whose text depends on HasLyncRights; the other cases
					// ignore it.
					if (!license.HasLyncRights) {
						return "L M (no Lync rights)";
					}
					return "L M";
				case LicenseInfo.Features.PSTPlus:
					return "L M";
				case LicenseInfo.Features.LyncMigration:
					return "Lync Migration";
				case LicenseInfo.Features.GoogleApp:
					return "Google Apps";
				// Any feature value not listed above gets an empty description.
				default:
					return "";
			}
		}

		internal static int GetFeatureStringId(this LicenseInfo.Features license) {
			switch (license) {
				case LicenseInfo.Features.None:
					return 0;
				case LicenseInfo.Features.PST:
					return 1;
				case LicenseInfo.Features.PSTPlus:
					return 2;
				case LicenseInfo.Features.LyncMigration:
					return 4;
				case LicenseInfo.Features.GoogleApp:
					return 8;
				// Unlisted values return -99 instead of throwing.
				default:
					return -99;
			}
		}
	}
}
