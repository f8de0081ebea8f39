using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using Xunit;
using static ExchangeTasks365.Tests.BehindTheChecks;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The recipient editors and cmdlet parameter dialogs that the router opens, each created behind the router as it
	/// would create it: the form directly, with the values the router hands it.
	/// </summary>
	public class RecipientEditorDialogsTests
	{
		/// <summary>
		/// These dialogs read the hidden table while their form is built, or (the last two) in
		/// their entry before the form is shown, so the job stops there.
		/// </summary>
		[Theory]
		[InlineData("ExchangeObjectDialog")]
		[InlineData("ExchangeObjectDialog2")]
		[InlineData("ExchangeObjectDialog3")]
		[InlineData("ExchangeObjectDialog5")]
		[InlineData("ExchangeObjectEditorForm")]
		[InlineData("ExchangeObjectSelectionForm")]
		[InlineData("RecipientSelectionForm")]
		[InlineData("CmdletParameterForm")]
		[InlineData("CmdletParametersForm")]
		[InlineData("ItemPickerDialog")]
		[InlineData("MaskedInputDialog")]
		[InlineData("ExchangeObjectDialog4")]
		[InlineData("CmdletParametersDialog")]
		public void JobStopsAtTheHiddenTableBeforeItsDialogShows(string dialog)
		{
			var ui = new RecordingUserInteraction();
			var fields = (ExchangeObjectFields)FormatterServices.GetUninitializedObject(typeof(ExchangeObjectFields));
			fields.DisplayName = "editors-ann";
			var connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Id = "editors-connection";
			var command = new CmdletCommand("editors-ann", "Set-Mailbox", "Mailbox", ExchangeVersions.Exchange2010);
			var jobs = new Dictionary<string, Action>
			{
				["ExchangeObjectDialog"] = () => Create<ExchangeObjectDialog>("editors-connection", false, ui),
				["ExchangeObjectDialog2"] = () => Create<ExchangeObjectDialog2>(ui),
				["ExchangeObjectDialog3"] = () => Create<ExchangeObjectDialog3>(ui),
				["ExchangeObjectDialog5"] = () => Create<ExchangeObjectDialog5>(ui),
				["ExchangeObjectEditorForm"] = () => Create<ExchangeObjectEditorForm>(ui),
				["ExchangeObjectSelectionForm"] = () => Create<ExchangeObjectSelectionForm>(ui),
				["RecipientSelectionForm"] = () => Create<RecipientSelectionForm>(ui),
				["CmdletParameterForm"] = () => Create<CmdletParameterForm>(ui),
				["CmdletParametersForm"] = () => Create<CmdletParametersForm>(ui),
				["ItemPickerDialog"] = () => Create<ItemPickerDialog>("editors-connection", ui),
				["MaskedInputDialog"] = () => Create<MaskedInputDialog>(ui),
				// These two forms are built; their entries read the table before showing them.
				["ExchangeObjectDialog4"] = () => ExchangeObjectDialog4.ShowExchangeObjectDialog(null, fields, command, connection, false, ui),
				["CmdletParametersDialog"] = () => CmdletParametersDialog.ShowCmdletParametersDialog(null, ui, fields, command, "editors-connection", false),
			};

			Exception stop = Record.Exception(jobs[dialog]);
			while (stop is TargetInvocationException)
			{
				stop = stop.InnerException;
			}

			Assert.Equal(typeof(StringPool).FullName, Assert.IsType<TypeInitializationException>(stop).TypeName);
			Assert.Contains("string and number table", Assert.IsType<InvalidOperationException>(stop.InnerException).Message);
			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void MailboxInputDialogAcceptsMatchingPasswordsOnGo()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<CmdletInputDialog>(ui))
			{
				Field<TextBox>(form, "txtPassword").Text = "editors-Secret1";
				Field<TextBox>(form, "txtConfirmPassword").Text = "editors-Secret1";
				Call(form, "onGo", form, EventArgs.Empty);

				Assert.Equal(DialogResult.OK, form.DialogResult);
			}

			Assert.Empty(ui.Messages);
		}
	}
}
