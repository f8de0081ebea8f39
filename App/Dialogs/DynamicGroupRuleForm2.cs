/*
 * A modal WinForms dialog that edits which recipients a dynamic group rule covers and writes the
 * choice into parameters of a cmdlet command. ShowRuleDialog creates the form, stores the Exchange
 * object and connection, fills _dgrTarget from the object's filter text through
 * LoadConditionValues, and then loads the container and the recipient-type controls from the same
 * object. After the dialog is accepted it writes to command.Parameters either a recipient-type
 * list or the stored filter plus a type clause, and the container identity if one was browsed.
 * _usesRecipientTypeList chooses which of the two formats is read on load and written on accept,
 * so it must be set before LoadRecipientTypes runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;


using Application = System.Windows.Forms.Application;

namespace App.Dialogs
{
	/// <summary>
	/// Represents a configuration form for the recipients of a dynamic group rule.
	/// </summary>
	internal sealed class DynamicGroupRuleForm2 : Form
	{
		private IContainer components;
		private Label lblTitle;
		private Button btnOk;
		private Label lblObject;
		private Button btnClose;
		private Button btnCancel;
		private GroupBox grpRecipients;
		private PictureBox picError;
		private CheckBox chkRecipientType1;
		private CheckBox chkRecipientType2;
		private CheckBox chkRecipientType3;
		private CheckBox chkRecipientType4;
		private CheckBox chkRecipientType5;
		private RadioButton rbSelectedRecipients;
		private RadioButton rbAllRecipients;
		private Label lblContainerCaption;
		private Button btnBrowseContainer;
		private Label lblInfo1;
		private Label lblInfo2;
		private Label lblContainer;
		private CheckBox chkShowCommand;

		/// <summary>
		/// The object whose properties seed the form; LoadContainer, LoadRecipientTypes and
		/// LoadConditionValues all read it, so it must be assigned before any of them runs.
		/// </summary>
		private IExchangeObject currentRow;
		/// <summary>
		/// Only its Id is used, to scope the container search in btnBrowseContainer_Click.
		/// </summary>
		private IExchangeConnection commandSource;
		private readonly IUserInteraction userInteraction;
		/// <summary>
		/// Template conditions, one per attribute in constructor order; LoadConditionValues clones
		/// entries from here by index, so the order must match the rule indices read in
		/// ShowRuleDialog.
		/// </summary>
		private readonly DynamicGroupRule _dgrSource;
		/// <summary>
		/// Receives a clone of a template for each property that has values in the object's filter;
		/// ShowRuleDialog reads its Value as the filter to keep.
		/// </summary>
		private readonly DynamicGroupRule _dgrTarget;
		/// <summary>
		/// True when a property of the object equals a pooled marker; then recipient types are read
		/// and written as a separated list rather than as filter clauses.
		/// </summary>
		private bool _usesRecipientTypeList;

		/// <summary>
		/// Private; instances are created only through ShowRuleDialog, which sets the state the
		/// load methods depend on.
		/// </summary>
		private DynamicGroupRuleForm2(IUserInteraction userInteraction)
		{
			// Setting the font before InitializeComponent lets the controls that inherit the form
			// font be laid out with it.
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
			this.userInteraction = userInteraction;
			// Replaces the title that InitializeComponent assigns at its end.
			Text = Application.ProductName;
			_dgrSource = new DynamicGroupRule();
			_dgrTarget = new DynamicGroupRule();

			var ruleAttributes = new[]
			{
				UiResources.DYNAMIC_GROUP_CONDITION_DEPARTMENT, UiResources.DYNAMIC_GROUP_CONDITION_COMPANY, UiResources.DYNAMIC_GROUP_CONDITION_STATE,
				UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM1, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM2, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM3,
				UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM4, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM5, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM6,
				UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM7, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM8, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM9,
				UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM10, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM11, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM12,
				UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM13, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM14, UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM15
			};

			// Eighteen templates are added: department, company, state and fifteen custom
			// attributes.
			foreach (var attribute in ruleAttributes)
			{
				// The display text is the attribute plus a pooled suffix, and the attribute itself
				// is kept as the second argument.
				_dgrSource.Fillups.Add(new DynamicGroupRulesCollections(attribute + StringPool.ReadString(7833), attribute, null));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls from values read through BlobReader and StringPool, and wires the
		/// handlers for OK, Close, the all-recipients radio button, container browsing, the
		/// command-preview box, the help button and FormClosing. btnOk is the accept button and
		/// btnCancel is the cancel button.
		/// </summary>
		private void InitializeComponent()
		{
			lblTitle = new Label();
			btnOk = new Button();
			lblObject = new Label();
			btnClose = new Button();
			btnCancel = new Button();
			grpRecipients = new GroupBox();
			picError = new PictureBox();
			chkRecipientType1 = new CheckBox();
			chkRecipientType2 = new CheckBox();
			chkRecipientType3 = new CheckBox();
			chkRecipientType4 = new CheckBox();
			chkRecipientType5 = new CheckBox();
			rbSelectedRecipients = new RadioButton();
			rbAllRecipients = new RadioButton();
			lblContainerCaption = new Label();
			btnBrowseContainer = new Button();
			lblInfo1 = new Label();
			lblInfo2 = new Label();
			lblContainer = new Label();
			chkShowCommand = new CheckBox();
			grpRecipients.SuspendLayout();
			((ISupportInitialize)picError).BeginInit();
			SuspendLayout();
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = BlobReader.ReadInt32(13684) != 0;
			lblTitle.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(13688), (FontStyle)BlobReader.ReadInt32(13692), (GraphicsUnit)BlobReader.ReadInt32(13696), (byte)BlobReader.ReadInt32(13700));
			lblTitle.Location = new Point(BlobReader.ReadInt32(13704), BlobReader.ReadInt32(13708));
			lblTitle.Name = StringPool.ReadString(21130);
			lblTitle.Size = new Size(BlobReader.ReadInt32(13712), BlobReader.ReadInt32(13716));
			lblTitle.TabIndex = BlobReader.ReadInt32(13720);
			lblTitle.Text = StringPool.ReadString(29437);
			// 
			// btnOk
			// 
			btnOk.Anchor = (AnchorStyles)BlobReader.ReadInt32(13724);
			btnOk.DialogResult = (DialogResult)BlobReader.ReadInt32(13728);
			btnOk.Location = new Point(BlobReader.ReadInt32(13732), BlobReader.ReadInt32(13736));
			btnOk.Name = StringPool.ReadString(241);
			btnOk.Size = new Size(BlobReader.ReadInt32(13740), BlobReader.ReadInt32(13744));
			btnOk.TabIndex = BlobReader.ReadInt32(13748);
			btnOk.Text = StringPool.ReadString(258);
			btnOk.UseVisualStyleBackColor = BlobReader.ReadInt32(13752) != 0;
			btnOk.Click += btnOk_Click;
			// 
			// lblObject
			// 
			lblObject.AutoEllipsis = BlobReader.ReadInt32(13756) != 0;
			lblObject.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(13760), (FontStyle)BlobReader.ReadInt32(13764), (GraphicsUnit)BlobReader.ReadInt32(13768), (byte)BlobReader.ReadInt32(13772));
			lblObject.Location = new Point(BlobReader.ReadInt32(13776), BlobReader.ReadInt32(13780));
			lblObject.Name = StringPool.ReadString(21204);
			lblObject.Size = new Size(BlobReader.ReadInt32(13784), BlobReader.ReadInt32(13788));
			lblObject.TabIndex = BlobReader.ReadInt32(13792);
			lblObject.Text = StringPool.ReadString(21227);
			// 
			// btnClose
			// 
			btnClose.Anchor = (AnchorStyles)BlobReader.ReadInt32(13796);
			btnClose.DialogResult = (DialogResult)BlobReader.ReadInt32(13800);
			btnClose.Location = new Point(BlobReader.ReadInt32(13804), BlobReader.ReadInt32(13808));
			btnClose.Name = StringPool.ReadString(855);
			btnClose.Size = new Size(BlobReader.ReadInt32(13812), BlobReader.ReadInt32(13816));
			btnClose.TabIndex = BlobReader.ReadInt32(13820);
			btnClose.Text = StringPool.ReadString(20569);
			btnClose.UseVisualStyleBackColor = BlobReader.ReadInt32(13824) != 0;
			btnClose.Click += btnClose_Click;
			// 
			// btnCancel
			// 
			btnCancel.Anchor = (AnchorStyles)BlobReader.ReadInt32(13828);
			btnCancel.DialogResult = (DialogResult)BlobReader.ReadInt32(13832);
			btnCancel.Location = new Point(BlobReader.ReadInt32(13836), BlobReader.ReadInt32(13840));
			btnCancel.Name = StringPool.ReadString(809);
			btnCancel.Size = new Size(BlobReader.ReadInt32(13844), BlobReader.ReadInt32(13848));
			btnCancel.TabIndex = BlobReader.ReadInt32(13852);
			btnCancel.Text = StringPool.ReadString(830);
			btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(13856) != 0;
			// 
			// grpRecipients
			// 
			grpRecipients.Anchor = (AnchorStyles)BlobReader.ReadInt32(13860);
			grpRecipients.Controls.Add(picError);
			grpRecipients.Controls.Add(chkRecipientType1);
			grpRecipients.Controls.Add(chkRecipientType2);
			grpRecipients.Controls.Add(chkRecipientType3);
			grpRecipients.Controls.Add(chkRecipientType4);
			grpRecipients.Controls.Add(chkRecipientType5);
			grpRecipients.Controls.Add(rbSelectedRecipients);
			grpRecipients.Controls.Add(rbAllRecipients);
			grpRecipients.Controls.Add(lblContainerCaption);
			grpRecipients.Controls.Add(btnBrowseContainer);
			grpRecipients.Controls.Add(lblInfo1);
			grpRecipients.Controls.Add(lblInfo2);
			grpRecipients.Controls.Add(lblContainer);
			grpRecipients.Location = new Point(BlobReader.ReadInt32(13864), BlobReader.ReadInt32(13868));
			grpRecipients.Name = StringPool.ReadString(265);
			grpRecipients.Size = new Size(BlobReader.ReadInt32(13872), BlobReader.ReadInt32(13876));
			grpRecipients.TabIndex = BlobReader.ReadInt32(13880);
			grpRecipients.TabStop = BlobReader.ReadInt32(13884) != 0;
			// 
			// picError
			// 
			picError.Image = UiResources.ErrorIcon;
			picError.Location = new Point(BlobReader.ReadInt32(13888), BlobReader.ReadInt32(13892));
			picError.Name = StringPool.ReadString(5857);
			picError.Size = new Size(BlobReader.ReadInt32(13896), BlobReader.ReadInt32(13900));
			picError.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(13904);
			picError.TabIndex = BlobReader.ReadInt32(13908);
			picError.TabStop = BlobReader.ReadInt32(13912) != 0;
			picError.Tag = StringPool.ReadString(327);
			picError.Visible = BlobReader.ReadInt32(13916) != 0;
			// 
			// chkRecipientType1
			// 
			chkRecipientType1.AutoSize = BlobReader.ReadInt32(13920) != 0;
			chkRecipientType1.Enabled = BlobReader.ReadInt32(13924) != 0;
			chkRecipientType1.Location = new Point(BlobReader.ReadInt32(13928), BlobReader.ReadInt32(13932));
			chkRecipientType1.Name = StringPool.ReadString(5900);
			chkRecipientType1.Size = new Size(BlobReader.ReadInt32(13936), BlobReader.ReadInt32(13940));
			chkRecipientType1.TabIndex = BlobReader.ReadInt32(13944);
			chkRecipientType1.Tag = StringPool.ReadString(5929);
			chkRecipientType1.Text = StringPool.ReadString(5950);
			chkRecipientType1.UseVisualStyleBackColor = BlobReader.ReadInt32(13948) != 0;
			// 
			// chkRecipientType2
			// 
			chkRecipientType2.AutoSize = BlobReader.ReadInt32(13952) != 0;
			chkRecipientType2.Enabled = BlobReader.ReadInt32(13956) != 0;
			chkRecipientType2.Location = new Point(BlobReader.ReadInt32(13960), BlobReader.ReadInt32(13964));
			chkRecipientType2.Name = StringPool.ReadString(5989);
			chkRecipientType2.Size = new Size(BlobReader.ReadInt32(13968), BlobReader.ReadInt32(13972));
			chkRecipientType2.TabIndex = BlobReader.ReadInt32(13976);
			chkRecipientType2.Tag = StringPool.ReadString(6022);
			chkRecipientType2.Text = StringPool.ReadString(6047);
			chkRecipientType2.UseVisualStyleBackColor = BlobReader.ReadInt32(13980) != 0;
			// 
			// chkRecipientType3
			// 
			chkRecipientType3.AutoSize = BlobReader.ReadInt32(13984) != 0;
			chkRecipientType3.Enabled = BlobReader.ReadInt32(13988) != 0;
			chkRecipientType3.Location = new Point(BlobReader.ReadInt32(13992), BlobReader.ReadInt32(13996));
			chkRecipientType3.Name = StringPool.ReadString(6126);
			chkRecipientType3.Size = new Size(BlobReader.ReadInt32(14000), BlobReader.ReadInt32(14004));
			chkRecipientType3.TabIndex = BlobReader.ReadInt32(14008);
			chkRecipientType3.Tag = StringPool.ReadString(6161);
			chkRecipientType3.Text = StringPool.ReadString(6180);
			chkRecipientType3.UseVisualStyleBackColor = BlobReader.ReadInt32(14012) != 0;
			// 
			// chkRecipientType4
			// 
			chkRecipientType4.AutoSize = BlobReader.ReadInt32(14016) != 0;
			chkRecipientType4.Enabled = BlobReader.ReadInt32(14020) != 0;
			chkRecipientType4.Location = new Point(BlobReader.ReadInt32(14024), BlobReader.ReadInt32(14028));
			chkRecipientType4.Name = StringPool.ReadString(6217);
			chkRecipientType4.Size = new Size(BlobReader.ReadInt32(14032), BlobReader.ReadInt32(14036));
			chkRecipientType4.TabIndex = BlobReader.ReadInt32(14040);
			chkRecipientType4.Tag = StringPool.ReadString(6256);
			chkRecipientType4.Text = StringPool.ReadString(6275);
			chkRecipientType4.UseVisualStyleBackColor = BlobReader.ReadInt32(14044) != 0;
			// 
			// chkRecipientType5
			// 
			chkRecipientType5.AutoSize = BlobReader.ReadInt32(14048) != 0;
			chkRecipientType5.Enabled = BlobReader.ReadInt32(14052) != 0;
			chkRecipientType5.Location = new Point(BlobReader.ReadInt32(14056), BlobReader.ReadInt32(14060));
			chkRecipientType5.Name = StringPool.ReadString(6348);
			chkRecipientType5.Size = new Size(BlobReader.ReadInt32(14064), BlobReader.ReadInt32(14068));
			chkRecipientType5.TabIndex = BlobReader.ReadInt32(14072);
			chkRecipientType5.Tag = StringPool.ReadString(6393);
			chkRecipientType5.Text = StringPool.ReadString(6418);
			chkRecipientType5.UseVisualStyleBackColor = BlobReader.ReadInt32(14076) != 0;
			// 
			// rbSelectedRecipients
			// 
			rbSelectedRecipients.AutoSize = BlobReader.ReadInt32(14080) != 0;
			rbSelectedRecipients.Location = new Point(BlobReader.ReadInt32(14084), BlobReader.ReadInt32(14088));
			rbSelectedRecipients.Name = StringPool.ReadString(6477);
			rbSelectedRecipients.Size = new Size(BlobReader.ReadInt32(14092), BlobReader.ReadInt32(14096));
			rbSelectedRecipients.TabIndex = BlobReader.ReadInt32(14100);
			rbSelectedRecipients.TabStop = BlobReader.ReadInt32(14104) != 0;
			rbSelectedRecipients.Text = StringPool.ReadString(6544);
			rbSelectedRecipients.UseVisualStyleBackColor = BlobReader.ReadInt32(14108) != 0;
			// 
			// rbAllRecipients
			// 
			rbAllRecipients.AutoSize = BlobReader.ReadInt32(14112) != 0;
			rbAllRecipients.Checked = BlobReader.ReadInt32(14116) != 0;
			rbAllRecipients.Location = new Point(BlobReader.ReadInt32(14120), BlobReader.ReadInt32(14124));
			rbAllRecipients.Name = StringPool.ReadString(6603);
			rbAllRecipients.Size = new Size(BlobReader.ReadInt32(14128), BlobReader.ReadInt32(14132));
			rbAllRecipients.TabIndex = BlobReader.ReadInt32(14136);
			rbAllRecipients.TabStop = BlobReader.ReadInt32(14140) != 0;
			rbAllRecipients.Tag = StringPool.ReadString(6660);
			rbAllRecipients.Text = StringPool.ReadString(6687);
			rbAllRecipients.UseVisualStyleBackColor = BlobReader.ReadInt32(14144) != 0;
			rbAllRecipients.CheckedChanged += rbAllRecipients_CheckedChanged;
			// 
			// lblContainerCaption
			// 
			lblContainerCaption.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(14148), (FontStyle)BlobReader.ReadInt32(14152), (GraphicsUnit)BlobReader.ReadInt32(14156), (byte)BlobReader.ReadInt32(14160));
			lblContainerCaption.Location = new Point(BlobReader.ReadInt32(14164), BlobReader.ReadInt32(14168));
			lblContainerCaption.Name = StringPool.ReadString(6726);
			lblContainerCaption.Size = new Size(BlobReader.ReadInt32(14172), BlobReader.ReadInt32(14176));
			lblContainerCaption.TabIndex = BlobReader.ReadInt32(14180);
			lblContainerCaption.Text = StringPool.ReadString(6765);
			// 
			// btnBrowseContainer
			// 
			btnBrowseContainer.Location = new Point(BlobReader.ReadInt32(14184), BlobReader.ReadInt32(14188));
			btnBrowseContainer.Name = StringPool.ReadString(6826);
			btnBrowseContainer.Size = new Size(BlobReader.ReadInt32(14192), BlobReader.ReadInt32(14196));
			btnBrowseContainer.TabIndex = BlobReader.ReadInt32(14200);
			btnBrowseContainer.Text = StringPool.ReadString(6855);
			btnBrowseContainer.UseVisualStyleBackColor = BlobReader.ReadInt32(14204) != 0;
			btnBrowseContainer.Click += btnBrowseContainer_Click;
			// 
			// lblInfo1
			// 
			lblInfo1.Location = new Point(BlobReader.ReadInt32(14208), BlobReader.ReadInt32(14212));
			lblInfo1.Name = StringPool.ReadString(6876);
			lblInfo1.Size = new Size(BlobReader.ReadInt32(14216), BlobReader.ReadInt32(14220));
			lblInfo1.TabIndex = BlobReader.ReadInt32(14224);
			lblInfo1.Text = StringPool.ReadString(6917);
			// 
			// lblInfo2
			// 
			lblInfo2.Location = new Point(BlobReader.ReadInt32(14228), BlobReader.ReadInt32(14232));
			lblInfo2.Name = StringPool.ReadString(7053);
			lblInfo2.Size = new Size(BlobReader.ReadInt32(14236), BlobReader.ReadInt32(14240));
			lblInfo2.TabIndex = BlobReader.ReadInt32(14244);
			lblInfo2.Text = StringPool.ReadString(7098);
			// 
			// lblContainer
			// 
			lblContainer.AutoEllipsis = BlobReader.ReadInt32(14248) != 0;
			lblContainer.BorderStyle = (BorderStyle)BlobReader.ReadInt32(14252);
			lblContainer.Location = new Point(BlobReader.ReadInt32(14256), BlobReader.ReadInt32(14260));
			lblContainer.Name = StringPool.ReadString(7282);
			lblContainer.Size = new Size(BlobReader.ReadInt32(14264), BlobReader.ReadInt32(14268));
			lblContainer.TabIndex = BlobReader.ReadInt32(14272);
			lblContainer.Text = StringPool.ReadString(7341);
			lblContainer.TextAlign = (ContentAlignment)BlobReader.ReadInt32(14276);
			// 
			// chkShowCommand
			// 
			chkShowCommand.Anchor = (AnchorStyles)BlobReader.ReadInt32(14280);
			chkShowCommand.AutoSize = BlobReader.ReadInt32(14284) != 0;
			chkShowCommand.Location = new Point(BlobReader.ReadInt32(14288), BlobReader.ReadInt32(14292));
			chkShowCommand.Name = StringPool.ReadString(20503);
			chkShowCommand.Size = new Size(BlobReader.ReadInt32(14296), BlobReader.ReadInt32(14300));
			chkShowCommand.TabIndex = BlobReader.ReadInt32(14304);
			chkShowCommand.Text = StringPool.ReadString(20540);
			chkShowCommand.UseVisualStyleBackColor = BlobReader.ReadInt32(14308) != 0;
			chkShowCommand.CheckedChanged += chkShowCommand_CheckedChanged;
			// 
			// DynamicGroupRuleForm2
			// 
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(14312), BlobReader.ReadSingle(14316));
			AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(14320);
			CancelButton = btnCancel;
			ClientSize = new Size(BlobReader.ReadInt32(14324), BlobReader.ReadInt32(14328));
			Controls.Add(chkShowCommand);
			Controls.Add(grpRecipients);
			Controls.Add(lblTitle);
			Controls.Add(btnOk);
			Controls.Add(lblObject);
			Controls.Add(btnClose);
			Controls.Add(btnCancel);
			FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(14332);
			HelpButton = BlobReader.ReadInt32(14336) != 0;
			HelpButtonClicked += DynamicGroupRuleForm2_HelpButtonClicked;
			MaximizeBox = BlobReader.ReadInt32(14340) != 0;
			MinimizeBox = BlobReader.ReadInt32(14344) != 0;
			Name = StringPool.ReadString(29528);
			ShowIcon = BlobReader.ReadInt32(14348) != 0;
			ShowInTaskbar = BlobReader.ReadInt32(14352) != 0;
			SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(14356);
			StartPosition = (FormStartPosition)BlobReader.ReadInt32(14360);
			Text = StringPool.ReadString(29575);
			FormClosing += DynamicGroupRuleForm2_FormClosing;
			grpRecipients.ResumeLayout(BlobReader.ReadInt32(14364) != 0);
			grpRecipients.PerformLayout();
			((ISupportInitialize)picError).EndInit();
			ResumeLayout(BlobReader.ReadInt32(14368) != 0);
			PerformLayout();
		}

		/// <summary>
		/// Opens a modal form to edit the recipients of a dynamic group rule.
		/// </summary>
		/// <param name="parent">
		/// Parent window of the dialog box.
		/// </param>
		/// <param name="exchangeObject">
		/// Specifies the object for which configuration has to be changed.
		/// </param>
		/// <param name="command">
		/// Specifies a PowerShell command whose parameters receive the chosen values.
		/// </param>
		/// <param name="connection">
		/// The Exchange connection instance.
		/// </param>
		/// <param name="isExchangeOnline">
		/// Selects the settings scope used for the initial state of the command preview.
		/// </param>
		/// <param name="userInteraction">
		/// The user interaction service.
		/// </param>
		/// <returns>
		/// Returns the result of the dialog box.
		/// </returns>
		internal static DialogResult ShowRuleDialog(IWin32Window parent, IExchangeObject exchangeObject, CmdletCommand command, IExchangeConnection connection, bool isExchangeOnline, IUserInteraction userInteraction)
		{
			// The using block disposes the form on return, after the result and the parameter
			// values have been taken from it.
			using (var form = new DynamicGroupRuleForm2(userInteraction))
			{
				form.currentRow = exchangeObject;
				form.lblObject.Text = exchangeObject.ExObjectName;
				form.lblObject.Tag = exchangeObject;
				form.commandSource = connection;

				// Eighteen filter property names, paired by position with the rule indices read in
				// the loop below.
				var conditionProperties = new[]
				{
					UiResources.DYNAMIC_GROUP_CONDITION_FILTER_DEPARTMENT,
					UiResources.DYNAMIC_GROUP_CONDITION_FILTER_COMPANY,
					UiResources.DYNAMIC_GROUP_CONDITION_FILTER_STATE_OR_PROVINCE,
					StringPool.ReadString(29674),
					StringPool.ReadString(29707),
					StringPool.ReadString(29740),
					StringPool.ReadString(29773),
					StringPool.ReadString(29806),
					StringPool.ReadString(29839),
					StringPool.ReadString(29872),
					StringPool.ReadString(29905),
					StringPool.ReadString(29938),
					StringPool.ReadString(29971),
					StringPool.ReadString(30006),
					StringPool.ReadString(30041),
					StringPool.ReadString(30076),
					StringPool.ReadString(30111),
					StringPool.ReadString(30146)
				};

				for (var n = 0; n < conditionProperties.Length; n++)
				{
					// Each rule index comes from consecutive 4-byte entries; for n = 2 the offset
					// is 14372 + 8 = 14380.
					form.LoadConditionValues(conditionProperties[n], BlobReader.ReadInt32(14372 + n * 4));
				}

				form._usesRecipientTypeList = string.Equals(
					exchangeObject.GetProperty(StringPool.ReadString(14698)),
					StringPool.ReadString(30181));
				// Both load calls come after _usesRecipientTypeList is set, because
				// LoadRecipientTypes branches on it.
				form.LoadContainer();
				form.LoadRecipientTypes();

				// The initial state of the preview box comes from a settings value for the chosen
				// scope. The cast to int assumes the stored value is boxed as an int.
				form.chkShowCommand.Checked = (int)SettingsRegistry.GetValue(isExchangeOnline, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(14444);
				// The static flag is kept equal to the box; chkShowCommand_CheckedChanged keeps it
				// in step afterwards.
				ExchangeTasksForm2.IsRunning = form.chkShowCommand.Checked;

				var result = form.ShowDialog(parent);
				// Parameters are changed only when the dialog result matches the blob value; any
				// other result leaves the command untouched.
				if ((int)result == BlobReader.ReadInt32(14448))
				{
					string filter = form._dgrTarget.Value;

					// The list format is used in list mode, and also when no condition produced
					// filter text; the filter branch below runs only when filter is non-empty.
					if (form._usesRecipientTypeList || string.IsNullOrEmpty(filter))
					{
						if (form.rbAllRecipients.Checked)
						{
							// The tag of the all-recipients radio button is the literal value
							// written for that choice.
							command.Parameters[StringPool.ReadString(3763)].CmdletParameterValue = form.rbAllRecipients.Tag.ToString();
						}
						else
						{
							string separator = StringPool.ReadString(3800);
							// The tags are appended in the order 2, 1, 3, 4, 5, each followed by
							// the separator except box 5.
							string recipientTypes = form.chkRecipientType2.Checked ? string.Concat(form.chkRecipientType2.Tag, separator) : null;
							recipientTypes = string.Concat(recipientTypes, form.chkRecipientType1.Checked ? string.Concat(form.chkRecipientType1.Tag, separator) : null);
							recipientTypes = string.Concat(recipientTypes, form.chkRecipientType3.Checked ? string.Concat(form.chkRecipientType3.Tag, separator) : null);
							recipientTypes = string.Concat(recipientTypes, form.chkRecipientType4.Checked ? string.Concat(form.chkRecipientType4.Tag, separator) : null);
							recipientTypes = string.Concat(recipientTypes, form.chkRecipientType5.Checked ? form.chkRecipientType5.Tag.ToString() : null);

							// The result ends with the separator only when box 5 is unchecked. For
							// example, with only boxes 2 and 1 checked it is tag2+sep+tag1+sep,
							// and the trailing separator is cut here.
							if (recipientTypes.EndsWith(separator))
							{
								recipientTypes = recipientTypes.Substring(BlobReader.ReadInt32(14452), recipientTypes.Length - BlobReader.ReadInt32(14456));
							}

							command.Parameters[StringPool.ReadString(3763)].CmdletParameterValue = recipientTypes;
						}
					}
					else
					{
						// The type clause is empty in all-recipients mode, so only the existing
						// filter is written.
						string typeFilter = form.BuildRecipientTypeFilter();
						if (!string.IsNullOrEmpty(filter) && !string.IsNullOrEmpty(typeFilter))
						{
							// Because filter is non-empty on this branch, the format is applied
							// whenever at least one type clause was built.
							typeFilter = string.Format(StringPool.ReadString(4810), typeFilter);
						}

						command.Parameters[StringPool.ReadString(4833)].CmdletParameterValue = string.Concat(filter, typeFilter);
					}

					// LoadContainer clears the Tag, so the container parameter is written only
					// after a successful browse.
					if (form.lblContainer.Tag != null)
					{
						command.Parameters[StringPool.ReadString(3803)].CmdletParameterValue = form.lblContainer.Tag.ToString();
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Returns an empty string in all-recipients mode. Otherwise it joins the pooled clause of
		/// each checked box in the order 2, 1, 3, 4, 5; for example, boxes 1 and 4 give
		/// clause1+joiner+clause4.
		/// </summary>
		private string BuildRecipientTypeFilter()
		{
			string filter = "";

			if (rbAllRecipients.Checked)
			{
				filter = "";
			}
			else
			{
				var parts = new List<string>();
				if (chkRecipientType2.Checked)
					parts.Add(StringPool.ReadString(4864));
				if (chkRecipientType1.Checked)
					parts.Add(StringPool.ReadString(4931));
				if (chkRecipientType3.Checked)
					parts.Add(StringPool.ReadString(5341));
				if (chkRecipientType4.Checked)
					parts.Add(StringPool.ReadString(5503));
				if (chkRecipientType5.Checked)
					parts.Add(StringPool.ReadString(5564));

				foreach (var part in parts)
				{
					// The joiner goes only between parts, never before the first one.
					if (!string.IsNullOrEmpty(filter))
					{
						filter = filter + StringPool.ReadString(5631);
					}

					filter = filter + part;
				}
			}

			return filter;
		}

		/// <summary>
		/// Sets the returned flag and picError's visibility separately for three cases: selected
		/// mode with no type box checked, selected mode with at least one box checked, and
		/// all-recipients mode.
		/// </summary>
		private bool ValidateInput()
		{
			var isValid = BlobReader.ReadInt32(14460) != 0;

			if (rbSelectedRecipients.Checked)
			{
				if (!chkRecipientType2.Checked && !chkRecipientType1.Checked && !chkRecipientType3.Checked
					&& !chkRecipientType4.Checked && !chkRecipientType5.Checked)
				{
					picError.Visible = BlobReader.ReadInt32(14464) != 0;
					isValid = BlobReader.ReadInt32(14468) != 0;
				}
				else
				{
					picError.Visible = BlobReader.ReadInt32(14472) != 0;
				}
			}
			else
			{
				picError.Visible = BlobReader.ReadInt32(14476) != 0;
			}

			return isValid;
		}

		/// <summary>
		/// "OK" button click handler.
		/// </summary>
		/// <param name="sender">
		/// Event source of this event.
		/// </param>
		/// <param name="e">
		/// Event information.
		/// </param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult in the handler overrides the value the button itself assigned
			// before Click was raised, which closes the modal form.
			if (ValidateInput())
			{
				DialogResult = (DialogResult)BlobReader.ReadInt32(14480);
				return;
			}

			// On failure the user is told to select a recipient type, and DialogResult is set to a
			// different value.
			userInteraction.ShowMessage(
				null,
				UiResources.MessageSelectRecipientType,
				(EventSeverity)BlobReader.ReadInt32(14484),
				BlobReader.ReadInt32(14488) != 0);

			DialogResult = (DialogResult)BlobReader.ReadInt32(14492);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}

		private void LoadContainer()
		{
			// The container text shown is the object's current value; the Tag stays null until a
			// browse succeeds.
			lblContainer.Text = currentRow.GetProperty(StringPool.ReadString(3803));
			lblContainer.Tag = null;
		}

		/// <summary>
		/// position is an IndexOf result, which is -1 when the name is absent. Each call reads a
		/// 16-byte block: a threshold at offset, the radio state at +4, the box state at +8 when
		/// position is past the threshold, and at +12 otherwise. For offset 14500 these are 14500,
		/// 14504, 14508 and 14512.
		/// </summary>
		private void MarkRecipientType(CheckBox checkBox, int position, int offset)
		{
			if (position > BlobReader.ReadInt32(offset))
			{
				rbSelectedRecipients.Checked = BlobReader.ReadInt32(offset + 4) != 0;
				checkBox.Checked = BlobReader.ReadInt32(offset + 8) != 0;
			}
			else
			{
				checkBox.Checked = BlobReader.ReadInt32(offset + 12) != 0;
			}
		}

		private void LoadRecipientTypes()
		{
			// The radio button is reset first, so an object with an empty list or filter keeps
			// this default.
			rbAllRecipients.Checked = BlobReader.ReadInt32(14496) != 0;

			if (_usesRecipientTypeList)
			{
				string recipientTypes = currentRow.GetProperty(StringPool.ReadString(3763));
				if (string.IsNullOrEmpty(recipientTypes))
				{
					return;
				}

				// The five calls use consecutive 16-byte blocks starting at 14500.
				MarkRecipientType(chkRecipientType2, recipientTypes.IndexOf(RecipientTypeNames.Type2), 14500);
				MarkRecipientType(chkRecipientType1, recipientTypes.IndexOf(RecipientTypeNames.Type1), 14516);
				MarkRecipientType(chkRecipientType3, recipientTypes.IndexOf(RecipientTypeNames.Type3), 14532);
				MarkRecipientType(chkRecipientType4, recipientTypes.IndexOf(RecipientTypeNames.Type4), 14548);
				MarkRecipientType(chkRecipientType5, recipientTypes.IndexOf(RecipientTypeNames.Type5), 14564);

				// When both the Type6 and Type3 names are found past their thresholds, the radio
				// button and boxes 5 and 3 are set again, overriding the per-type results above.
				if (recipientTypes.IndexOf(RecipientTypeNames.Type6) <= BlobReader.ReadInt32(14580)
					|| recipientTypes.IndexOf(RecipientTypeNames.Type3) <= BlobReader.ReadInt32(14584))
				{
					return;
				}

				rbSelectedRecipients.Checked = BlobReader.ReadInt32(14588) != 0;
				chkRecipientType5.Checked = BlobReader.ReadInt32(14592) != 0;
				chkRecipientType3.Checked = BlobReader.ReadInt32(14596) != 0;
				return;
			}

			string filter = currentRow.GetProperty(StringPool.ReadString(4833));
			if (string.IsNullOrEmpty(filter))
			{
				return;
			}

			// This searches for the same clause that BuildRecipientTypeFilter emits for box 2.
			MarkRecipientType(chkRecipientType2, filter.IndexOf(StringPool.ReadString(4864)), 14600);

			// Box 1 depends on four separate pooled substrings all being found, not on the single
			// clause written for it.
			if (filter.IndexOf(StringPool.ReadString(30200)) > BlobReader.ReadInt32(14616)
				&& filter.IndexOf(StringPool.ReadString(30305)) > BlobReader.ReadInt32(14620)
				&& filter.IndexOf(StringPool.ReadString(30402)) > BlobReader.ReadInt32(14624)
				&& filter.IndexOf(StringPool.ReadString(30489)) > BlobReader.ReadInt32(14628))
			{
				rbSelectedRecipients.Checked = BlobReader.ReadInt32(14632) != 0;
				chkRecipientType1.Checked = BlobReader.ReadInt32(14636) != 0;
			}
			else
			{
				chkRecipientType1.Checked = BlobReader.ReadInt32(14640) != 0;
			}

			if (filter.IndexOf(StringPool.ReadString(5341)) > BlobReader.ReadInt32(14644))
			{
				rbSelectedRecipients.Checked = BlobReader.ReadInt32(14648) != 0;
				chkRecipientType3.Checked = BlobReader.ReadInt32(14652) != 0;
				int index = filter.IndexOf(StringPool.ReadString(5341));
				// Removing the matched clause means later searches for it, in the box 5 checks
				// below, only see a further occurrence if there is one.
				filter = filter.Remove(index, StringPool.ReadString(5341).Length);
			}
			else
			{
				chkRecipientType3.Checked = BlobReader.ReadInt32(14656) != 0;
			}

			MarkRecipientType(chkRecipientType4, filter.IndexOf(StringPool.ReadString(5503)), 14660);

			// Box 5 depends on its clause being present and the box 3 clause check being below its
			// threshold.
			if (filter.IndexOf(StringPool.ReadString(5564)) > BlobReader.ReadInt32(14676)
				&& filter.IndexOf(StringPool.ReadString(5341)) < BlobReader.ReadInt32(14680))
			{
				rbSelectedRecipients.Checked = BlobReader.ReadInt32(14684) != 0;
				chkRecipientType5.Checked = BlobReader.ReadInt32(14688) != 0;
			}
			else
			{
				chkRecipientType5.Checked = BlobReader.ReadInt32(14692) != 0;
			}

			// When both clauses remain, the radio button and boxes 5 and 3 are set together.
			if (filter.IndexOf(StringPool.ReadString(5564)) <= BlobReader.ReadInt32(14696)
				|| filter.IndexOf(StringPool.ReadString(5341)) <= BlobReader.ReadInt32(14700))
			{
				return;
			}

			rbSelectedRecipients.Checked = BlobReader.ReadInt32(14704) != 0;
			chkRecipientType5.Checked = BlobReader.ReadInt32(14708) != 0;
			chkRecipientType3.Checked = BlobReader.ReadInt32(14712) != 0;
		}

		/// <summary>
		/// Collects every value that follows propertyName plus the Equal or Like operator in the
		/// object's filter. If any value is found, it adds a clone of the template at ruleIndex to
		/// _dgrTarget carrying those values.
		/// </summary>
		private void LoadConditionValues(string propertyName, int ruleIndex)
		{
			string filter = currentRow.GetProperty(StringPool.ReadString(4833));
			string equalToken = propertyName + FilterOperators.Equal;
			string likeToken = propertyName + FilterOperators.Like;
			string values = string.Empty;
			int position = BlobReader.ReadInt32(14716);

			while (position < filter.Length)
			{
				// Both operators are searched from the current position and whichever match comes
				// first in the filter is used.
				int start = filter.IndexOf(equalToken, position);
				int likeStart = filter.IndexOf(likeToken, position);
				if (start > BlobReader.ReadInt32(14720)
					&& (likeStart <= BlobReader.ReadInt32(14724) || start < likeStart))
				{
					// For example, if equalToken is found at 10 and likeToken at 30, the equal
					// match wins and reading starts right after it.
					start += equalToken.Length;
				}
				else
				{
					start = likeStart;
					// When neither token is found from position onward, the scan stops.
					if (start <= BlobReader.ReadInt32(14724))
					{
						break;
					}

					start += likeToken.Length;
				}

				// A value runs from just after the operator to the next pooled terminator.
				int end = filter.IndexOf(StringPool.ReadString(30582), start);
				string value = filter.Substring(start, end - start);
				// Values are accumulated with a separator character after each one.
				values = string.Concat(values, value, (char)BlobReader.ReadInt32(14728));
				// Searching resumes past the terminator, so each occurrence is read once.
				position = end + BlobReader.ReadInt32(14732);
			}

			// Properties with no collected values add no condition, so _dgrTarget holds only the
			// properties present in the filter.
			if (values.Length <= BlobReader.ReadInt32(14736))
			{
				return;
			}

			// Cloning leaves the template in _dgrSource unchanged.
			var condition = (DynamicGroupRuleCondition)_dgrSource.Fillups[ruleIndex].Clone();
			condition.Value = values.Substring(BlobReader.ReadInt32(14740), values.Length - BlobReader.ReadInt32(14744));
			_dgrTarget.Fillups.Add(condition);
		}

		private void btnBrowseContainer_Click(object sender, EventArgs e)
		{
			// The button's Enabled state is set before and after the modal search.
			btnBrowseContainer.Enabled = BlobReader.ReadInt32(14748) != 0;

			// The search runs under the connection's Id.
			var searcher = new PowerShellSearcher(StringPool.ReadString(5645), commandSource.Id, "", BlobReader.ReadInt32(14752), null);
			IObjectSearchResult selected = ObjectSearchDialog.Show(this, searcher, BlobReader.ReadInt32(14756) != 0, null);
			// A cancelled search leaves the shown container and its Tag unchanged.
			if (selected != null)
			{
				lblContainer.Text = selected.DisplayName;
				lblContainer.Tag = selected.ExObjectIdentity;
			}

			btnBrowseContainer.Enabled = BlobReader.ReadInt32(14760) != 0;
		}

		private void DynamicGroupRuleForm2_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing because DialogResult was set gives CloseReason.None and skips the
			// confirmation; title-bar or system closes go through ConfirmAndClose.
			if (e.CloseReason != CloseReason.None)
			{
				ExchangeHelpers.ConfirmAndClose(this, userInteraction);
			}
		}

		private void chkShowCommand_CheckedChanged(object sender, EventArgs e)
		{
			ExchangeTasksForm2.IsRunning = chkShowCommand.Checked;
		}

		private void rbAllRecipients_CheckedChanged(object sender, EventArgs e)
		{
			// This event also fires when the radio button becomes unchecked, so each box's Enabled
			// state follows both transitions, compared against a blob value.
			chkRecipientType2.Enabled = (rbAllRecipients.Checked ? 1 : 0) == BlobReader.ReadInt32(14764);
			chkRecipientType1.Enabled = (rbAllRecipients.Checked ? 1 : 0) == BlobReader.ReadInt32(14768);
			chkRecipientType3.Enabled = (rbAllRecipients.Checked ? 1 : 0) == BlobReader.ReadInt32(14772);
			chkRecipientType4.Enabled = (rbAllRecipients.Checked ? 1 : 0) == BlobReader.ReadInt32(14776);
			chkRecipientType5.Enabled = (rbAllRecipients.Checked ? 1 : 0) == BlobReader.ReadInt32(14780);
		}

		private void DynamicGroupRuleForm2_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			string topic = StringPool.ReadString(17881);
			ExchangeHelpers.ShowHelpTopic(topic);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// One key combination opens help through the same handler; it ignores its arguments,
			// so passing nulls is fine. All other keys go to the base handling.
			if ((int)keyData == BlobReader.ReadInt32(14784))
			{
				DynamicGroupRuleForm2_HelpButtonClicked(null, null);
				return BlobReader.ReadInt32(14788) != 0;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
