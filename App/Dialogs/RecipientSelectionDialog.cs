/*
 * Shows a modal dialog that collects an admin account, two member lists and a private/public
 * choice, then builds and runs an "Add-PrivilegedAccessManagerConfiguration" cmdlet through a
 * PowerShellExecutor. ShowRecipientDialog creates the dialog, checks the license status, attaches
 * an executor for the given connection and, on OK, returns the admin text plus a value chosen by
 * the radio buttons. OkButton_Click validates the three text boxes, locks the controls, fills the
 * command's parameters and passes it to RunCommand. HandleResult then either sets DialogResult to
 * OK, which closes the form, or resets it to None so the form stays open. The executor must be set
 * before OK is clicked, because the parameter step and HandleResult both read it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	internal sealed class RecipientSelectionDialog : Form
	{
		private IContainer components;
		private Label headerLabel;
		private Label subHeaderLabel;
		private Button okButton;
		private Button cancelButton;
		private GroupBox optionsGroupBox;
		private TextBox adminAccountTextBox;
		private Label adminAccountLabel;
		private PictureBox separatorPictureBox;
		private PictureBox adminAccountErrorPictureBox;
		private Label descriptionLabel;
		private Label optionsLabel;
		private RadioButton privateRadioButton;
		private RadioButton publicRadioButton;
		private Label messageLabel;
		private TextBox allowedMembersTextBox;
		private Label allowedMembersLabel;
		private PictureBox allowedMembersErrorPictureBox;
		private PictureBox additionalMembersErrorPictureBox;
		private TextBox additionalMembersTextBox;
		private Label additionalMembersLabel;
		/// <summary>
		/// Holds the command built by the most recent successful validation in OkButton_Click.
		/// </summary>
		private CmdletCommand currentCommand;
		private PowerShellExecutor executor;
		private readonly IUserInteraction userInteraction;

		/// <summary>
		/// Each radio button's Enabled flag comes from comparing an InstanceHolder1292 result with
		/// stored constants. If private is disabled, it is unchecked, and public is checked only
		/// when public is enabled. Both buttons can therefore end up unchecked, and
		/// ShowRecipientDialog then takes its non-private branch.
		/// </summary>
		private RecipientSelectionDialog(bool isOnline, IUserInteraction interaction)
		{
			SingletonHolder003.Call(this, DefaultPoolHolder.Call());
			InitializeComponent();
			userInteraction = interaction;

			int privateState = (int)InstanceHolder1292.Invoke(isOnline, StringPool.ReadString(8541), StringPool.ReadString(8576));
			privateRadioButton.Enabled = privateState != BlobReader.ReadInt32(4660) ? privateState == BlobReader.ReadInt32(4664) : BlobReader.ReadInt32(4668) != 0;
			int publicState = (int)InstanceHolder1292.Invoke(isOnline, StringPool.ReadString(8541), StringPool.ReadString(8639));
			publicRadioButton.Enabled = publicState == BlobReader.ReadInt32(4672) ? BlobReader.ReadInt32(4680) != 0 : publicState == BlobReader.ReadInt32(4676);
			if (!privateRadioButton.Enabled)
			{
				privateRadioButton.Checked = false;
				if (publicRadioButton.Enabled)
				{
					publicRadioButton.Checked = true;
				}
			}
			// Clears the header text that InitializeComponent has just set.
			headerLabel.Text = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			headerLabel = new Label();
			subHeaderLabel = new Label();
			okButton = new Button();
			cancelButton = new Button();
			optionsGroupBox = new GroupBox();
			additionalMembersErrorPictureBox = new PictureBox();
			additionalMembersTextBox = new TextBox();
			additionalMembersLabel = new Label();
			allowedMembersErrorPictureBox = new PictureBox();
			allowedMembersTextBox = new TextBox();
			allowedMembersLabel = new Label();
			optionsLabel = new Label();
			privateRadioButton = new RadioButton();
			publicRadioButton = new RadioButton();
			descriptionLabel = new Label();
			adminAccountErrorPictureBox = new PictureBox();
			separatorPictureBox = new PictureBox();
			adminAccountTextBox = new TextBox();
			adminAccountLabel = new Label();
			messageLabel = new Label();
			optionsGroupBox.SuspendLayout();
			((ISupportInitialize)(additionalMembersErrorPictureBox)).BeginInit();
			((ISupportInitialize)(allowedMembersErrorPictureBox)).BeginInit();
			((ISupportInitialize)(adminAccountErrorPictureBox)).BeginInit();
			((ISupportInitialize)(separatorPictureBox)).BeginInit();
			SuspendLayout();
			headerLabel.AutoSize = true;
			headerLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(3824), (FontStyle)BlobReader.ReadInt32(3828), (GraphicsUnit)BlobReader.ReadInt32(3832), (byte)BlobReader.ReadInt32(3836));
			headerLabel.Location = new Point(BlobReader.ReadInt32(3840), BlobReader.ReadInt32(3844));
			headerLabel.Name = StringPool.ReadString(2290);
			headerLabel.Size = new Size(BlobReader.ReadInt32(3848), BlobReader.ReadInt32(3852));
			headerLabel.TabIndex = BlobReader.ReadInt32(3856);
			headerLabel.Text = StringPool.ReadString(2305);
			subHeaderLabel.AutoSize = true;
			subHeaderLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(3864), (FontStyle)BlobReader.ReadInt32(3868), (GraphicsUnit)BlobReader.ReadInt32(3872), (byte)BlobReader.ReadInt32(3876));
			subHeaderLabel.Location = new Point(BlobReader.ReadInt32(3880), BlobReader.ReadInt32(3884));
			subHeaderLabel.Name = StringPool.ReadString(2330);
			subHeaderLabel.Size = new Size(BlobReader.ReadInt32(3888), BlobReader.ReadInt32(3892));
			subHeaderLabel.TabIndex = BlobReader.ReadInt32(3896);
			subHeaderLabel.Text = StringPool.ReadString(2357);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Location = new Point(48, 376);
			okButton.Name = StringPool.ReadString(241);
			okButton.Size = new Size(120, 26);
			okButton.TabIndex = 4;
			okButton.Text = "將已選取的帳戶釋出授權";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += OkButton_Click;
			cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(240, 376);
			cancelButton.Name = StringPool.ReadString(2395);
			cancelButton.Size = new Size(120, 26);
			cancelButton.TabIndex = 5;
			cancelButton.Text = "取消";
			cancelButton.UseVisualStyleBackColor = true;
			optionsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			optionsGroupBox.Controls.Add(additionalMembersErrorPictureBox);
			optionsGroupBox.Controls.Add(additionalMembersTextBox);
			optionsGroupBox.Controls.Add(additionalMembersLabel);
			optionsGroupBox.Controls.Add(allowedMembersErrorPictureBox);
			optionsGroupBox.Controls.Add(allowedMembersTextBox);
			optionsGroupBox.Controls.Add(allowedMembersLabel);
			optionsGroupBox.Controls.Add(optionsLabel);
			optionsGroupBox.Controls.Add(privateRadioButton);
			optionsGroupBox.Controls.Add(publicRadioButton);
			optionsGroupBox.Controls.Add(descriptionLabel);
			optionsGroupBox.Controls.Add(adminAccountErrorPictureBox);
			optionsGroupBox.Controls.Add(headerLabel);
			optionsGroupBox.Controls.Add(subHeaderLabel);
			optionsGroupBox.Controls.Add(separatorPictureBox);
			optionsGroupBox.Controls.Add(adminAccountTextBox);
			optionsGroupBox.Controls.Add(adminAccountLabel);
			optionsGroupBox.Location = new Point(8, 8);
			optionsGroupBox.Name = StringPool.ReadString(265);
			optionsGroupBox.Size = new Size(384, 360);
			optionsGroupBox.TabIndex = 0;
			optionsGroupBox.TabStop = false;
			additionalMembersErrorPictureBox.Image = DefaultAnchorProvider.Call();
			additionalMembersErrorPictureBox.Location = new Point(8, 312);
			additionalMembersErrorPictureBox.Name = StringPool.ReadString(2565);
			additionalMembersErrorPictureBox.Size = new Size(360, 16);
			additionalMembersErrorPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			additionalMembersErrorPictureBox.TabIndex = 15;
			additionalMembersErrorPictureBox.TabStop = false;
			additionalMembersErrorPictureBox.Tag = StringPool.ReadString(327);
			additionalMembersErrorPictureBox.Visible = false;
			additionalMembersTextBox.Location = new Point(144, 328);
			additionalMembersTextBox.MaxLength = BlobReader.ReadInt32(4028);
			additionalMembersTextBox.Name = StringPool.ReadString(2596);
			additionalMembersTextBox.Size = new Size(232, 24);
			additionalMembersTextBox.TabIndex = 9;
			additionalMembersTextBox.Enter += TextBox_Enter;
			additionalMembersTextBox.Leave += AdditionalMembersTextBox_Leave;
			additionalMembersLabel.AutoSize = true;
			additionalMembersLabel.Location = new Point(8, 328);
			additionalMembersLabel.Name = StringPool.ReadString(2621);
			additionalMembersLabel.Size = new Size(132, 24);
			additionalMembersLabel.TabIndex = 10;
			additionalMembersLabel.Text = "10) 允許同步於內網建立同名帳號:";
			allowedMembersErrorPictureBox.Image = DefaultAnchorProvider.Call();
			allowedMembersErrorPictureBox.Location = new Point(8, 256);
			allowedMembersErrorPictureBox.Name = StringPool.ReadString(2435);
			allowedMembersErrorPictureBox.Size = new Size(360, 16);
			allowedMembersErrorPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			allowedMembersErrorPictureBox.TabIndex = 13;
			allowedMembersErrorPictureBox.TabStop = false;
			allowedMembersErrorPictureBox.Tag = StringPool.ReadString(327);
			allowedMembersErrorPictureBox.Visible = false;
			allowedMembersTextBox.Location = new Point(144, 272);
			allowedMembersTextBox.MaxLength = BlobReader.ReadInt32(4108);
			allowedMembersTextBox.Name = StringPool.ReadString(2462);
			allowedMembersTextBox.Size = new Size(232, 24);
			allowedMembersTextBox.TabIndex = 7;
			allowedMembersTextBox.Enter += TextBox_Enter;
			allowedMembersTextBox.Leave += AllowedMembersTextBox_Leave;
			allowedMembersLabel.AutoSize = true;
			allowedMembersLabel.Location = new Point(8, 272);
			allowedMembersLabel.Name = StringPool.ReadString(2483);
			allowedMembersLabel.Size = new Size(132, 24);
			allowedMembersLabel.TabIndex = 8;
			allowedMembersLabel.Text = "8) 授權群組或成員:";
			optionsLabel.AutoSize = true;
			optionsLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(4152), (FontStyle)BlobReader.ReadInt32(4156), (GraphicsUnit)BlobReader.ReadInt32(4160), (byte)BlobReader.ReadInt32(4164));
			optionsLabel.Location = new Point(8, 232);
			optionsLabel.Name = StringPool.ReadString(7842);
			optionsLabel.Size = new Size(224, 24);
			optionsLabel.TabIndex = 6;
			optionsLabel.Text = "6) 申請臨時授權 (權杖儲存方式)";
			privateRadioButton.AutoSize = true;
			privateRadioButton.Checked = true;
			privateRadioButton.Location = new Point(8, 40);
			privateRadioButton.Name = StringPool.ReadString(7894);
			privateRadioButton.Size = new Size(352, 16);
			privateRadioButton.TabIndex = 1;
			privateRadioButton.TabStop = true;
			privateRadioButton.Text = "是 (CloudPrivate含IP)";
			privateRadioButton.UseVisualStyleBackColor = true;
			publicRadioButton.AutoSize = true;
			publicRadioButton.Location = new Point(8, 80);
			publicRadioButton.Name = StringPool.ReadString(8103);
			publicRadioButton.Size = new Size(352, 16);
			publicRadioButton.TabIndex = 3;
			publicRadioButton.Text = "否 (CloudPublic不含IP)";
			publicRadioButton.UseVisualStyleBackColor = true;
			descriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			descriptionLabel.BorderStyle = (BorderStyle)BlobReader.ReadInt32(4256);
			descriptionLabel.Location = new Point(8, 18);
			descriptionLabel.Name = StringPool.ReadString(2883);
			descriptionLabel.Size = new Size(352, 16);
			descriptionLabel.TabIndex = 0;
			adminAccountErrorPictureBox.Image = DefaultAnchorProvider.Call();
			adminAccountErrorPictureBox.Location = new Point(8, 160);
			adminAccountErrorPictureBox.Name = StringPool.ReadString(2902);
			adminAccountErrorPictureBox.Size = new Size(360, 16);
			adminAccountErrorPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			adminAccountErrorPictureBox.TabIndex = 5;
			adminAccountErrorPictureBox.TabStop = false;
			adminAccountErrorPictureBox.Tag = StringPool.ReadString(327);
			adminAccountErrorPictureBox.Visible = false;
			separatorPictureBox.Image = Holder26.Call();
			separatorPictureBox.Location = new Point(8, 104);
			separatorPictureBox.Name = StringPool.ReadString(2931);
			separatorPictureBox.Size = new Size(360, 16);
			separatorPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			separatorPictureBox.TabIndex = 2;
			separatorPictureBox.TabStop = false;
			adminAccountTextBox.Location = new Point(144, 128);
			adminAccountTextBox.MaxLength = BlobReader.ReadInt32(4348);
			adminAccountTextBox.Name = StringPool.ReadString(3193);
			adminAccountTextBox.Size = new Size(232, 24);
			adminAccountTextBox.TabIndex = 3;
			adminAccountTextBox.TextChanged += AdminAccountTextBox_TextChanged;
			adminAccountTextBox.Enter += TextBox_Enter;
			adminAccountLabel.AutoSize = true;
			adminAccountLabel.Location = new Point(8, 184);
			adminAccountLabel.Name = StringPool.ReadString(3325);
			adminAccountLabel.Size = new Size(144, 24);
			adminAccountLabel.TabIndex = 4;
			adminAccountLabel.Text = "4) 保留的管理員帳號:";
			messageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			messageLabel.AutoSize = true;
			messageLabel.Location = new Point(8, 336);
			messageLabel.Name = StringPool.ReadString(3455);
			messageLabel.Size = new Size(368, 16);
			messageLabel.TabIndex = 11;
			messageLabel.Text = "※ 訊息:";
			messageLabel.Visible = false;
			AcceptButton = okButton;
			AutoScaleDimensions = new SizeF(8F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			ClientSize = new Size(408, 414);
			Controls.Add(messageLabel);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			Controls.Add(optionsGroupBox);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringPool.ReadString(8306);
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = StringPool.ReadString(8347);
			FormClosing += Dialog_FormClosing;
			Load += Dialog_Load;
			optionsGroupBox.ResumeLayout(false);
			optionsGroupBox.PerformLayout();
			((ISupportInitialize)(additionalMembersErrorPictureBox)).EndInit();
			((ISupportInitialize)(allowedMembersErrorPictureBox)).EndInit();
			((ISupportInitialize)(adminAccountErrorPictureBox)).EndInit();
			((ISupportInitialize)(separatorPictureBox)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Returns null before the dialog is shown when the license status is not Activated. It
		/// also returns null when the dialog ends with anything but OK. Otherwise it returns a
		/// two-element array. The using block disposes the form on every path.
		/// </summary>
		internal static string[] ShowRecipientDialog(IWin32Window owner, string connection, bool isOnline, IUserInteraction interaction)
		{
			using (var dialog = new RecipientSelectionDialog(isOnline, interaction))
			{
				if (InstanceHolder011.Invoke(LicenseManager.Instance.GetLicense()) != LicenseInfo.Status.Activated)
				{
					return null;
				}
				dialog.executor = new PowerShellExecutor(connection);
				// okButton has no DialogResult of its own, so OK only comes from HandleResult
				// after a run that reports no errors.
				if (dialog.ShowDialog(owner) == DialogResult.OK)
				{
					var result = new string[2];
					result[0] = dialog.adminAccountTextBox.Text;
					result[1] = (dialog.privateRadioButton.Checked ? Singleton90.Call((RecipientTypeDetails)BlobReader.ReadInt32(4492)) : Singleton90.Call((RecipientTypeDetails)BlobReader.ReadInt32(4488)));
					return result;
				}
				return null;
			}
		}

		/// <summary>
		/// Checks all three boxes instead of stopping at the first failure, so every empty box
		/// shows its error icon. Only null or empty text fails; whitespace passes.
		/// </summary>
		private bool ValidateInputs()
		{
			var isValid = true;
			if (string.IsNullOrEmpty(adminAccountTextBox.Text))
			{
				adminAccountErrorPictureBox.Visible = true;
				isValid = false;
			}
			else
			{
				adminAccountErrorPictureBox.Visible = false;
			}
			if (string.IsNullOrEmpty(allowedMembersTextBox.Text))
			{
				allowedMembersErrorPictureBox.Visible = true;
				isValid = false;
			}
			else
			{
				allowedMembersErrorPictureBox.Visible = false;
			}
			if (string.IsNullOrEmpty(additionalMembersTextBox.Text))
			{
				additionalMembersErrorPictureBox.Visible = true;
				isValid = false;
			}
			else
			{
				additionalMembersErrorPictureBox.Visible = false;
			}
			return isValid;
		}

		/// <summary>
		/// A non-null SingletonHolder139 result for the executor counts as failure. Its entries are
		/// joined one per line, for example two errors become "e1\r\ne2\r\n" on Windows. The
		/// controls are then unlocked for another try.
		/// </summary>
		private void HandleResult(ICollection<PSObject> results)
		{
			if (SingletonHolder139.Invoke(executor) != null)
			{
				string text = "";
				foreach (object error in SingletonHolder139.Invoke(executor))
				{
					text = string.Concat(text, error, Environment.NewLine);
				}
				messageLabel.Visible = true;
				optionsGroupBox.Enabled = true;
				cancelButton.Enabled = true;
				okButton.Enabled = true;
				// Resetting to None keeps the modal form open after the failed run.
				DialogResult = DialogResult.None;
				CoreQueueHolder.Invoke(userInteraction, null, ChoiceBuilder.Call(Mortar.Call(), text), EventSeverity.Information, false);
				return;
			}
			messageLabel.Visible = false;
			DialogResult = DialogResult.OK;
			CoreQueueHolder.Invoke(userInteraction, null, Rue.Call(), EventSeverity.Information, false);
		}

		/// <summary>
		/// Any exception from the run is logged through InstanceHolder0042. The form is then
		/// unlocked just as on the error path, but no user message is queued.
		/// </summary>
		private void RunCommand(CmdletCommand command)
		{
			try
			{
				Collection<PSObject> collection = Holder83.Invoke(executor, command, false);
				HandleResult(collection);
			}
			catch (Exception ex)
			{
				InstanceHolder0042.Invoke(userInteraction, "Launching connection to Office 365", ex, EventSeverity.Information);
				messageLabel.Visible = true;
				optionsGroupBox.Enabled = true;
				cancelButton.Enabled = true;
				okButton.Enabled = true;
				DialogResult = DialogResult.None;
			}
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			if (ValidateInputs())
			{
				// Locks the inputs and both buttons so nothing can be edited or resubmitted during
				// the run. The failure paths re-enable them.
				optionsGroupBox.Enabled = false;
				okButton.Enabled = false;
				cancelButton.Enabled = false;
				messageLabel.Visible = false;
				currentCommand = CmdletCommandFactory.Invoke(string.Empty, "Add-PrivilegedAccessManagerConfiguration", "Add-PrivilegedAccessManagerConfiguration", (ExchangeVersions)BlobReader.ReadInt32(4624));
				SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(currentCommand), "Identity"), MainIndexHolder.Invoke(adminAccountTextBox.Text));
				// The allowed-members parameter is added only when KeenHarborSingleton.IsActive
				// reports false for this executor.
				if (!KeenHarborSingleton.IsActive(executor))
				{
					SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(currentCommand), StringPool.ReadString(2077)), MainIndexHolder.Invoke(allowedMembersTextBox.Text));
				}
				// The checked radio button picks between the InstanceHolder045 and
				// InstanceHolder0373 values.
				SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(currentCommand), "RoleAssignmentPolicies"), (privateRadioButton.Checked ? InstanceHolder045.Call() : InstanceHolder0373.Call()));
				SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(currentCommand), "ApplicationAccessPolicies"), MainIndexHolder.Invoke(additionalMembersTextBox.Text));
				RunCommand(currentCommand);
				return;
			}
			// On failed validation, the user is notified and DialogResult is held at None so the
			// form stays open.
			CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(), EventSeverity.Information, false);
			DialogResult = DialogResult.None;
		}

		/// <summary>
		/// Closing the form by setting DialogResult reports CloseReason.None, so an OK set by
		/// HandleResult survives. Any other close, such as the title-bar button, is turned into
		/// Cancel.
		/// </summary>
		private void Dialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.None)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>
		/// Selecting everything on entry lets typed text replace the box's contents.
		/// </summary>
		private void TextBox_Enter(object sender, EventArgs e)
		{
			var textBox = (sender as TextBox);
			if (textBox != null)
			{
				textBox.SelectAll();
			}
		}

		/// <summary>
		/// Every change to the admin text rebuilds both member boxes from it plus fixed suffixes,
		/// which overwrites anything typed there. Both boxes are then trimmed from the end for as
		/// long as they end with the pooled string.
		/// </summary>
		private void AdminAccountTextBox_TextChanged(object sender, EventArgs e)
		{
			allowedMembersTextBox.Text = string.Concat(adminAccountTextBox.Text, SingletonHolder080.Call(), SingletonHolder114.Call());
			allowedMembersTextBox.Text = allowedMembersTextBox.Text.Replace(StringPool.ReadString(2281), "");
			additionalMembersTextBox.Text = additionalMembersTextBox.Text.Replace(StringPool.ReadString(2281), "");
			additionalMembersTextBox.Text = string.Concat(adminAccountTextBox.Text, CoralForgeSingleton.Call(), "");
			while (allowedMembersTextBox.Text.EndsWith(StringPool.ReadString(2287)))
			{
				allowedMembersTextBox.Text = allowedMembersTextBox.Text.Remove(allowedMembersTextBox.Text.Length - BlobReader.ReadInt32(4644));
			}
			while (additionalMembersTextBox.Text.EndsWith(StringPool.ReadString(2287)))
			{
				additionalMembersTextBox.Text = additionalMembersTextBox.Text.Remove(additionalMembersTextBox.Text.Length - BlobReader.ReadInt32(4648));
			}
		}

		/// <summary>
		/// Applies the same cleanup to user edits when focus leaves: it removes every occurrence of
		/// one pooled string, then trims the end while the text ends with another.
		/// </summary>
		private void AllowedMembersTextBox_Leave(object sender, EventArgs e)
		{
			allowedMembersTextBox.Text = allowedMembersTextBox.Text.Replace(StringPool.ReadString(2281), "");
			while (allowedMembersTextBox.Text.EndsWith(StringPool.ReadString(2287)))
			{
				allowedMembersTextBox.Text = allowedMembersTextBox.Text.Remove(allowedMembersTextBox.Text.Length - BlobReader.ReadInt32(4652));
			}
		}

		/// <summary>
		/// Same cleanup as the allowed-members box, using its own trim count.
		/// </summary>
		private void AdditionalMembersTextBox_Leave(object sender, EventArgs e)
		{
			additionalMembersTextBox.Text = additionalMembersTextBox.Text.Replace(StringPool.ReadString(2281), "");
			while (additionalMembersTextBox.Text.EndsWith(StringPool.ReadString(2287)))
			{
				additionalMembersTextBox.Text = additionalMembersTextBox.Text.Remove(additionalMembersTextBox.Text.Length - BlobReader.ReadInt32(4656));
			}
		}

		/// <summary>
		/// Passes the form to InstanceHolder1064 once it has loaded.
		/// </summary>
		private void Dialog_Load(object sender, EventArgs e)
		{
			InstanceHolder1064.Call(this);
		}
	}
}
