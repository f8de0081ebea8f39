/*
 * Chooses and opens the Windows Forms dialog that matches a cmdlet command, and supplies the
 * display text some of those dialogs need. Every choice goes through IsKey, which compares a value
 * taken from the command with a string read from StringPool by numeric key. The first check that
 * matches decides which dialog's static method runs, and its DialogResult is passed straight back.
 * ShowConnectionDialog chooses by the command's type value alone, ShowTaskDialog by its name value
 * and then, for some names, by its type value, and GetDialogText by the name value alone. When
 * nothing matches, the two dialog methods return a DialogResult cast from an integer read by
 * BlobReader, and GetDialogText returns an empty string.
 */
using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.ExchangeTasks.Interfaces;

namespace App.Dialogs
{
	internal sealed class ExchangeDialogs
	{
		#region Сравнение значения команды с ключом из пула строк
		/// <summary>
		/// Returns Holder103.Call's result for the given value and the pool string stored under
		/// key. The pool string is read again on every call, so a long chain of checks reads the
		/// pool once per check until one matches.
		/// </summary>
		private static bool IsKey(string value, int key)
		{
			return Holder103.Call(value, StringPool.ReadString(key));
		}
		#endregion

		#region Метод для вызова окна подключения по имени
		/// <summary>
		/// Opens the connection dialog for a command, choosing by the command's type value only;
		/// owner, name, command and connection are handed to the chosen dialog as they are.
		/// </summary>
		internal static DialogResult ShowConnectionDialog(CmdletCommand command, IWin32Window owner, string name, IExchangeConnection connection, IExchangeTasksHost host)
		{
			// The type value is read once and reused by both checks below.
			string commandType = Holder52.Get(command);
			// Checks run in order and the first match returns. CommandDialog3 receives Holder79's
			// result for the connection instead of the connection object itself.
			if (IsKey(commandType, 15451))
			{
				return CommandDialog3.ShowCommandDialog(owner, Holder05.Get(host), name, command, Holder79.Invoke(connection));
			}
			if (IsKey(commandType, 15284))
			{
				// The flag comes from the host through Zephyr and SingletonHolder26 with pool key
				// 10487; ShowTaskDialog derives the same flag the same way.
				bool optionEnabled = SingletonHolder26.Invoke(Zephyr.Invoke(host), StringPool.ReadString(10487));
				return ExchangeConnectionDialog.ShowConnectionDialog(owner, name, command, connection, optionEnabled, Holder05.Get(host));
			}
			// Neither key matched, so no dialog is shown and the result is the integer BlobReader
			// returns for argument 76020, cast to DialogResult.
			return (DialogResult)BlobReader.ReadInt32(76020);
		}
		#endregion

		#region Метод для выбора и вызова окна задачи по команде
		/// <summary>
		/// Opens the task dialog for a command. Each check compares the command's name value, and
		/// some names then pick a dialog by the command's type value. The first branch that returns
		/// ends the search, so branch order decides which dialog wins when more than one check
		/// could match.
		/// </summary>
		internal static DialogResult ShowTaskDialog(CmdletCommand command, IWin32Window owner, ExchangeObjectFields fields, ExchangeConnection connection, IExchangeTasksHost host)
		{
			// All five inputs below are computed before any check, even though most dialogs use
			// only some of them. connectionName is the string passed to dialogs that do not take
			// the ExchangeConnection object.
			string connectionName = IvoryIsletSingleton.Invoke(connection);
			bool optionEnabled = SingletonHolder26.Invoke(Zephyr.Invoke(host), StringPool.ReadString(10487));
			string commandName = Singleton45.Invoke(command);
			string commandType = Holder52.Get(command);
			// userInteraction comes from Holder05, the same source ShowConnectionDialog passes to
			// its dialogs.
			var userInteraction = Holder05.Get(host);

			if (IsKey(commandName, 16777))
			{
				return ExchangeOptionsForm2.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
			}
			// Keys 18283 and 18238 open the same dialog with the same arguments.
			if (IsKey(commandName, 18283))
			{
				return ExchangeObjectDialog4.ShowExchangeObjectDialog(owner, fields, command, connection, optionEnabled, userInteraction);
			}
			if (IsKey(commandName, 18238))
			{
				return ExchangeObjectDialog4.ShowExchangeObjectDialog(owner, fields, command, connection, optionEnabled, userInteraction);
			}
			if (IsKey(commandName, 18373))
			{
				return CmdletRunnerForm2.RunCmdlet(owner, fields, command, connectionName, optionEnabled, userInteraction);
			}
			if (IsKey(commandName, 16703))
			{
				return ExchangeTaskDialog3.ShowExportDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
			}
			if (IsKey(commandName, 17127))
			{
				return SettingsForm.ShowExchangeDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
			}
			if (IsKey(commandName, 16435))
			{
				return CommandOutputDialog.ShowCommandResult(owner, userInteraction, fields, command, connectionName);
			}
			if (IsKey(commandName, 15284))
			{
				return CommandRunnerForm.RunCommand(owner, fields, command, connectionName, userInteraction);
			}
			// A name match is not enough here. With name key 15375 but a type matching neither
			// 15346 nor 16857, control falls through, and the later name check for 15375 near the
			// end can still open ExchangeConnectionForm.
			if (IsKey(commandName, 15375))
			{
				if (IsKey(commandType, 15346))
				{
					return ExchangeObjectDialog.ShowExchangeObjectDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 16857))
				{
					return CmdletParameterForm.Show(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
			}
			// Either name key opens ExchangeObjectForm, which receives no connection details and
			// no option flag.
			if (IsKey(commandName, 17225) || IsKey(commandName, 15315))
			{
				return ExchangeObjectForm.ShowExchangeDialog(owner, userInteraction, fields, command);
			}
			if (IsKey(commandName, 16061))
			{
				return ItemPickerDialog.ShowDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
			}
			if (IsKey(commandName, 15966))
			{
				if (IsKey(commandType, 15929))
				{
					return ExchangeTaskDialog.ShowExchangeTaskDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 15997))
				{
					return CmdletParametersForm.ShowCmdletDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
			}
			if (IsKey(commandName, 16303))
			{
				return ExchangeOptionsForm4.ShowExchangeDialog(owner, fields, command, connection, optionEnabled, userInteraction);
			}
			if (IsKey(commandName, 16361))
			{
				return ExportOptionsForm.ShowExportOptions(owner, userInteraction, fields, command, optionEnabled);
			}
			if (IsKey(commandName, 16931))
			{
				return CleanupForm.RunExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
			}
			if (IsKey(commandName, 17025))
			{
				return ExchangeOptionsForm3.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
			}
			if (IsKey(commandName, 18123))
			{
				if (IsKey(commandType, 18090))
				{
					return ExchangeOptionsForm.ShowExchangeOptions(owner, userInteraction, fields, command, connection, optionEnabled);
				}
			}
			// Name key 15906 has the widest set of type-specific dialogs. If none of its ten type
			// keys matches, the search continues with the remaining name checks.
			if (IsKey(commandName, 15906))
			{
				if (IsKey(commandType, 15881))
				{
					return ExchangeOptionsForm5.Prompt(owner, fields, command, optionEnabled);
				}
				if (IsKey(commandType, 18061))
				{
					return CmdletParametersDialog.ShowCmdletParametersDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17728))
				{
					return ExchangeObjectDialog5.EditExchangeObject(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17697))
				{
					return ExchangeObjectDialog2.ShowExchangeDialog(owner, userInteraction, fields, command, connectionName);
				}
				if (IsKey(commandType, 17971))
				{
					return ExchangeObjectDialog3.ShowEditor(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 17779))
				{
					return ExchangeObjectSelectionForm.ShowSelectionDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 18004))
				{
					return ExchangeTaskDialog2.ShowTaskDialog(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 18152))
				{
					return ExchangeObjectForm2.ShowEditor(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17838))
				{
					return ExchangeObjectEditorForm.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
				}
				if (IsKey(commandType, 18438))
				{
					return MaskedInputDialog.PromptForValue(owner, userInteraction, fields, command, optionEnabled);
				}
			}
			if (IsKey(commandName, 16131))
			{
				if (IsKey(commandType, 16086))
				{
					return RecipientSelectionForm.ShowRecipientDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
			}
			if (IsKey(commandName, 16225))
			{
				if (IsKey(commandType, 16174))
				{
					return ExchangeTaskForm.ShowExchangeTaskDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
			}
			// Name keys 15736, 14977, 17461 and 17367 share the type keys 17697, 17728, 17779 and
			// 17838 and open the same dialogs for them, though the checks come in different
			// orders. 17461 adds two more type keys for rule dialogs.
			if (IsKey(commandName, 15736))
			{
				if (IsKey(commandType, 17728))
				{
					return ExchangeObjectDialog5.EditExchangeObject(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17697))
				{
					return ExchangeObjectDialog2.ShowExchangeDialog(owner, userInteraction, fields, command, connectionName);
				}
				if (IsKey(commandType, 17779))
				{
					return ExchangeObjectSelectionForm.ShowSelectionDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 17838))
				{
					return ExchangeObjectEditorForm.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
				}
			}
			if (IsKey(commandName, 14977))
			{
				if (IsKey(commandType, 17697))
				{
					return ExchangeObjectDialog2.ShowExchangeDialog(owner, userInteraction, fields, command, connectionName);
				}
				if (IsKey(commandType, 17728))
				{
					return ExchangeObjectDialog5.EditExchangeObject(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17779))
				{
					return ExchangeObjectSelectionForm.ShowSelectionDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 17838))
				{
					return ExchangeObjectEditorForm.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
				}
			}
			if (IsKey(commandName, 17461))
			{
				if (IsKey(commandType, 17697))
				{
					return ExchangeObjectDialog2.ShowExchangeDialog(owner, userInteraction, fields, command, connectionName);
				}
				if (IsKey(commandType, 17728))
				{
					return ExchangeObjectDialog5.EditExchangeObject(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17779))
				{
					return ExchangeObjectSelectionForm.ShowSelectionDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 17838))
				{
					return ExchangeObjectEditorForm.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
				}
				if (IsKey(commandType, 17881))
				{
					return DynamicGroupRuleForm2.ShowRuleDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 17922))
				{
					return DynamicGroupRuleForm3.ShowRuleDialog(owner, userInteraction, fields, command, optionEnabled);
				}
			}
			if (IsKey(commandName, 17367))
			{
				if (IsKey(commandType, 17697))
				{
					return ExchangeObjectDialog2.ShowExchangeDialog(owner, userInteraction, fields, command, connectionName);
				}
				if (IsKey(commandType, 17728))
				{
					return ExchangeObjectDialog5.EditExchangeObject(owner, userInteraction, fields, command, connectionName, optionEnabled);
				}
				if (IsKey(commandType, 17779))
				{
					return ExchangeObjectSelectionForm.ShowSelectionDialog(owner, fields, command, connection, optionEnabled, userInteraction);
				}
				if (IsKey(commandType, 17838))
				{
					return ExchangeObjectEditorForm.ShowExchangeDialog(owner, userInteraction, fields, command, optionEnabled);
				}
			}
			// ShowConnectionDialog matches key 15451 against the type value, but this branch
			// matches it against the name value. It also passes InstanceHolder45's result for
			// fields instead of a connection.
			if (IsKey(commandName, 15451))
			{
				return CommandDialog3.ShowCommandDialog(owner, userInteraction, InstanceHolder45.Invoke(fields), command, connectionName);
			}
			if (IsKey(commandName, 15639))
			{
				return LicenseAssignmentForm.ShowLicenseDialog(owner, fields, command, connection, userInteraction);
			}
			// Name keys 121580, 15676 and 15503 all open CmdletInputDialog. It is the only dialog
			// here that receives the whole host rather than values derived from it.
			if (IsKey(commandName, 121580))
			{
				return CmdletInputDialog.ShowCmdletDialog(owner, fields, command, connection, host);
			}
			if (IsKey(commandName, 15676))
			{
				return CmdletInputDialog.ShowCmdletDialog(owner, fields, command, connection, host);
			}
			if (IsKey(commandName, 15503))
			{
				return CmdletInputDialog.ShowCmdletDialog(owner, fields, command, connection, host);
			}
			if (IsKey(commandName, 15315))
			{
				// ExchangeConnectionDialog3 gets Singleton12's result for the host where most
				// other dialogs get the option flag.
				return ExchangeConnectionDialog3.ShowConnectionDialog(owner, fields, command, connection, Singleton12.Invoke(host), userInteraction);
			}
			if (IsKey(commandName, 15375))
			{
				return ExchangeConnectionForm.ShowConnectionDialog(owner, fields, command, connection, optionEnabled, userInteraction);
			}
			// No branch returned, so the result is the integer BlobReader returns for argument
			// 76024, cast to DialogResult. ShowConnectionDialog uses 76020 instead.
			return (DialogResult)BlobReader.ReadInt32(76024);
		}
		#endregion

		#region Метод получения текста для окна по команде
		/// <summary>
		/// Returns the text a dialog shows for one attribute of the given fields, choosing the
		/// resolver by the command's name value; attributeName is passed through as it is.
		/// </summary>
		internal static string GetDialogText(CmdletCommand command, ExchangeObjectFields fields, string attributeName)
		{
			string text = string.Empty;
			string commandName = Singleton45.Invoke(command);
			if (IsKey(commandName, 17025))
			{
				return ExchangeOptionsForm3.ResolveExchangeName(fields, attributeName);
			}
			if (IsKey(commandName, 16931))
			{
				return CleanupForm.GetDisplayValue(fields, attributeName);
			}
			// Keys 121580, 15676, 15503 and 15639 all resolve text through CmdletInputDialog,
			// although in ShowTaskDialog key 15639 opens LicenseAssignmentForm instead.
			if (IsKey(commandName, 121580))
			{
				return CmdletInputDialog.GetObjectAttribute(fields, attributeName);
			}
			if (IsKey(commandName, 15676))
			{
				return CmdletInputDialog.GetObjectAttribute(fields, attributeName);
			}
			if (IsKey(commandName, 15503))
			{
				return CmdletInputDialog.GetObjectAttribute(fields, attributeName);
			}
			if (IsKey(commandName, 15639))
			{
				return CmdletInputDialog.GetObjectAttribute(fields, attributeName);
			}
			// No name key matched, so the caller gets the empty string set at the start, never
			// null.
			return text;
		}
		#endregion
	}
}
