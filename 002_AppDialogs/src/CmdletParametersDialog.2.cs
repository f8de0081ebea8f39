using System;

namespace App.Dialogs
{
	internal sealed partial class CmdletParametersDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs every check instead of stopping at the first failure, so each invalid group gets
		/// its icon updated on one pass. The return value is only the combined outcome; any single
		/// failing group sets it and no later group can restore it.
		/// </summary>
		private bool ValidateInputs()
		{
			// The starting value of the result comes from a stored constant, not a literal, so the
			// pass/fail meaning of every branch below depends on those stored values.
			bool result = BlobReader.ReadInt32(57020) != 0;
			// A group is checked only while its check box is ticked; an empty value or an empty
			// combo selection then counts as invalid.
			if (InstanceHolder100.IsChecked(firstPagesCheck) && (BufferToken.IsEmpty(FixedDirectoryHolder.GetText(fourthParameterValue)) || BufferToken.IsEmpty(FixedDirectoryHolder.GetText(fourthParameterCombo))))
			{
				result = (BlobReader.ReadInt32(57024) != 0);
				Juggler.SetVisible(helpIcon, BlobReader.ReadInt32(57028) != 0);
			}
			else
			{
				Juggler.SetVisible(helpIcon, BlobReader.ReadInt32(57032) != 0);
			}
			if (InstanceHolder100.IsChecked(secondParameterCheckBox) && (BufferToken.IsEmpty(FixedDirectoryHolder.GetText(firstPortNumeric)) || BufferToken.IsEmpty(FixedDirectoryHolder.GetText(secondParameterCombo))))
			{
				result = (BlobReader.ReadInt32(57036) != 0);
				Juggler.SetVisible(errorIcon, BlobReader.ReadInt32(57040) != 0);
			}
			else
			{
				Juggler.SetVisible(errorIcon, BlobReader.ReadInt32(57044) != 0);
			}
			if (InstanceHolder100.IsChecked(secondAddressCheck) && (BufferToken.IsEmpty(FixedDirectoryHolder.GetText(secondPortNumeric)) || BufferToken.IsEmpty(FixedDirectoryHolder.GetText(secondaryServerCombo))))
			{
				result = (BlobReader.ReadInt32(57048) != 0);
				Juggler.SetVisible(warningIcon, BlobReader.ReadInt32(57052) != 0);
			}
			else
			{
				Juggler.SetVisible(warningIcon, BlobReader.ReadInt32(57056) != 0);
			}
			// The command path box is always checked, even with no box ticked. It must be
			// non-empty and parse to a number inside the stored lower and upper bounds, so the
			// parsed value is compared against both.
			if (BufferToken.IsEmpty(FixedDirectoryHolder.GetText(commandPathBox)) || (SingletonHolder041.ParseNumber(FixedDirectoryHolder.GetText(commandPathBox)) > BlobReader.ReadInt32(57060) || SingletonHolder041.ParseNumber(FixedDirectoryHolder.GetText(commandPathBox)) < BlobReader.ReadInt32(57064)))
			{
				result = (BlobReader.ReadInt32(57068) != 0);
				Juggler.SetVisible(stepIcon, BlobReader.ReadInt32(57072) != 0);
			}
			else
			{
				Juggler.SetVisible(stepIcon, BlobReader.ReadInt32(57076) != 0);
			}
			// This group is inverted: its fields are required when the first parameter check box
			// is not ticked, matching the load logic that enables them in that state.
			if (!InstanceHolder100.IsChecked(firstParameterCheckBox) && (BufferToken.IsEmpty(FixedDirectoryHolder.GetText(firstParameterValueBox)) || BufferToken.IsEmpty(FixedDirectoryHolder.GetText(firstParameterCombo))))
			{
				result = (BlobReader.ReadInt32(57080) != 0);
				Juggler.SetVisible(headerIcon, BlobReader.ReadInt32(57084) != 0);
			}
			else
			{
				Juggler.SetVisible(headerIcon, BlobReader.ReadInt32(57088) != 0);
			}
			// The operands are in a different order from the other groups, but the rule is the
			// same: the fields are required only when the fifth parameter box is ticked.
			if ((BufferToken.IsEmpty(FixedDirectoryHolder.GetText(fifthParameterValue)) || BufferToken.IsEmpty(FixedDirectoryHolder.GetText(fifthParameterCombo))) && InstanceHolder100.IsChecked(fifthParameterCheckBox))
			{
				result = (BlobReader.ReadInt32(57092) != 0);
				Juggler.SetVisible(statusIcon, BlobReader.ReadInt32(57096) != 0);
			}
			else
			{
				Juggler.SetVisible(statusIcon, BlobReader.ReadInt32(57100) != 0);
			}
			if (InstanceHolder100.IsChecked(secondaryEnabledCheck) && (BufferToken.IsEmpty(FixedDirectoryHolder.GetText(fourthPortNumeric)) || BufferToken.IsEmpty(FixedDirectoryHolder.GetText(secondaryDomainCombo))))
			{
				result = (BlobReader.ReadInt32(57104) != 0);
				Juggler.SetVisible(hintIcon, BlobReader.ReadInt32(57108) != 0);
			}
			else
			{
				Juggler.SetVisible(hintIcon, BlobReader.ReadInt32(57112) != 0);
			}
			// A dialog result is set only by the OK handler below; this method changes icons and
			// nothing else.
			return result;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// When validation fails, a message is shown first and a dialog result is still set
			// afterwards, so the caller gets a result on both paths.
			if (this.ValidateInputs())
			{
				Buttress.SetDialogResult(this, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(57116));
				return;
			}
			CoreQueueHolder.ShowMessage(userInteraction, null, CellToken.GetMessage(), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(57120), BlobReader.ReadInt32(57124) != 0);
			Buttress.SetDialogResult(this, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(57128));
		}

		private void HelpButton_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}

		private void EnableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Each field is enabled only while its box is both ticked and enabled itself, so a box
			// that was disabled while ticked does not leave its fields open for editing.
			Singleton29.SetEnabled(fourthParameterValue, InstanceHolder100.IsChecked(firstPagesCheck) & SingletonHolder0610.IsEnabled(firstPagesCheck));
			// The combo selection is reset on every toggle, so unticking and ticking again
			// discards the earlier choice.
			Elm.SetSelectedIndex(fourthParameterCombo, BlobReader.ReadInt32(57184));
			Singleton29.SetEnabled(fourthParameterCombo, InstanceHolder100.IsChecked(firstPagesCheck) & SingletonHolder0610.IsEnabled(firstPagesCheck));
		}

		private void SecondCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Singleton29.SetEnabled(firstPortNumeric, InstanceHolder100.IsChecked(secondParameterCheckBox) & SingletonHolder0610.IsEnabled(secondParameterCheckBox));
			Elm.SetSelectedIndex(secondParameterCombo, BlobReader.ReadInt32(57188));
			Singleton29.SetEnabled(secondParameterCombo, InstanceHolder100.IsChecked(secondParameterCheckBox) & SingletonHolder0610.IsEnabled(secondParameterCheckBox));
		}

		private void ThirdCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Singleton29.SetEnabled(secondPortNumeric, InstanceHolder100.IsChecked(secondAddressCheck) & SingletonHolder0610.IsEnabled(secondAddressCheck));
			Elm.SetSelectedIndex(secondaryServerCombo, BlobReader.ReadInt32(57192));
			Singleton29.SetEnabled(secondaryServerCombo, InstanceHolder100.IsChecked(secondAddressCheck) & SingletonHolder0610.IsEnabled(secondAddressCheck));
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Labels and value fields follow the first parameter box. The fifth, secondary and
			// address options also depend on whether the PowerShell executor is active.
			Singleton29.SetEnabled(notesLabel, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57196));
			Singleton29.SetEnabled(thirdParameterLabel, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57200));
			Singleton29.SetEnabled(firstParameterValueBox, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57204));
			Singleton29.SetEnabled(fifthParameterCheckBox, (!InstanceHolder100.IsChecked(firstParameterCheckBox) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57208) ? 1 : 0) : BlobReader.ReadInt32(57212)) != 0);
			Singleton29.SetEnabled(secondaryEnabledCheck, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? BlobReader.ReadInt32(57220) : ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57216) ? 1 : 0)) != 0);
			Elm.SetSelectedIndex(firstParameterCombo, BlobReader.ReadInt32(57224));
			Singleton29.SetEnabled(firstParameterCombo, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57228));
			Singleton29.SetEnabled(firstAddressCheck, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? BlobReader.ReadInt32(57236) : ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57232) ? 1 : 0)) != 0);
			Singleton29.SetEnabled(fifthParameterValue, (!InstanceHolder100.IsChecked(firstParameterCheckBox) && InstanceHolder100.IsChecked(fifthParameterCheckBox) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57240) ? 1 : 0) : BlobReader.ReadInt32(57244)) != 0);
			Singleton29.SetEnabled(fifthParameterCombo, (!InstanceHolder100.IsChecked(firstParameterCheckBox) && InstanceHolder100.IsChecked(fifthParameterCheckBox) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57248) ? 1 : 0) : BlobReader.ReadInt32(57252)) != 0);
			Singleton29.SetEnabled(secondaryDomainCombo, (!InstanceHolder100.IsChecked(firstParameterCheckBox) && InstanceHolder100.IsChecked(secondaryEnabledCheck) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57256) ? 1 : 0) : BlobReader.ReadInt32(57260)) != 0);
			Singleton29.SetEnabled(fourthPortNumeric, (!InstanceHolder100.IsChecked(firstParameterCheckBox) && InstanceHolder100.IsChecked(secondaryEnabledCheck) ? ((KeenHarborSingleton.IsActive(powerShellExecutor) ? 1 : 0) == BlobReader.ReadInt32(57264) ? 1 : 0) : BlobReader.ReadInt32(57268)) != 0);
			// The forced check states below apply only when the first parameter box is ticked.
			// Otherwise the user's existing choices are kept.
			if (!InstanceHolder100.IsChecked(firstParameterCheckBox))
			{
				return;
			}
			InstanceHolder056.SetChecked(firstAddressCheck, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57272));
			InstanceHolder056.SetChecked(fifthParameterCheckBox, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57276));
			InstanceHolder056.SetChecked(secondaryEnabledCheck, (InstanceHolder100.IsChecked(firstParameterCheckBox) ? 1 : 0) == BlobReader.ReadInt32(57280));
		}

		private void OnSelectionChanged(object sender, EventArgs e)
		{
			// This writes a static flag that is shared beyond this dialog, so the confirm box here
			// affects other code that reads it.
			ExchangeTasksForm2.IsRunning = InstanceHolder100.IsChecked(confirmCheckBox);
		}

		private void LoadConfiguration()
		{
			// A missing or empty property falls back to a stored default instead of a string
			// comparison.
			string str = InstanceHolder86.GetProperty(exchangeObject, StringPool.ReadString(14586));
			if (!BufferToken.IsEmpty(str))
			{
				InstanceHolder056.SetChecked(mainParameterCheckBox, Holder103.AreEqual(str, StringPool.ReadString(12417)));
			}
			else
			{
				InstanceHolder056.SetChecked(mainParameterCheckBox, BlobReader.ReadInt32(57284) != 0);
			}
			// While the executor is active, the main check box's enabled state is overridden,
			// regardless of the value just loaded.
			if (KeenHarborSingleton.IsActive(powerShellExecutor))
			{
				Singleton29.SetEnabled(mainParameterCheckBox, BlobReader.ReadInt32(57288) != 0);
			}
		}
	}
}
