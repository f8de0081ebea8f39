/*
 * Shows a modal dialog for editing the run options of one Exchange object and, on OK, writes the
 * choices into a cmdlet's parameters. ShowEditor builds the form and fills each checkbox and day
 * counter from the object's stored string properties. It then shows the form and copies the values
 * back. A single CheckedChanged handler keeps the controls consistent: each option box enables its
 * day counter, and the all-users box disables and clears the four option boxes. A read-only
 * executor disables those boxes and stops the write-back, and the forced-run box mirrors its state
 * into ExchangeTasksForm2.IsRunning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure;

namespace App.Dialogs
{
	internal sealed class ExchangeObjectForm2 : Form
	{
		/// <summary>
		/// Source of the stored property strings that the Load methods read; set by ShowEditor
		/// before any of them runs.
		/// </summary>
		private IExchangeObject currentRow;
		/// <summary>
		/// Built from the chkRunNow text; its IsReadOnly flag both locks the option boxes and
		/// blocks writing results back.
		/// </summary>
		private PowerShellExecutor executor;

		private readonly IUserInteraction userInteraction;

		private IContainer components;
		private Label operationLabel;
		private Button okButton;
		private Label operationValueLabel;
		private Button closeButton;
		private Button cancelButton;
		private GroupBox optionsGroupBox;
		private CheckBox raiseForDefDaysCheckbox;
		private NumericUpDown causeAdUpdateNumericUpDown;
		private CheckBox causeAdUpdateCheckBox;
		private NumericUpDown processAfterMissingDaysNumericUpDown;
		private CheckBox processAfterMissingDaysCheckBox;
		private CheckBox allUsersCheckBox;
		private Label noteLabel;
		private NumericUpDown causeVerifyNumericUpDown;
		private CheckBox causeVerifyCheckBox;
		private NumericUpDown causeMigrateNumericUpDown;
		private CheckBox causeMigrateCheckBox;

		/// <summary>
		/// Text is set after InitializeComponent, so the product name replaces the caption set in
		/// the designer code.
		/// </summary>
		private ExchangeObjectForm2(IUserInteraction userInteraction)
		{
			Icon = UiResources.ExchangeIcon;
			InitializeComponent();
			this.userInteraction = userInteraction;
			Text = Application.ProductName;
		}

		internal static DialogResult ShowEditor(IWin32Window form, IUserInteraction userInteraction, IExchangeObject exchangeObject, CmdletCommand cmdLetCommand, string chkRunNow, bool raiseDialogs)
		{
			ExchangeObjectForm2 objRunNow = new ExchangeObjectForm2(userInteraction);
			try {
				objRunNow.currentRow = exchangeObject;

				// Created before the Load calls, so the boxes are already disabled while the
				// stored values are applied.
				objRunNow.executor = new PowerShellExecutor(chkRunNow);
				if (objRunNow.executor.IsReadOnly) {
					objRunNow.allUsersCheckBox.Enabled = false;
					objRunNow.causeMigrateCheckBox.Enabled = false;
					objRunNow.causeVerifyCheckBox.Enabled = false;
					objRunNow.processAfterMissingDaysCheckBox.Enabled = false;
					objRunNow.causeAdUpdateCheckBox.Enabled = false;
				}

				objRunNow.operationValueLabel.Text = exchangeObject.ExObjectName;
				objRunNow.operationValueLabel.Tag = exchangeObject;
				objRunNow.LoadProcessAfterMissingDays();
				objRunNow.LoadCauseAdUpdate();
				objRunNow.LoadCauseVerify();
				objRunNow.LoadCauseMigrate();
				// Runs after the four option loads so that a stored all-users value wins: checking
				// it fires the shared handler, which unchecks and disables the boxes those loads
				// may have just checked.
				objRunNow.LoadAllUsers();
				// The stored policy seeds the checkbox and the shared IsRunning flag; the change
				// handler keeps IsRunning in step if the user toggles it later.
				objRunNow.raiseForDefDaysCheckbox.Checked = SettingsRegistry.GetValue(raiseDialogs, TextValues.RunForcedQuestion, TextValues.RunForcedCaption) == SettingsRegistryValue.Enabled;
				ExchangeTasksForm2.IsRunning = objRunNow.raiseForDefDaysCheckbox.Checked;
 
				var dialogResult = objRunNow.ShowDialog(form);
				// Cancel and the close button's Abort result both leave cmdLetCommand untouched,
				// as does a read-only executor.
				if (DialogResult.OK == dialogResult && !objRunNow.executor.IsReadOnly) {
					// With all users checked, only that parameter is written; the eight option
					// parameters keep whatever values they already held.
					if (objRunNow.allUsersCheckBox.Checked)
					{
						cmdLetCommand.Parameters[TextValues.AllUsersLine].CmdletParameterValue = objRunNow.allUsersCheckBox.Checked;
					}
					else
					{
						cmdLetCommand.Parameters[TextValues.AllUsersLine].CmdletParameterValue = objRunNow.allUsersCheckBox.Checked;
						cmdLetCommand.Parameters[TextValues.ProcAfterMissingDaysEnabledLine].CmdletParameterValue = objRunNow.processAfterMissingDaysCheckBox.Checked;
						// NumericUpDown.Value is a decimal, so the day counts are stored as
						// decimals, not ints.
						cmdLetCommand.Parameters[TextValues.ProcAfterMissingDaysLine].CmdletParameterValue = objRunNow.processAfterMissingDaysNumericUpDown.Value;
						cmdLetCommand.Parameters[TextValues.InAdEnabledLine].CmdletParameterValue = objRunNow.causeAdUpdateCheckBox.Checked;
						cmdLetCommand.Parameters[TextValues.InAdLine].CmdletParameterValue = objRunNow.causeAdUpdateNumericUpDown.Value;
						cmdLetCommand.Parameters[TextValues.CauseVerifyEnabledLine].CmdletParameterValue = objRunNow.causeVerifyCheckBox.Checked;
						cmdLetCommand.Parameters[TextValues.CauseVerifyLine].CmdletParameterValue = objRunNow.causeVerifyNumericUpDown.Value;
						cmdLetCommand.Parameters[TextValues.CauseMigrateEnabledLine].CmdletParameterValue = objRunNow.causeMigrateCheckBox.Checked;
						cmdLetCommand.Parameters[TextValues.CauseMigrateLine].CmdletParameterValue = objRunNow.causeMigrateNumericUpDown.Value;
					}
				}

				return dialogResult;
			}
			finally {
				objRunNow?.Dispose();
			}
		}

		/// <summary>
		/// Only the exact text of bool.TrueString checks the box; a missing, empty or differently
		/// cased value leaves it unchecked.
		/// </summary>
		private void LoadAllUsers()
		{
			string allUsers = currentRow.GetProperty(TextValues.AllUsersLine);
			if (!string.IsNullOrEmpty(allUsers)) {
				allUsersCheckBox.Checked = allUsers == bool.TrueString;
				return;
			}

			allUsersCheckBox.Checked = false;
		}

		/// <summary>
		/// On a missing or unparsable day count the checkbox is cleared, and the counter keeps its
		/// designer default of 30.
		/// </summary>
		private void LoadProcessAfterMissingDays()
		{
			string days = currentRow.GetProperty(TextValues.ProcAfterMissingDaysLine);
			string enabled = currentRow.GetProperty(TextValues.ProcAfterMissingDaysEnabledLine);
			if (string.IsNullOrEmpty(days)) {
				processAfterMissingDaysCheckBox.Checked = false;
				return;
			}

			int value;
			try {
				value = int.Parse(days);
			}
			catch (FormatException) {
				processAfterMissingDaysCheckBox.Checked = false;
				return;
			}
			catch (OverflowException) {
				processAfterMissingDaysCheckBox.Checked = false;
				return;
			}

			// NumericUpDown range is 0 to 365, so a stored day count outside it is clamped to
			// that range; only unparsable or int-overflowing text is caught above.
			processAfterMissingDaysNumericUpDown.Value = Math.Max(processAfterMissingDaysNumericUpDown.Minimum, Math.Min(processAfterMissingDaysNumericUpDown.Maximum, value));
			// The counter is filled even when the option is stored as disabled; only an exact
			// match with EnabledValue checks the box, which then enables the counter through the
			// shared handler.
			processAfterMissingDaysCheckBox.Checked = enabled == TextValues.EnabledValue;
		}

		/// <summary>
		/// Same parse-clamp-check steps as LoadProcessAfterMissingDays; a stored "400" shows as 365
		/// and a stored "-5" as 0.
		/// </summary>
		private void LoadCauseAdUpdate()
		{
			string days = currentRow.GetProperty(TextValues.InAdLine);
			string enabled = currentRow.GetProperty(TextValues.InAdEnabledLine);
			if (string.IsNullOrEmpty(days)) {
				causeAdUpdateCheckBox.Checked = false;
				return;
			}

			int value;
			try {
				value = int.Parse(days);
			}
			catch (FormatException) {
				causeAdUpdateCheckBox.Checked = false;
				return;
			}
			catch (OverflowException) {
				causeAdUpdateCheckBox.Checked = false;
				return;
			}

			causeAdUpdateNumericUpDown.Value = Math.Max(causeAdUpdateNumericUpDown.Minimum, Math.Min(causeAdUpdateNumericUpDown.Maximum, value));
			causeAdUpdateCheckBox.Checked = enabled == TextValues.EnabledValue;
		}

		/// <summary>
		/// Same steps as the other loads, for the verification day count and its enabled flag.
		/// </summary>
		private void LoadCauseVerify()
		{
			string days = currentRow.GetProperty(TextValues.CauseVerifyLine);
			string enabled = currentRow.GetProperty(TextValues.CauseVerifyEnabledLine);
			if (string.IsNullOrEmpty(days)) {
				causeVerifyCheckBox.Checked = false;
				return;
			}

			int value;
			try {
				value = int.Parse(days);
			}
			catch (FormatException) {
				causeVerifyCheckBox.Checked = false;
				return;
			}
			catch (OverflowException) {
				causeVerifyCheckBox.Checked = false;
				return;
			}

			causeVerifyNumericUpDown.Value = Math.Max(causeVerifyNumericUpDown.Minimum, Math.Min(causeVerifyNumericUpDown.Maximum, value));
			causeVerifyCheckBox.Checked = enabled == TextValues.EnabledValue;
		}

		/// <summary>
		/// Same steps as the other loads, for the migration day count and its enabled flag.
		/// </summary>
		private void LoadCauseMigrate()
		{
			string days = currentRow.GetProperty(TextValues.CauseMigrateLine);
			string enabled = currentRow.GetProperty(TextValues.CauseMigrateEnabledLine);
			if (string.IsNullOrEmpty(days)) {
				causeMigrateCheckBox.Checked = false;
				return;
			}

			int value;
			try {
				value = int.Parse(days);
			}
			catch (FormatException) {
				causeMigrateCheckBox.Checked = false;
				return;
			}
			catch (OverflowException) {
				causeMigrateCheckBox.Checked = false;
				return;
			}

			causeMigrateNumericUpDown.Value = Math.Max(causeMigrateNumericUpDown.Minimum, Math.Min(causeMigrateNumericUpDown.Maximum, value));
			causeMigrateCheckBox.Checked = enabled == TextValues.EnabledValue;
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}

		/// <summary>
		/// Dispatches on the control's Name, which InitializeComponent sets with nameof, so
		/// renaming a field keeps the cases matching.
		/// </summary>
		private void boxes_CheckedChanged(object sender, EventArgs e)
		{
			var checkBox = sender as CheckBox;
			if (checkBox == null) {
				return;
			}

			switch (checkBox.Name) {
			case nameof(raiseForDefDaysCheckbox):
				ExchangeTasksForm2.IsRunning = checkBox.Checked;
				break;
			case nameof(processAfterMissingDaysCheckBox):
				processAfterMissingDaysNumericUpDown.Enabled = checkBox.Checked;
				break;
			case nameof(causeVerifyCheckBox):
				causeVerifyNumericUpDown.Enabled = checkBox.Checked;
				break;
			case nameof(causeMigrateCheckBox):
				causeMigrateNumericUpDown.Enabled = checkBox.Checked;
				break;
			case nameof(causeAdUpdateCheckBox):
				causeAdUpdateNumericUpDown.Enabled = checkBox.Checked;
				break;
			case nameof(allUsersCheckBox):
				causeMigrateCheckBox.Enabled = !checkBox.Checked;
				causeVerifyCheckBox.Enabled = !checkBox.Checked;
				causeAdUpdateCheckBox.Enabled = !checkBox.Checked;
				processAfterMissingDaysCheckBox.Enabled = !checkBox.Checked;
				// Unchecking these boxes re-enters this handler for each one, which disables their
				// day counters as well.
				if (checkBox.Checked) {
					causeMigrateCheckBox.Checked = false;
					causeVerifyCheckBox.Checked = false;
					causeAdUpdateCheckBox.Checked = false;
					processAfterMissingDaysCheckBox.Checked = false;
				}
				break;
			}
		}

		/// <summary>
		/// Every close with a reason other than None goes through ExchangeHelpers.ConfirmAndClose.
		/// </summary>
		private void ExchangeObjectForm2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.None) {
				ExchangeHelpers.ConfirmAndClose(this, userInteraction);
			}
		}

		/// <summary>
		/// Ignores its arguments, which lets ProcessCmdKey call it with nulls.
		/// </summary>
		private void ExchangeObjectForm2_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			string topic = TextValues.RunNowHelpTopic;
			ExchangeHelpers.ShowHelpTopic(topic);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true marks F1 as handled, so the base class does not process it again.
			if (keyData == Keys.F1) {
				ExchangeObjectForm2_HelpButtonClicked(null, null);
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			
		}

		protected override void Dispose(bool disposing)
		{
			// The component container is released only on an explicit dispose, not from a
			// finalizer.
			if ( disposing ) {
				components?.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Every day counter starts disabled at 30 with a range of 0 to 365, and all five
		/// checkboxes share one CheckedChanged handler. OK and Cancel return through AcceptButton
		/// and CancelButton, and the close button returns Abort.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExchangeObjectForm2));
			operationLabel = new Label();
			okButton = new Button();
			operationValueLabel = new Label();
			closeButton = new Button();
			cancelButton = new Button();
			optionsGroupBox = new GroupBox();
			causeMigrateNumericUpDown = new NumericUpDown();
			causeMigrateCheckBox = new CheckBox();
			noteLabel = new Label();
			causeVerifyNumericUpDown = new NumericUpDown();
			causeVerifyCheckBox = new CheckBox();
			causeAdUpdateNumericUpDown = new NumericUpDown();
			causeAdUpdateCheckBox = new CheckBox();
			processAfterMissingDaysNumericUpDown = new NumericUpDown();
			processAfterMissingDaysCheckBox = new CheckBox();
			allUsersCheckBox = new CheckBox();
			raiseForDefDaysCheckbox = new CheckBox();
			optionsGroupBox.SuspendLayout();
			((ISupportInitialize)causeMigrateNumericUpDown).BeginInit();
			((ISupportInitialize)causeVerifyNumericUpDown).BeginInit();
			((ISupportInitialize)causeAdUpdateNumericUpDown).BeginInit();
			((ISupportInitialize)processAfterMissingDaysNumericUpDown).BeginInit();
			SuspendLayout();
			// 
			// operationLabel
			// 
			operationLabel.AutoSize = true;
			operationLabel.Font = new Font(TextValues.LabelFontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			operationLabel.Location = new Point(12, 15);
			operationLabel.Name = nameof(operationLabel);
			operationLabel.Size = new Size(66, 13);
			operationLabel.TabIndex = 0;
			operationLabel.Text = TextValues.RunNow_operationLabel_Text;
			// 
			// okButton
			// 
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(171, 292);
			okButton.Name = nameof(okButton);
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 4;
			okButton.Text = TextValues.OkButtonText;
			okButton.UseVisualStyleBackColor = true;
			// 
			// operationValueLabel
			// 
			operationValueLabel.AutoEllipsis = true;
			operationValueLabel.Font = new Font(TextValues.LabelFontName, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			operationValueLabel.Location = new Point(84, 15);
			operationValueLabel.Name = nameof(operationValueLabel);
			operationValueLabel.Size = new Size(324, 13);
			operationValueLabel.TabIndex = 1;
			operationValueLabel.Text = TextValues.OperationValueLabelText;
			// 
			// closeButton
			// 
			closeButton.DialogResult = DialogResult.Abort;
			closeButton.Location = new Point(252, 292);
			closeButton.Name = nameof(closeButton);
			closeButton.Size = new Size(75, 23);
			closeButton.TabIndex = 5;
			closeButton.Text = TextValues.CloseButtonText;
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += new EventHandler(closeButton_Click);
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(333, 292);
			cancelButton.Name = nameof(cancelButton);
			cancelButton.Size = new Size(75, 23);
			cancelButton.TabIndex = 6;
			cancelButton.Text = TextValues.CancelButtonText;
			cancelButton.UseVisualStyleBackColor = true;
			// 
			// optionsGroupBox
			// 
			optionsGroupBox.Controls.Add(causeMigrateNumericUpDown);
			optionsGroupBox.Controls.Add(causeMigrateCheckBox);
			optionsGroupBox.Controls.Add(noteLabel);
			optionsGroupBox.Controls.Add(causeVerifyNumericUpDown);
			optionsGroupBox.Controls.Add(causeVerifyCheckBox);
			optionsGroupBox.Controls.Add(causeAdUpdateNumericUpDown);
			optionsGroupBox.Controls.Add(causeAdUpdateCheckBox);
			optionsGroupBox.Controls.Add(processAfterMissingDaysNumericUpDown);
			optionsGroupBox.Controls.Add(processAfterMissingDaysCheckBox);
			optionsGroupBox.Controls.Add(allUsersCheckBox);
			optionsGroupBox.Location = new Point(12, 40);
			optionsGroupBox.Name = nameof(optionsGroupBox);
			optionsGroupBox.Size = new Size(396, 212);
			optionsGroupBox.TabIndex = 2;
			optionsGroupBox.TabStop = false;
			// 
			// causeMigrateNumericUpDown
			// 
			causeMigrateNumericUpDown.Enabled = false;
			causeMigrateNumericUpDown.Location = new Point(320, 130);
			causeMigrateNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			causeMigrateNumericUpDown.Name = nameof(causeMigrateNumericUpDown);
			causeMigrateNumericUpDown.Size = new Size(60, 20);
			causeMigrateNumericUpDown.TabIndex = 8;
			causeMigrateNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// causeMigrateCheckBox
			// 
			causeMigrateCheckBox.AutoSize = true;
			causeMigrateCheckBox.Location = new Point(12, 132);
			causeMigrateCheckBox.Name = nameof(causeMigrateCheckBox);
			causeMigrateCheckBox.Size = new Size(200, 17);
			causeMigrateCheckBox.TabIndex = 7;
			causeMigrateCheckBox.Text = TextValues.CauseMigration;
			causeMigrateCheckBox.UseVisualStyleBackColor = true;
			causeMigrateCheckBox.CheckedChanged += new EventHandler(boxes_CheckedChanged);
			// 
			// noteLabel
			// 
			noteLabel.Location = new Point(12, 162);
			noteLabel.Name = nameof(noteLabel);
			noteLabel.Size = new Size(368, 40);
			noteLabel.TabIndex = 9;
			noteLabel.Text = resources.GetString(TextValues.NoteLabelResourceKey);
			// 
			// causeVerifyNumericUpDown
			// 
			causeVerifyNumericUpDown.Enabled = false;
			causeVerifyNumericUpDown.Location = new Point(320, 102);
			causeVerifyNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			causeVerifyNumericUpDown.Name = nameof(causeVerifyNumericUpDown);
			causeVerifyNumericUpDown.Size = new Size(60, 20);
			causeVerifyNumericUpDown.TabIndex = 6;
			causeVerifyNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// causeVerifyCheckBox
			// 
			causeVerifyCheckBox.AutoSize = true;
			causeVerifyCheckBox.Location = new Point(12, 104);
			causeVerifyCheckBox.Name = nameof(causeVerifyCheckBox);
			causeVerifyCheckBox.Size = new Size(200, 17);
			causeVerifyCheckBox.TabIndex = 5;
			causeVerifyCheckBox.Text = TextValues.CauseVerification;
			causeVerifyCheckBox.UseVisualStyleBackColor = true;
			causeVerifyCheckBox.CheckedChanged += new EventHandler(boxes_CheckedChanged);
			// 
			// causeAdUpdateNumericUpDown
			// 
			causeAdUpdateNumericUpDown.Enabled = false;
			causeAdUpdateNumericUpDown.Location = new Point(320, 74);
			causeAdUpdateNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			causeAdUpdateNumericUpDown.Name = nameof(causeAdUpdateNumericUpDown);
			causeAdUpdateNumericUpDown.Size = new Size(60, 20);
			causeAdUpdateNumericUpDown.TabIndex = 4;
			causeAdUpdateNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// causeAdUpdateCheckBox
			// 
			causeAdUpdateCheckBox.AutoSize = true;
			causeAdUpdateCheckBox.Location = new Point(12, 76);
			causeAdUpdateCheckBox.Name = nameof(causeAdUpdateCheckBox);
			causeAdUpdateCheckBox.Size = new Size(200, 17);
			causeAdUpdateCheckBox.TabIndex = 3;
			causeAdUpdateCheckBox.Text = TextValues.CauseAdUpdate;
			causeAdUpdateCheckBox.UseVisualStyleBackColor = true;
			causeAdUpdateCheckBox.CheckedChanged += new EventHandler(boxes_CheckedChanged);
			// 
			// processAfterMissingDaysNumericUpDown
			// 
			processAfterMissingDaysNumericUpDown.Enabled = false;
			processAfterMissingDaysNumericUpDown.Location = new Point(320, 46);
			processAfterMissingDaysNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			processAfterMissingDaysNumericUpDown.Name = nameof(processAfterMissingDaysNumericUpDown);
			processAfterMissingDaysNumericUpDown.Size = new Size(60, 20);
			processAfterMissingDaysNumericUpDown.TabIndex = 2;
			processAfterMissingDaysNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// processAfterMissingDaysCheckBox
			// 
			processAfterMissingDaysCheckBox.AutoSize = true;
			processAfterMissingDaysCheckBox.Location = new Point(12, 48);
			processAfterMissingDaysCheckBox.Name = nameof(processAfterMissingDaysCheckBox);
			processAfterMissingDaysCheckBox.Size = new Size(200, 17);
			processAfterMissingDaysCheckBox.TabIndex = 1;
			processAfterMissingDaysCheckBox.Text = TextValues.ProcAfterMissingDaysCBox;
			processAfterMissingDaysCheckBox.UseVisualStyleBackColor = true;
			processAfterMissingDaysCheckBox.CheckedChanged += new EventHandler(boxes_CheckedChanged);
			// 
			// allUsersCheckBox
			// 
			allUsersCheckBox.AutoSize = true;
			allUsersCheckBox.Location = new Point(12, 20);
			allUsersCheckBox.Name = nameof(allUsersCheckBox);
			allUsersCheckBox.Size = new Size(200, 17);
			allUsersCheckBox.TabIndex = 0;
			allUsersCheckBox.Text = TextValues.AllUsersForMigration;
			allUsersCheckBox.UseVisualStyleBackColor = true;
			allUsersCheckBox.CheckedChanged += new EventHandler(boxes_CheckedChanged);
			// 
			// raiseForDefDaysCheckbox
			// 
			raiseForDefDaysCheckbox.AutoSize = true;
			raiseForDefDaysCheckbox.Location = new Point(12, 262);
			raiseForDefDaysCheckbox.Name = nameof(raiseForDefDaysCheckbox);
			raiseForDefDaysCheckbox.Size = new Size(250, 17);
			raiseForDefDaysCheckbox.TabIndex = 3;
			raiseForDefDaysCheckbox.Text = TextValues.RunForcedWithDefaultDays;
			raiseForDefDaysCheckbox.UseVisualStyleBackColor = true;
			raiseForDefDaysCheckbox.CheckedChanged += new EventHandler(boxes_CheckedChanged);
			// 
			// ExchangeObjectForm2
			// 
			AcceptButton = okButton;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			ClientSize = new Size(420, 327);
			Controls.Add(raiseForDefDaysCheckbox);
			Controls.Add(operationLabel);
			Controls.Add(okButton);
			Controls.Add(operationValueLabel);
			Controls.Add(closeButton);
			Controls.Add(cancelButton);
			Controls.Add(optionsGroupBox);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			HelpButton = true;
			HelpButtonClicked += new CancelEventHandler(ExchangeObjectForm2_HelpButtonClicked);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = nameof(ExchangeObjectForm2);
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = TextValues.RunNowCaption;
			FormClosing += new FormClosingEventHandler(ExchangeObjectForm2_FormClosing);
			optionsGroupBox.ResumeLayout(false);
			optionsGroupBox.PerformLayout();
			((ISupportInitialize)causeMigrateNumericUpDown).EndInit();
			((ISupportInitialize)causeVerifyNumericUpDown).EndInit();
			((ISupportInitialize)causeAdUpdateNumericUpDown).EndInit();
			((ISupportInitialize)processAfterMissingDaysNumericUpDown).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
