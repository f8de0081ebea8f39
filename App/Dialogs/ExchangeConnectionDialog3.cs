/*
 * Shows a modal form that asks for an e-mail address and, on a Yes result, writes that text into
 * the cmdlet's Identity parameter and the problem object's ExternalDirectoryObjectId into its
 * parameter of the same name. ShowConnectionDialog builds the form and also sets the shared static
 * ExchangeTasksForm2.IsRunning. When the connection is not Exchange Online, it returns a stored
 * result without showing the form. okButton_Click runs ValidateInput, and F1 and the title-bar
 * help button open the same help topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;

using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	public sealed class ExchangeConnectionDialog3 : Form
	{
		private PowerShellExecutor executor;
		private readonly IUserInteraction userInteraction;
		private System.ComponentModel.IContainer components;
		private GroupBox problemDetailsGroupBox;
		private Label descriptionLabel;
		private Label problemDetailsLabel;
		private PictureBox errorLedPictureBox;
		private Label linkToLocalHelpLabel;
		private PictureBox messagePictureBox;
		private TextBox errorMessageTextBox;
		private Label errorMessageLabel;
		private Button okButton;
		private Label localHelpAvailableLabel;
		private Button repairRecipientsButton;
		/// <summary>
		/// Leaves userInteraction null and keeps the default font, so message and close paths that
		/// use userInteraction need the other constructor.
		/// </summary>
		public ExchangeConnectionDialog3()
		{
			InitializeComponent();
		}
		public ExchangeConnectionDialog3(IUserInteraction userInteraction)
		{
			// Set before InitializeComponent so controls without their own font inherit it; the
			// two labels with explicit fonts override it.
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
			this.userInteraction = userInteraction;
		}
		internal static DialogResult ShowConnectionDialog(IWin32Window owner, IExchangeObject problemDataObject, CmdletCommand cmdletCommand, IExchangeConnection exchangeConnection, ProductInfo productInfo, IUserInteraction userInteraction)
		{
			using (var form = new ExchangeConnectionDialog3(userInteraction))
			{
				form.executor = new PowerShellExecutor(exchangeConnection.Id);
				form.descriptionLabel.Text = problemDataObject.AdditionalDisplayInfo;
				// Runs before the connection check, so IsRunning is updated even when the form is
				// never shown.
				ExchangeTasksForm2.IsRunning = BlobReader.ReadInt32(7376) != 0;
				if (!exchangeConnection.IsExchangeOnline)
				{
					return (DialogResult)BlobReader.ReadInt32(7380);
				}
				var dialogResult = form.ShowDialog(owner);
				if (dialogResult == DialogResult.Yes)
				{
					if (!exchangeConnection.IsExchangeOnline)
					{
						ExchangeTasksForm2.IsRunning = true;
						return (DialogResult)BlobReader.ReadInt32(7392);
					}
					ExchangeTasksForm2.IsRunning = true;
					// Reached only for Yes on an Exchange Online connection; when Yes came from
					// okButton_Click, the text has already passed ValidateInput.
					cmdletCommand.Parameters["ExternalDirectoryObjectId"].CmdletParameterValue = problemDataObject.GetProperty("ExternalDirectoryObjectId");
					cmdletCommand.Parameters["Identity"].CmdletParameterValue = form.errorMessageTextBox.Text;
				}
				return dialogResult;
			}
		}
		/// <summary>
		/// Hides the indicator first so an earlier failure does not linger; empty or
		/// whitespace-only text fails before the e-mail check runs.
		/// </summary>
		private bool ValidateInput()
		{
			bool isValid = true;
			errorLedPictureBox.Visible = false;
			if (string.IsNullOrWhiteSpace(errorMessageTextBox.Text) || !ExchangeHelpers.IsValidEmailAddress(errorMessageTextBox.Text))
			{
				errorLedPictureBox.Visible = true;
				isValid = false;
			}
			return isValid;
		}
		private void okButton_Click(object sender, EventArgs e)
		{
			// A valid address closes the dialog with Yes; an invalid one reports an error and sets
			// Retry, which also closes a modal form.
			if (ValidateInput())
			{
				DialogResult = DialogResult.Yes;
				return;
			}
			userInteraction.ShowMessage(null, UiResources.MESSAGE_INVALID_EMAIL, EventSeverity.Error, false);
			DialogResult = DialogResult.Retry;
		}
		private void closeButton_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}
		private void ExchangeConnectionDialog3_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			string helpTopic = StringPool.ReadString(11295);
			ExchangeHelpers.ShowHelpTopic(helpTopic);
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Sends F1 to the title-bar help handler, which ignores its null arguments; returning
			// true stops further key handling.
			if (keyData == Keys.F1)
			{
				ExchangeConnectionDialog3_HelpButtonClicked(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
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
		/// <summary>
		/// Enter clicks okButton through AcceptButton, and Escape clicks repairRecipientsButton
		/// through CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			problemDetailsGroupBox = new GroupBox();
			descriptionLabel = new Label();
			problemDetailsLabel = new Label();
			errorLedPictureBox = new PictureBox();
			linkToLocalHelpLabel = new Label();
			messagePictureBox = new PictureBox();
			errorMessageTextBox = new TextBox();
			errorMessageLabel = new Label();
			okButton = new Button();
			localHelpAvailableLabel = new Label();
			repairRecipientsButton = new Button();
			problemDetailsGroupBox.SuspendLayout();
			((ISupportInitialize)errorLedPictureBox).BeginInit();
			((ISupportInitialize)messagePictureBox).BeginInit();
			SuspendLayout();
			problemDetailsGroupBox.Controls.Add(descriptionLabel);
			problemDetailsGroupBox.Controls.Add(problemDetailsLabel);
			problemDetailsGroupBox.Controls.Add(errorLedPictureBox);
			problemDetailsGroupBox.Controls.Add(linkToLocalHelpLabel);
			problemDetailsGroupBox.Controls.Add(messagePictureBox);
			problemDetailsGroupBox.Controls.Add(errorMessageTextBox);
			problemDetailsGroupBox.Controls.Add(errorMessageLabel);
			problemDetailsGroupBox.Location = new Point(12, 9);
			problemDetailsGroupBox.Name = nameof(problemDetailsGroupBox);
			problemDetailsGroupBox.Size = new Size(447, 342);
			problemDetailsGroupBox.TabIndex = 2;
			problemDetailsGroupBox.TabStop = false;
			descriptionLabel.AutoSize = true;
			descriptionLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(7468), (FontStyle)BlobReader.ReadInt32(7472), (GraphicsUnit)BlobReader.ReadInt32(7476), (byte)BlobReader.ReadInt32(7480));
			descriptionLabel.Location = new Point(16, 58);
			descriptionLabel.Name = nameof(descriptionLabel);
			descriptionLabel.Size = new Size(415, 33);
			descriptionLabel.TabIndex = 0;
			descriptionLabel.Text = StringPool.ReadString(11366);
			problemDetailsLabel.AutoSize = true;
			problemDetailsLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(7508), (FontStyle)BlobReader.ReadInt32(7512), (GraphicsUnit)BlobReader.ReadInt32(7516), (byte)BlobReader.ReadInt32(7520));
			problemDetailsLabel.Location = new Point(16, 32);
			problemDetailsLabel.Name = nameof(problemDetailsLabel);
			problemDetailsLabel.Size = new Size(313, 16);
			problemDetailsLabel.TabIndex = 1;
			problemDetailsLabel.Text = UiResources.SurfacedConsistencyIssueExplanation;
			errorLedPictureBox.Image = UiResources.USE_ICON_RED_Inactiv_8;
			errorLedPictureBox.Location = new Point(16, 301);
			errorLedPictureBox.Name = nameof(errorLedPictureBox);
			errorLedPictureBox.Size = new Size(12, 12);
			errorLedPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(7560);
			errorLedPictureBox.TabIndex = 9;
			errorLedPictureBox.TabStop = false;
			errorLedPictureBox.Tag = StringPool.ReadString(327);
			errorLedPictureBox.Visible = false;
			linkToLocalHelpLabel.BorderStyle = (BorderStyle)BlobReader.ReadInt32(7576);
			linkToLocalHelpLabel.Location = new Point(213, 106);
			linkToLocalHelpLabel.Name = nameof(linkToLocalHelpLabel);
			linkToLocalHelpLabel.Size = new Size(149, 16);
			linkToLocalHelpLabel.TabIndex = 3;
			messagePictureBox.Image = UiResources.USE_Button_on_light_24px;
			messagePictureBox.Location = new Point(16, 295);
			messagePictureBox.Name = nameof(messagePictureBox);
			messagePictureBox.Size = new Size(25, 25);
			messagePictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(7616);
			messagePictureBox.TabIndex = 6;
			messagePictureBox.TabStop = false;
			errorMessageTextBox.Location = new Point(16, 200);
			errorMessageTextBox.MaxLength = BlobReader.ReadInt32(7636);
			errorMessageTextBox.Name = nameof(errorMessageTextBox);
			errorMessageTextBox.Size = new Size(415, 22);
			errorMessageTextBox.TabIndex = 8;
			errorMessageLabel.AutoSize = true;
			errorMessageLabel.Location = new Point(16, 181);
			errorMessageLabel.Name = nameof(errorMessageLabel);
			errorMessageLabel.Size = new Size(180, 16);
			errorMessageLabel.TabIndex = 7;
			errorMessageLabel.Text = UiResources.ProblemDetailsDescription;
			okButton.Location = new Point(214, 295);
			okButton.Name = nameof(okButton);
			okButton.Size = new Size(98, 23);
			okButton.TabIndex = 11;
			okButton.Text = UiResources.SetRecipientRoles;
			okButton.UseVisualStyleBackColor = false;
			okButton.Click += okButton_Click;
			localHelpAvailableLabel.AutoSize = true;
			localHelpAvailableLabel.Location = new Point(87, 100);
			localHelpAvailableLabel.Name = nameof(localHelpAvailableLabel);
			localHelpAvailableLabel.Size = new Size(100, 23);
			localHelpAvailableLabel.TabIndex = 10;
			localHelpAvailableLabel.Text = UiResources.psLocalHelpLinkText;
			localHelpAvailableLabel.Visible = false;
			repairRecipientsButton.DialogResult = (DialogResult)BlobReader.ReadInt32(7728);
			repairRecipientsButton.Location = new Point(16, 143);
			repairRecipientsButton.Name = nameof(repairRecipientsButton);
			repairRecipientsButton.Size = new Size(271, 25);
			repairRecipientsButton.TabIndex = 12;
			repairRecipientsButton.Text = UiResources.RepairRecipientsText;
			repairRecipientsButton.UseVisualStyleBackColor = false;
			AcceptButton = okButton;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			CancelButton = repairRecipientsButton;
			base.ClientSize = new Size(472, 366);
			Controls.Add(problemDetailsGroupBox);
			Controls.Add(okButton);
			Controls.Add(localHelpAvailableLabel);
			Controls.Add(repairRecipientsButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			HelpButton = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = nameof(ExchangeConnectionDialog3);
			ShowInTaskbar = false;
			SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(7796);
			StartPosition = FormStartPosition.CenterParent;
			Text = StringPool.ReadString(11295);
			HelpButtonClicked += ExchangeConnectionDialog3_HelpButtonClicked;
			problemDetailsGroupBox.ResumeLayout(false);
			problemDetailsGroupBox.PerformLayout();
			((ISupportInitialize)errorLedPictureBox).EndInit();
			((ISupportInitialize)messagePictureBox).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
