/*
 * Runs one command per grid row. RunCommands may ask for confirmation, applies settings, then
 * builds a CmdletCommand from each row's ExchangeObjectFields and passes it to
 * ProcessCurrentCommand, which runs it directly, reuses cached parameter values or shows a task
 * dialog. ExecuteCommand runs the command through a PowerShellExecutor and appends its results.
 * The fields isPaused, isLoaded, isReady and executor carry state between the methods: SetRowState
 * resets the flags for each row, ExecuteCommand and the dialog outcome set them, and RunCommands
 * reads them to skip, wait, stop or record errors.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Windows.Forms;
using Microsoft.Win32;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;

#endregion

namespace App.Dialogs
{
	internal sealed partial class ExchangeTasksForm2 : Form
	{
		/// <summary>
		///   Runs the command built for each object row until all rows are done or a stop is requested.
		/// </summary>
		private void RunCommands()
		{
			var nodeName = bindingSource.GetSelectedNodeName();
			// Registry.GetValue gives null for a missing key or value, and the int? cast then
			// makes the comparison false, so only a stored match or a non-Exchange Online context
			// brings up the prompt.
			if ((Registry.GetValue(tasksHost.Settings.GetKeyName(StringPool.ReadString(10487)),
					StringPool.ReadString(1836), StringPool.ReadString(87977)) as int?) == BlobReader.ReadInt32(63148)
				|| !context.IsExchangeOnline)
			{
				if (!userInteraction.GetYesNo(null,
					string.Format(StringPool.ReadString(88014), Environment.NewLine, nodeName),
					(EventSeverity)BlobReader.ReadInt32(63152)))
				{
					// Declining returns before ApplySettings, so nothing changes.
					return;
				}
			}
			ApplySettings(nodeName);
			// currentIndex is not changed in this method, so the loop ends when another call
			// advances it or when isReady is set.
			while (batchSize > currentIndex && !isReady)
			{
				// currentPage and command are fields, so the helpers called below read this row's
				// values from them.
				currentPage = mainGrid[BlobReader.ReadInt32(63156), currentIndex].Value as ExchangeObjectFields;
				command = new CmdletCommand(currentPage.ExObjectIdentity, currentPath,
					currentPage.GetExtraProperty(currentPath), currentPage.ServerVersion);
				SetRowState(currentPage.ExObjectIndex,
					(StatusCodes.CodeSet02)(string.IsNullOrEmpty(command.Name)
						? BlobReader.ReadInt32(63164)
						: BlobReader.ReadInt32(63160)));
				// A command with no name is recorded without running anything.
				if (string.IsNullOrEmpty(command.Name))
				{
					HandleRecord((StatusCodes.CodeSet02)BlobReader.ReadInt32(63168), null);
				}
				else
				{
					ProcessCurrentCommand();
					// isLoaded is set by the second dialog outcome in ProcessCurrentCommand. The
					// row is then recorded and the loop moves on without waiting.
					if (isLoaded)
					{
						HandleRecord((StatusCodes.CodeSet02)BlobReader.ReadInt32(63172), null);
						continue;
					}
					// DoEvents keeps the form processing input until isPaused clears or a stop
					// sets isReady.
					while (isPaused && !isReady)
					{
						Application.DoEvents();
					}
					if (isReady)
					{
						break;
					}
					// Each error is followed by a newline, so errors "A" and "B" give "A\nB\n".
					if (executor != null && executor.Errors != null && executor.Errors.Count > BlobReader.ReadInt32(63176))
					{
						var errors = "";
						foreach (object error in executor.Errors)
						{
							errors = string.Concat(errors, error, Environment.NewLine);
						}
						HandleRecord((StatusCodes.CodeSet02)BlobReader.ReadInt32(63180), errors);
						continue;
					}
					HandleRecord((StatusCodes.CodeSet02)BlobReader.ReadInt32(63184), null);
				}
			}
			if (isReady)
			{
				HandleRecord((StatusCodes.CodeSet02)BlobReader.ReadInt32(63188), null);
			}
			StartSession();
		}

		/// <summary>
		///   Fills the parameters of the current command, from cached values or a dialog, and runs it.
		/// </summary>
		private void ProcessCurrentCommand()
		{
			if (!command.RequiresInput)
			{
				ExecuteCommand(command);
				return;
			}
			if (IsRunning)
			{
				var useCachedValues = BlobReader.ReadInt32(63192) != 0;
				// Cached values are used only when enough have been stored. Each parameter that is
				// not cached, or cannot apply to all rows, adds to missing. Once missing passes
				// the limit, the cache is dropped.
				if (parameterValues.Count > BlobReader.ReadInt32(63196))
				{
					useCachedValues = BlobReader.ReadInt32(63200) != 0;
					var missing = BlobReader.ReadInt32(63204);
					foreach (KeyValuePair<string, CmdletParameter> pair in command.Parameters)
					{
						// These two keys are skipped. The second also supplies ExchangeVersion
						// below.
						if (string.Equals(pair.Key, StringPool.ReadString(88033)))
						{
							continue;
						}
						if (string.Equals(pair.Key, StringPool.ReadString(47863)))
						{
							continue;
						}
						if (parameterValues.ContainsKey(command.Parameters[pair.Key].CmdletParameterName))
						{
							if (command.Parameters[pair.Key].CmdletParameterCanApplyToAll)
							{
								// Dialog-text parameters are rebuilt for the current row rather
								// than copied from the cache.
								if (command.Parameters[pair.Key].CmdletParameterIsDialogText)
								{
									command.Parameters[pair.Key].CmdletParameterValue =
										ExchangeDialogs.GetDialogText(command, currentPage, pair.Key);
									continue;
								}
								command.Parameters[pair.Key].CmdletParameterValue =
									parameterValues[command.Parameters[pair.Key].CmdletParameterName];
								continue;
							}
						}
						missing += BlobReader.ReadInt32(63208);
						if (missing > BlobReader.ReadInt32(63212))
						{
							useCachedValues = BlobReader.ReadInt32(63216) != 0;
							break;
						}
					}
				}
				if (useCachedValues)
				{
					command.ExchangeVersion =
						(ExchangeVersions)command.Parameters[StringPool.ReadString(47863)].CmdletParameterValue;
					ExecuteCommand(command);
					return;
				}
			}
			var dialogResult = ExchangeDialogs.ShowTaskDialog(command, this, currentPage, context, tasksHost);
			// The dialog result is shifted by a stored offset, so the cases map onto results 0, 1
			// and 2.
			switch ((int)dialogResult - BlobReader.ReadInt32(63220))
			{
				case 0:
					ExecuteCommand(command);
					return;
				case 1:
					isLoaded = BlobReader.ReadInt32(63224) != 0;
					return;
				case 2:
					ResetState();
					return;
				default:
					// Clearing executor makes RunCommands skip its error check for this row.
					executor = null;
					return;
			}
		}

		/// <summary>
		///   Runs the specified command and appends its results.
		/// </summary>
		/// <param name="cmdletCommand">The command to run.</param>
		private void ExecuteCommand(CmdletCommand cmdletCommand)
		{
			// Each run gets a new executor, and RunCommands reads the errors from it afterwards.
			executor = new PowerShellExecutor(context.Id);
			if (executor == null)
			{
				return;
			}
			try
			{
				isPaused = BlobReader.ReadInt32(63228) != 0;
				Collection<PSObject> results = executor.Execute(cmdletCommand, BlobReader.ReadInt32(63232) != 0);
				AppendResults(results);
				AppendLastResult(results);
			}
			catch (Exception ex)
			{
				userInteraction.ShowException(StringPool.ReadString(88048), ex,
					(EventSeverity)BlobReader.ReadInt32(63236));
				isReady = BlobReader.ReadInt32(63240) != 0;
			}
			finally
			{
				// Because this is assigned in finally, isPaused is reset whether Execute succeeds
				// or throws.
				isPaused = BlobReader.ReadInt32(63244) != 0;
			}
		}

		/// <summary>
		///   Selects the row and updates its status.
		/// </summary>
		/// <param name="rowIndex">The row index.</param>
		/// <param name="status">The row status.</param>
		private void SetRowState(int rowIndex, StatusCodes.CodeSet02 status)
		{
			// All three loop flags are reset at the start of each row's processing.
			isPaused = BlobReader.ReadInt32(63248) != 0;
			isLoaded = BlobReader.ReadInt32(63252) != 0;
			isReady = BlobReader.ReadInt32(63256) != 0;
			if ((int)status == BlobReader.ReadInt32(63260) || (int)status == BlobReader.ReadInt32(63264))
			{
				mainGrid.CurrentCell = mainGrid[BlobReader.ReadInt32(63268), rowIndex];
				return;
			}
			// With batchSize zero, only the progress bar is set.
			if (batchSize == 0)
			{
				progressBar.Value = BlobReader.ReadInt32(63272);
				return;
			}
			mainGrid.CurrentCell = mainGrid[BlobReader.ReadInt32(63276), rowIndex];
			UpdateStatusView(rowIndex, (StatusCodes.CodeSet02)BlobReader.ReadInt32(63280), null);
			refreshTimer.Start();
		}
	}
}
