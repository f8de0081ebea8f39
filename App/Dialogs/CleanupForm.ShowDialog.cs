/*
 * Shows the cleanup dialog for one Exchange object and, when the user confirms, turns the dialog's
 * control states into named values on a cmdlet command. RunExchangeDialog seeds the form from the
 * object and the alternate flag, sets the static ExchangeTasksForm2.IsRunning from the auto-run
 * check box, and shows the form modally. It writes values only when the returned result matches a
 * stored value. Several optional line sections are gathered into one list and stored as a single
 * string array. GetDisplayValue looks up the first two of those keys by name, so its output
 * follows the values written here.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class CleanupForm : Form
	{
		/// <summary>
		/// Returns the dialog's result unchanged. The command is changed only on the confirming
		/// branch, and only for keys whose controls are enabled.
		/// </summary>
		internal static DialogResult RunExchangeDialog(IWin32Window owner, IUserInteraction userInteraction, LordeTro.ExchangeTasks.Interfaces.IExchangeObject exchangeObject, CmdletCommand command, bool alternate)
		{
			CleanupForm dialog = new CleanupForm(userInteraction);
			DialogResult dialogResult;
			try
			{
				// The label shows the same object value that is later stored under the first key.
				InstanceHolder1222.Invoke(dialog.cacheHintLabel, SharedHolder126.Invoke(exchangeObject));
				// The alternate flag picks one of two pooled strings. The result, cast to int and
				// compared with a stored value, sets the auto-run check box's initial state.
				InstanceHolder056.Invoke(dialog.autoRunCheck, (int)InstanceHolder1292.Invoke(alternate, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(32688));
				// Static, shared state is taken from the check box just set in the step above,
				// before the form is shown. A change to the box in the dialog does not update it
				// here.
				ExchangeTasksForm2.IsRunning = InstanceHolder100.Invoke(dialog.autoRunCheck);
				// Shows the form modally over the owner. If this throws, the finally block still
				// runs and no command values are written.
				dialogResult = FernForgeSingleton.Invoke(dialog, owner);
				if ((int)dialogResult == BlobReader.ReadInt32(32692))
				{
					// Every write in this method uses the same pattern: take a collection from the
					// command, index it by a pooled key, and store a value there. A repeated key
					// overwrites the earlier value.
					SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(52925)), SharedHolder126.Invoke(exchangeObject));
					// Depending on defaultFilter, the second key gets either a path built from
					// defaultOutputPath and the object's value or defaultFilter itself.
					// GetDisplayValue always returns the built path.
					if (BufferToken.Call(defaultFilter))
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(52940)), LazyLedgerHolder.Call(defaultOutputPath, ChoiceBuilder.Call(SharedHolder126.Invoke(exchangeObject), StringPool.ReadString(52957))));
					}
					else
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(52940)), defaultFilter);
					}
					if (InstanceHolder100.Invoke(dialog.enableGeneral))
					{
						// The combo item is read only when the FernMarker value meets the stored
						// threshold. The formatCombo and secondCombo blocks repeat this guard.
						if (FernMarker.Invoke(dialog.ageUnitCombo) >= BlobReader.ReadInt32(32696))
						{
							SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(52966)), Quince.Invoke(InstanceHolder1172.Invoke(dialog.ageUnitCombo)));
						}
					}
					if (InstanceHolder100.Invoke(dialog.enableThirdCombo))
					{
						if (FernMarker.Invoke(dialog.formatCombo) >= BlobReader.ReadInt32(32700))
						{
							SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53023)), Quince.Invoke(InstanceHolder1172.Invoke(dialog.formatCombo)));
						}
					}
					// Two values are written only under compressCheck: the cache size and the
					// rename check box's state.
					if (InstanceHolder100.Invoke(dialog.compressCheck))
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(21614)), (object)Singleton43.Invoke(dialog.cacheSizeInput));
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53072)), (object)InstanceHolder100.Invoke(dialog.renameCheck));
					}
					// The auto-refresh value is written only when SingletonHolder0610.IsEnabled
					// accepts that check box.
					if (SingletonHolder0610.IsEnabled(dialog.autoRefreshCheck))
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53111)), (object)InstanceHolder100.Invoke(dialog.autoRefreshCheck));
					}
					// This key is written on every confirmed run, with no enabling check box.
					SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53142)), (object)InstanceHolder100.Invoke(dialog.showHiddenCheck));
					if (InstanceHolder100.Invoke(dialog.enableWarnings))
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53161)), FixedDirectoryHolder.Invoke(dialog.nameBox));
					}
					if (InstanceHolder100.Invoke(dialog.deleteSourceCheck))
					{
						if (FernMarker.Invoke(dialog.secondCombo) >= BlobReader.ReadInt32(32704))
						{
							SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53194)), Quince.Invoke(InstanceHolder1172.Invoke(dialog.secondCombo)));
						}
					}
					if (InstanceHolder100.Invoke(dialog.enableBottomList))
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53237)), CollectItemTexts(dialog.SeventhList));
					}
					if (InstanceHolder100.Invoke(dialog.aboutEnabledCheck))
					{
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53266)), CollectItemTexts(dialog.aboutList));
					}
					// Collects lines from up to five lists and four date pickers in a fixed order.
					// The order of the blocks below is the order of the final array.
					List<string> lines = InstanceHolder1033.Invoke();
					if (InstanceHolder100.Invoke(dialog.enableFirstList))
					{
						InstanceHolder85.Invoke(lines, BuildExportLines(dialog.FirstList, StringPool.ReadString(10655), BlobReader.ReadInt32(32708) != 0));
					}
					if (InstanceHolder100.Invoke(dialog.enableSecondList))
					{
						// Once the list holds more than the threshold, the same pooled string goes
						// in before the next section. Every later block repeats this step.
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32712))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder85.Invoke(lines, BuildExportLines(dialog.SecondList, StringPool.ReadString(53304), BlobReader.ReadInt32(32716) != 0));
					}
					if (InstanceHolder100.Invoke(dialog.enableThirdList))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32720))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder85.Invoke(lines, BuildExportLines(dialog.ThirdList, StringPool.ReadString(25553), BlobReader.ReadInt32(32724) != 0));
					}
					if (InstanceHolder100.Invoke(dialog.enableFourthList))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32728))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder85.Invoke(lines, BuildExportLines(dialog.FourthList, StringPool.ReadString(53313), BlobReader.ReadInt32(32732) != 0));
					}
					if (InstanceHolder100.Invoke(dialog.enableFifthList))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32736))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder85.Invoke(lines, BuildExportLines(dialog.FifthList, StringPool.ReadString(27220), BlobReader.ReadInt32(32740) != 0));
					}
					if (InstanceHolder100.Invoke(dialog.cacheEnabledCheck))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32744))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder85.Invoke(lines, BuildExportLines(dialog.SixthList, StringPool.ReadString(53318), BlobReader.ReadInt32(32748) != 0));
					}
					if (InstanceHolder100.Invoke(dialog.trackChangesCheck))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32752))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						// The date sections add one line each from BuildFileName. They pair the
						// start and to-date pickers with one prefix, the report and from-date
						// pickers with another, and alternate the two suffixes.
						InstanceHolder1003.Invoke(lines, BuildFileName(Holder131.Invoke(dialog.startDatePicker), StringPool.ReadString(53339), StringPool.ReadString(53348)));
					}
					if (InstanceHolder100.Invoke(dialog.previewCheck))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32756))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder1003.Invoke(lines, BuildFileName(Holder131.Invoke(dialog.reportDatePicker), StringPool.ReadString(53339), StringPool.ReadString(53355)));
					}
					if (InstanceHolder100.Invoke(dialog.toDateCheck))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32760))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder1003.Invoke(lines, BuildFileName(Holder131.Invoke(dialog.scheduleDatePicker), StringPool.ReadString(53362), StringPool.ReadString(53348)));
					}
					if (InstanceHolder100.Invoke(dialog.fromDateCheck))
					{
						if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32764))
						{
							InstanceHolder1003.Invoke(lines, StringPool.ReadString(53295));
						}
						InstanceHolder1003.Invoke(lines, BuildFileName(Holder131.Invoke(dialog.endDatePicker), StringPool.ReadString(53362), StringPool.ReadString(53355)));
					}
					// The array key is written only when the list's count passes the threshold, so
					// a run that adds no lines leaves that key untouched.
					if (TorchMarker.Invoke(lines) > BlobReader.ReadInt32(32768))
					{
						string[] array = new string[TorchMarker.Invoke(lines)];
						// Copies by hand: the start index and the step are read from stored
						// values, and the array is sized from the list's count.
						int index = BlobReader.ReadInt32(32772);
						List<string>.Enumerator enumerator = Filter.Invoke(lines);
						try
						{
							while (InstanceHolder91.Call(ref enumerator))
							{
								string line = Ulva.Call(ref enumerator);
								int slot = index;
								index = slot + BlobReader.ReadInt32(32776);
								array[slot] = line;
							}
						}
						finally
						{
							// Disposes the enumerator even if a copy step throws.
							enumerator.Dispose();
						}
						SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(53379)), array);
					}
				}
			}
			finally
			{
				// Runs whether the dialog was confirmed, cancelled or threw, so the form is always
				// passed to InstanceHolder146.
				if (dialog != null)
				{
					InstanceHolder146.Invoke(dialog);
				}
			}
			return dialogResult;
		}

		/// <summary>
		/// Uses the same two pooled keys that RunExchangeDialog writes first, and builds the same
		/// values for them.
		/// </summary>
		internal static string GetDisplayValue(LordeTro.ExchangeTasks.Interfaces.IExchangeObject exchangeObject, string mode)
		{
			if (Holder103.Call(mode, StringPool.ReadString(52925)))
			{
				return SharedHolder126.Invoke(exchangeObject);
			}
			if (Holder103.Call(mode, StringPool.ReadString(52940)))
			{
				return LazyLedgerHolder.Call(defaultOutputPath, ChoiceBuilder.Call(SharedHolder126.Invoke(exchangeObject), StringPool.ReadString(52957)));
			}
			// Any other mode, including null if Holder103 accepts it, gives an empty string rather
			// than an exception.
			return string.Empty;
		}
    }

}
