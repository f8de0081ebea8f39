/*
 * Shows a modal options dialog for one Exchange object and, when the dialog closes with the
 * accepted result, copies its checkbox and combo-box choices into named parameters of a cmdlet
 * command. The static ShowExchangeOptions is the only entry point. It builds the form and stores
 * the object and connection on it. It then sets which controls are enabled and their starting
 * states from stored flags and SettingsRegistry values, and shows the dialog. After the dialog
 * closes it writes the parameters and disposes the form. Whether the connection is Exchange Online
 * decides both which controls are enabled and which parameters are written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;


using LordeTro.Forms;


namespace App.Dialogs
{
	internal sealed partial class ExchangeOptionsForm : Form
	{
		/// <summary>
		/// Assigned by ShowExchangeOptions before LoadOptions and ShowDialog run; its
		/// RecipientTypeDetails later decides two parameter overrides.
		/// </summary>
		private IExchangeObject exchangeObject;
		/// <summary>
		/// Read only after the dialog closes; a null or empty value is passed to the command as
		/// null.
		/// </summary>
		private string captionText;
		private string helpText;
		private readonly IUserInteraction userInteraction;
		private IExchangeConnection connection;
		private readonly bool isEditable;
		private IContainer components;
		private Label labelHeader;
		private Label labelDescription;
		private Button buttonCancel;
		private Label labelIdentity;
		private Button buttonHelp;
		private Label labelFooter;
		private Button buttonApply;
		private GroupBox groupOptions;
		private PictureBox pictureFirst;
		private CheckBox checkFirst;
		private Label labelFirst;
		private PictureBox pictureSecond;
		private CheckBox checkSecond;
		private Label labelSecond;
		private PictureBox logoPictureBox;
		private CheckBox checkThird;
		private CheckBox checkAutoMount;
		private Label labelStatus;
		private Label labelDetail;
		private CheckBox checkFourth;
		private Label labelFourth;
		private CheckBox checkFifth;
		private PictureBox pictureFourth;
		private PictureBox pictureFifth;
		private CheckBox checkRetain;
		private PictureBox pictureSixth;
		private Label labelSixth;
		private CheckBox appendTimestampCheck;
		private PictureBox pictureSeventh;
		private Label labelSeventh;
		private CheckBox checkShowDetails;
		private PictureBox pictureEighth;
		private Label labelEighth;
		private ComboBox choiceComboBox;
		private Button applyButton;
		private Button buttonSubmit;
		private CheckBox checkNotify;
		private PictureBox pictureNinth;
		private Label labelNinth;

		/// <summary>
		/// Private, so instances come only from ShowExchangeOptions, which assigns the remaining
		/// fields afterwards.
		/// </summary>
		private ExchangeOptionsForm(bool isEditable, IUserInteraction userInteraction)
		{
			this.SetupFont();
			this.InitializeComponent();
			this.userInteraction = userInteraction;
			{
				IconProvider.Instance.SimulateWindows2000Aeroish(this);
			}
			this.isEditable = isEditable;
			{
				IconProvider.Instance.SimulateWindows2000Aeroish(labelStatus);
			}
		}

		/// <summary>
		/// Sets the system message box font before InitializeComponent, so the layout is scaled
		/// against it, as ExchangeOptionsForm3 does.
		/// </summary>
		private void SetupFont()
		{
			Font = SystemFonts.MessageBoxFont;
		}

		/// <summary>
		/// Returns the dialog result unchanged. retrieveCommand is modified in place, and only when
		/// that result matches the stored value; otherwise its parameters keep whatever they held.
		/// </summary>
		internal static DialogResult ShowExchangeOptions(IWin32Window handle, IUserInteraction userInteraction, IExchangeObject exchangeObject, CmdletCommand retrieveCommand, IExchangeConnection exchangeConnection, bool isEditable)
		{
			ExchangeOptionsForm frm = new ExchangeOptionsForm(isEditable, userInteraction);
			try
			{
				frm.exchangeObject = exchangeObject;
				frm.connection = exchangeConnection;
				// On Exchange Online, each of these five controls is enabled only when its stored
				// flag is non-zero; otherwise they keep their designer state.
				if (frm.connection.IsExchangeOnline)
				{
					frm.appendTimestampCheck.Enabled = BlobReader.ReadInt32(22208) != 0;
					frm.checkRetain.Enabled = BlobReader.ReadInt32(22212) != 0;
					frm.checkShowDetails.Enabled = BlobReader.ReadInt32(22216) != 0;
					frm.choiceComboBox.Enabled = BlobReader.ReadInt32(22220) != 0;
					frm.checkNotify.Enabled = BlobReader.ReadInt32(22224) != 0;
				}
				// The label first gets the object's plain string form, then TranslateTextByType
				// may replace it based on the object's type.
				frm.labelIdentity.Text = Convert.ToString(exchangeObject);
				TextMangager.Instance.TranslateTextByType(exchangeObject, frm.labelIdentity);
				frm.LoadOptions();
				frm.checkAutoMount.Checked = (int)SettingsRegistry.GetValue(isEditable, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(22228);
				// If the setting equals the first stored value, the button is enabled when the
				// third stored value is non-zero. If it equals the second, the button is enabled.
				// Any other value disables it.
				frm.buttonSubmit.Enabled = ((int)SettingsRegistry.GetValue(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(22232) ? BlobReader.ReadInt32(22240) : ((int)SettingsRegistry.GetValue(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(22236) ? 1 : 0)) != 0;
				frm.applyButton.Enabled = ((int)SettingsRegistry.GetValue(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41397)) == BlobReader.ReadInt32(22244) ? BlobReader.ReadInt32(22252) : ((int)SettingsRegistry.GetValue(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41397)) == BlobReader.ReadInt32(22248) ? 1 : 0)) != 0;
				// Publishes the initial auto-mount state to static shared state before the dialog
				// is shown, not the user's final choice.
				ExchangeTasksForm2.IsRunning = frm.checkAutoMount.Checked;
				DialogResult dr = frm.ShowDialog(handle);
				if ((int)dr == BlobReader.ReadInt32(22256))
				{
					retrieveCommand.Parameters[StringPool.ReadString(41438)].CmdletParameterValue = frm.checkFirst.Checked;
					retrieveCommand.Parameters[StringPool.ReadString(41459)].CmdletParameterValue = frm.checkThird.Checked;
					retrieveCommand.Parameters[StringPool.ReadString(41494)].CmdletParameterValue = frm.checkSecond.Checked;
					retrieveCommand.Parameters[StringPool.ReadString(41517)].CmdletParameterValue = frm.checkFifth.Checked;
					retrieveCommand.Parameters[StringPool.ReadString(41540)].CmdletParameterValue = frm.checkFourth.Checked;
					// On Exchange Online these parameters are left untouched, so they keep earlier
					// values.
					if (!frm.connection.IsExchangeOnline)
					{
						// The parameter receives a bool: whether the checkbox state, as 0 or 1,
						// equals the stored value.
						retrieveCommand.Parameters[StringPool.ReadString(41561)].CmdletParameterValue = (frm.appendTimestampCheck.Checked ? 1 : 0) == BlobReader.ReadInt32(22260);
						retrieveCommand.Parameters[StringPool.ReadString(41608)].CmdletParameterValue = frm.checkRetain.Checked;
						// The parameter is cleared to null when the details box is unchecked or
						// the index is below the stored threshold.
						if (frm.checkShowDetails.Checked && frm.choiceComboBox.SelectedIndex >= BlobReader.ReadInt32(22264))
						{
							// Indexes 0 through 6 each select one pooled string. Any other index
							// matches no case and leaves the parameter's previous value in place.
							switch (frm.choiceComboBox.SelectedIndex)
							{
								case 0:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41716);
									break;
								case 1:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41741);
									break;
								case 2:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41766);
									break;
								case 3:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41791);
									break;
								case 4:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41816);
									break;
								case 5:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41839);
									break;
								case 6:
									retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = StringPool.ReadString(41862);
									break;
							}
						}
						else
						{
							retrieveCommand.Parameters[StringPool.ReadString(41667)].CmdletParameterValue = null;
						}
						retrieveCommand.Parameters[StringPool.ReadString(41901)].CmdletParameterValue = frm.checkNotify.Checked;
					}
					retrieveCommand.Parameters[StringPool.ReadString(41922)].CmdletParameterValue = string.IsNullOrEmpty(frm.helpText) ? null : frm.helpText;
					retrieveCommand.Parameters[StringPool.ReadString(41955)].CmdletParameterValue = string.IsNullOrEmpty(frm.captionText) ? null : frm.captionText;
					// Runs after the general assignments, so for these two recipient types it
					// overwrites the values written earlier for both parameters.
					if ((int)exchangeObject.RecipientTypeDetails == BlobReader.ReadInt32(22268) || (int)exchangeObject.RecipientTypeDetails == BlobReader.ReadInt32(22272))
					{
						retrieveCommand.Parameters[StringPool.ReadString(41459)].CmdletParameterValue = StringPool.ReadString(27);
						retrieveCommand.Parameters[StringPool.ReadString(41955)].CmdletParameterValue = StringPool.ReadString(27);
					}
				}
				return dr;
			}
			finally
			{
				// The form is disposed whether the method returns or throws, so every control
				// value must be read before this block runs.
				if (frm != null)
				{
					frm.Dispose();
				}
			}
		}

		/// <summary>
		/// Delegates to ExchangeHelpers.ConfirmAndClose, passing this dialog and the interaction
		/// service held since construction.
		/// </summary>
		private void HandleHelpRequested(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}
	}
}
