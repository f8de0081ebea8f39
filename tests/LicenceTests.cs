using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;
using Xunit;

namespace ExchangeTasks365.Tests
{
	public class LicenceTests
	{
		[Fact]
		public void ValidateLicenseRefusesTheStandInsLicenceAndSaysWhy()
		{
			var ui = new RecordingUserInteraction();
			var host = HostBehindItsConstructor(ui, LicenseManager.Instance.GetLicense().GetFeatureDescription());

			Assert.False(host.ValidateLicense(UiResources.exchangeTasksModuleName));

			var message = Assert.Single(ui.Messages);
			Assert.Equal(EventSeverity.Error, message.Severity);
			Assert.Contains("Status: NotActivated", message.Text);
			Assert.Contains(LicenseManager.Instance.GetLicense().DetailedLicenseStatus, message.Text);
		}

		[Fact]
		public void ValidateLicenseWarnsOnceWhenTheLicensedFeaturesChange()
		{
			var ui = new RecordingUserInteraction();
			var host = HostBehindItsConstructor(ui, "features seen at the start");

			host.ValidateLicense();
			host.ValidateLicense();

			var warning = Assert.Single(ui.Messages, m => m.Severity == EventSeverity.Warning);
			Assert.Contains("features seen at the start", warning.Text);
			Assert.Equal(LicenseManager.Instance.GetLicense().GetFeatureDescription(), host.ProductInfo.FeatureDescription);
		}

		[Fact]
		public void ValidateModulesGivesAnInvalidLicenceWhenTheKeyIsRefused()
		{
			var modules = new List<LicenseModule> { new LicenseModule { Name = UiResources.exchangeTasksModuleName } };

			LicenseInfo result = LicenseExtensions.ValidateModules("any key", modules, null);

			Assert.Equal(LicenseInfo.Status.Invalid, result.LicenseStatus);
			Assert.Equal("Process License Fail. ---NotActivated", result.DetailedLicenseStatus);
		}

		[Fact]
		public void LicenceInformationDialogSavesTheConfirmationChoicesOnOk()
		{
			var settings = Domain.Settings.UISettings.Instance();
			bool ping = settings.ConfirmPing;
			using (var dialog = new LicenseInfoDialog(HostBehindItsConstructor(new RecordingUserInteraction(), "")))
			{
				dialog.Show();
				var box = (CheckBox)dialog.Controls.Find("CheckBoxPing", true)[0];
				Assert.True(box.Enabled);
				box.Checked = !ping;
				((Button)dialog.Controls.Find("OkButton", true)[0]).PerformClick();
			}

			settings.Reload();
			Assert.Equal(!ping, settings.ConfirmPing);
			settings.ConfirmPing = ping;
			settings.Save();
		}

		[Fact]
		public void AStringAndAnImageLoadFromTheProgramsResources()
		{
			Assert.Equal("The licence has not been checked.", UiResources.Warning_LicenseUnchecked);

			Bitmap banner = UiResources.sideBanner;
			Assert.Equal(new Size(16, 16), banner.Size);
		}

		/// <summary>
		/// LicenseHost's constructor shows the not-activated message in a message box; the tests
		/// start behind it with the user interaction and product data it would have set.
		/// </summary>
		private static LicenseHost HostBehindItsConstructor(IUserInteraction ui, string featureDescription)
		{
			var host = (LicenseHost)FormatterServices.GetUninitializedObject(typeof(LicenseHost));
			typeof(LicenseHost).GetProperty("UserInteraction").SetValue(host, ui);
			typeof(LicenseHost).GetProperty("ProductInfo").SetValue(host,
				new ProductInfo(new Version(1, 0), "", "", featureDescription, new List<LicenseModule>(), "", ""));
			return host;
		}
	}
}
