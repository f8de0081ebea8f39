/*
 * Checks this dialog's grouped inputs and sets an icon beside each group, closes the dialog with a
 * result, and drives dependent controls when checkboxes change or the form loads. ValidateInputs
 * runs seven separate checks in a row, each writing to one shared result flag and each calling
 * Juggler on its own icon, so no check skips the later ones. OkButton_Click depends on that flag
 * to pick between two DialogResult values. The checkbox handlers and OnLoad pass Singleton29
 * booleans built from InstanceHolder100, SingletonHolder0610.IsEnabled and
 * KeenHarborSingleton.IsActive on powerShellExecutor. LoadConfiguration sets mainParameterCheckBox
 * from a string read off exchangeObject.
 */
using System;

namespace App.Dialogs
{
	internal sealed partial class CmdletParametersDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// result starts from the value read at 57020, and each matching check overwrites it, so
		/// the return value is whatever the last matching check assigned, or the starting value if
		/// no check matched.
		/// </summary>
		private bool ValidateInputs()
		{
			bool result = BlobReader.ReadInt32(57020) != 0;
			// Because of &&, BufferToken.Call runs only when InstanceHolder100 returns true for
			// firstPagesCheck; because of ||, the combo is tested only when the test on the value
			// box returns false.
			if (InstanceHolder100.Invoke(firstPagesCheck) && (BufferToken.Call(FixedDirectoryHolder.Invoke(fourthParameterValue)) || BufferToken.Call(FixedDirectoryHolder.Invoke(fourthParameterCombo))))
			{
				// Every check has the same shape: a match assigns result and calls Juggler with
				// one value, and no match calls Juggler with another value, so the icon is set on
				// both paths.
				result = (BlobReader.ReadInt32(57024) != 0);
				Juggler.Invoke(helpIcon, BlobReader.ReadInt32(57028) != 0);
			}
			else
			{
				Juggler.Invoke(helpIcon, BlobReader.ReadInt32(57032) != 0);
			}
			if (InstanceHolder100.Invoke(secondParameterCheckBox) && (BufferToken.Call(FixedDirectoryHolder.Invoke(firstPortNumeric)) || BufferToken.Call(FixedDirectoryHolder.Invoke(secondParameterCombo))))
			{
				result = (BlobReader.ReadInt32(57036) != 0);
				Juggler.Invoke(errorIcon, BlobReader.ReadInt32(57040) != 0);
			}
			else
			{
				Juggler.Invoke(errorIcon, BlobReader.ReadInt32(57044) != 0);
			}
			if (InstanceHolder100.Invoke(secondAddressCheck) && (BufferToken.Call(FixedDirectoryHolder.Invoke(secondPortNumeric)) || BufferToken.Call(FixedDirectoryHolder.Invoke(secondaryServerCombo))))
			{
				result = (BlobReader.ReadInt32(57048) != 0);
				Juggler.Invoke(warningIcon, BlobReader.ReadInt32(57052) != 0);
			}
			else
			{
				Juggler.Invoke(warningIcon, BlobReader.ReadInt32(57056) != 0);
			}
			// This check has no checkbox guard and always runs; it matches when BufferToken.Call
			// is true for the text or when the number parsed from it lies above the bound at 57060
			// or below the bound at 57064, and ParseNumber is reached only when BufferToken.Call
			// returned false.
			if (BufferToken.Call(FixedDirectoryHolder.Invoke(commandPathBox)) || (SingletonHolder041.ParseNumber(FixedDirectoryHolder.Invoke(commandPathBox)) > BlobReader.ReadInt32(57060) || SingletonHolder041.ParseNumber(FixedDirectoryHolder.Invoke(commandPathBox)) < BlobReader.ReadInt32(57064)))
			{
				result = (BlobReader.ReadInt32(57068) != 0);
				Juggler.Invoke(stepIcon, BlobReader.ReadInt32(57072) != 0);
			}
			else
			{
				Juggler.Invoke(stepIcon, BlobReader.ReadInt32(57076) != 0);
			}
			// Unlike the other guarded checks, this one matches when InstanceHolder100 returns
			// false for firstParameterCheckBox.
			if (!InstanceHolder100.Invoke(firstParameterCheckBox) && (BufferToken.Call(FixedDirectoryHolder.Invoke(firstParameterValueBox)) || BufferToken.Call(FixedDirectoryHolder.Invoke(firstParameterCombo))))
			{
				result = (BlobReader.ReadInt32(57080) != 0);
				Juggler.Invoke(headerIcon, BlobReader.ReadInt32(57084) != 0);
			}
			else
			{
				Juggler.Invoke(headerIcon, BlobReader.ReadInt32(57088) != 0);
			}
			// Here the text and combo are tested before the checkbox, so BufferToken.Call runs
			// even when the checkbox would rule the group out.
			if ((BufferToken.Call(FixedDirectoryHolder.Invoke(fifthParameterValue)) || BufferToken.Call(FixedDirectoryHolder.Invoke(fifthParameterCombo))) && InstanceHolder100.Invoke(fifthParameterCheckBox))
			{
				result = (BlobReader.ReadInt32(57092) != 0);
				Juggler.Invoke(statusIcon, BlobReader.ReadInt32(57096) != 0);
			}
			else
			{
				Juggler.Invoke(statusIcon, BlobReader.ReadInt32(57100) != 0);
			}
			if (InstanceHolder100.Invoke(secondaryEnabledCheck) && (BufferToken.Call(FixedDirectoryHolder.Invoke(fourthPortNumeric)) || BufferToken.Call(FixedDirectoryHolder.Invoke(secondaryDomainCombo))))
			{
				result = (BlobReader.ReadInt32(57104) != 0);
				Juggler.Invoke(hintIcon, BlobReader.ReadInt32(57108) != 0);
			}
			else
			{
				Juggler.Invoke(hintIcon, BlobReader.ReadInt32(57112) != 0);
			}
			return result;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			if (this.ValidateInputs())
			{
				Buttress.Call(this, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(57116));
				return;
			}
			// On a failed validation a message goes out through userInteraction with
			// CellToken.Call's result and a severity read from the blob, and the dialog is then
			// closed with a second DialogResult, so both paths close it.
			CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(57120), BlobReader.ReadInt32(57124) != 0);
			Buttress.Call(this, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(57128));
		}

		/// <summary>
		/// Hands the close to ExchangeHelpers.ConfirmAndClose together with userInteraction.
		/// </summary>
		private void HelpButton_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}

		private void EnableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The three CheckedChanged handlers share one order: set the value control, call Elm
			// on the combo, then set the combo; the non-short-circuit & makes IsEnabled run even
			// when the checkbox test is false.
			Singleton29.Invoke(fourthParameterValue, InstanceHolder100.Invoke(firstPagesCheck) & SingletonHolder0610.IsEnabled(firstPagesCheck));
			Elm.Invoke(fourthParameterCombo, BlobReader.ReadInt32(57184));
			Singleton29.Invoke(fourthParameterCombo, InstanceHolder100.Invoke(firstPagesCheck) & SingletonHolder0610.IsEnabled(firstPagesCheck));
		}

		private void SecondCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Singleton29.Invoke(firstPortNumeric, InstanceHolder100.Invoke(secondParameterCheckBox) & SingletonHolder0610.IsEnabled(secondParameterCheckBox));
			Elm.Invoke(secondParameterCombo, BlobReader.ReadInt32(57188));
			Singleton29.Invoke(secondParameterCombo, InstanceHolder100.Invoke(secondParameterCheckBox) & SingletonHolder0610.IsEnabled(secondParameterCheckBox));
		}

		private void ThirdCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Singleton29.Invoke(secondPortNumeric, InstanceHolder100.Invoke(secondAddressCheck) & SingletonHolder0610.IsEnabled(secondAddressCheck));
			Elm.Invoke(secondaryServerCombo, BlobReader.ReadInt32(57192));
			Singleton29.Invoke(secondaryServerCombo, InstanceHolder100.Invoke(secondAddressCheck) & SingletonHolder0610.IsEnabled(secondAddressCheck));
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Each flag here turns firstParameterCheckBox's state into 0 or 1 and compares it with
			// a blob value.
			Singleton29.Invoke(notesLabel, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57196));
			Singleton29.Invoke(thirdParameterLabel, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57200));
			Singleton29.Invoke(firstParameterValueBox, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57204));
			// When firstParameterCheckBox gives true the flag is just the value at 57212 being
			// nonzero; otherwise it comes from comparing KeenHarborSingleton.IsActive, turned into
			// 0 or 1, with the value at 57208.
			Singleton29.Invoke(fifthParameterCheckBox, (!InstanceHolder100.Invoke(firstParameterCheckBox) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57208) ? 1 : 0) : BlobReader.ReadInt32(57212)) != 0);
			Singleton29.Invoke(secondaryEnabledCheck, (InstanceHolder100.Invoke(firstParameterCheckBox) ? BlobReader.ReadInt32(57220) : ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57216) ? 1 : 0)) != 0);
			Elm.Invoke(firstParameterCombo, BlobReader.ReadInt32(57224));
			Singleton29.Invoke(firstParameterCombo, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57228));
			Singleton29.Invoke(firstAddressCheck, (InstanceHolder100.Invoke(firstParameterCheckBox) ? BlobReader.ReadInt32(57236) : ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57232) ? 1 : 0)) != 0);
			// The fifth value and combo, and below the secondary domain and port, use the executor
			// comparison only when firstParameterCheckBox gives false and their own checkbox gives
			// true; in every other case a fixed blob value applies.
			Singleton29.Invoke(fifthParameterValue, (!InstanceHolder100.Invoke(firstParameterCheckBox) && InstanceHolder100.Invoke(fifthParameterCheckBox) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57240) ? 1 : 0) : BlobReader.ReadInt32(57244)) != 0);
			Singleton29.Invoke(fifthParameterCombo, (!InstanceHolder100.Invoke(firstParameterCheckBox) && InstanceHolder100.Invoke(fifthParameterCheckBox) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57248) ? 1 : 0) : BlobReader.ReadInt32(57252)) != 0);
			Singleton29.Invoke(secondaryDomainCombo, (!InstanceHolder100.Invoke(firstParameterCheckBox) && InstanceHolder100.Invoke(secondaryEnabledCheck) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57256) ? 1 : 0) : BlobReader.ReadInt32(57260)) != 0);
			Singleton29.Invoke(fourthPortNumeric, (!InstanceHolder100.Invoke(firstParameterCheckBox) && InstanceHolder100.Invoke(secondaryEnabledCheck) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57264) ? 1 : 0) : BlobReader.ReadInt32(57268)) != 0);
			// The early return leaves these three checkboxes as they are unless
			// firstParameterCheckBox gives true.
			if (!InstanceHolder100.Invoke(firstParameterCheckBox))
			{
				return;
			}
			InstanceHolder056.Invoke(firstAddressCheck, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57272));
			InstanceHolder056.Invoke(fifthParameterCheckBox, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57276));
			InstanceHolder056.Invoke(secondaryEnabledCheck, (InstanceHolder100.Invoke(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57280));
		}

		private void OnSelectionChanged(object sender, EventArgs e)
		{
			// Writes into a static member, so every reader of ExchangeTasksForm2.IsRunning sees
			// the latest confirmCheckBox state from this dialog.
			ExchangeTasksForm2.IsRunning = InstanceHolder100.Invoke(confirmCheckBox);
		}

		private void LoadConfiguration()
		{
			string str = InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(14586));
			// A string that BufferToken.Call rejects is compared by Holder103.Call with a pooled
			// string; otherwise the checkbox gets a fixed default from the blob.
			if (!BufferToken.Call(str))
			{
				InstanceHolder056.Invoke(mainParameterCheckBox, Holder103.Call(str, StringPool.ReadString(12417)));
			}
			else
			{
				InstanceHolder056.Invoke(mainParameterCheckBox, BlobReader.ReadInt32(57284) != 0);
			}
			// This runs after either branch above, so for an active executor Singleton29 is
			// applied on top of whichever value the checkbox just got.
			if (KeenHarborSingleton.IsActive(powerShellExecutor))
			{
				Singleton29.Invoke(mainParameterCheckBox, BlobReader.ReadInt32(57288) != 0);
			}
		}
	}
}
