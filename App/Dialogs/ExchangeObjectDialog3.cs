/*
 * Edits the delivery options of one Exchange object in a modal dialog: send-on-behalf recipients,
 * a forwarding recipient with a deliver-and-forward flag, and a forwarding SMTP address.
 * ShowEditor is the only way in. It creates the form, reads the object's current values through
 * the Load methods, adjusts which controls are enabled, shows the dialog, and on OK writes the
 * edited values into the parameters of the supplied cmdlet command. The event handlers keep
 * control states in step while the dialog is open, and cmd_OK_Click lets it close only after
 * ValidateInput passes. On legacy Exchange the SMTP forwarding option is switched off, and loaded
 * identities are cut down before they are looked up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;

using LordeTro.Forms;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Extension;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed class ExchangeObjectDialog3 : Form
	{
		#region Instanz-Variablen

		/// <summary>
		/// The object being edited; every Load method reads its properties from here.
		/// </summary>
		private IExchangeObject currentRow;
		/// <summary>
		/// Created per dialog from the connection id; IsLegacyExchange decides which options are
		/// offered and how identities are trimmed.
		/// </summary>
		private PowerShellExecutor executor;
		/// <summary>
		/// Resolves loaded names to object identities and supplies the searchers for the recipient
		/// pickers.
		/// </summary>
		private IExchangeConnection commandSource;
		private readonly IUserInteraction userInteraction;

		#endregion

		#region Designer Variablen

		/// <summary>
		/// Never assigned in InitializeComponent, which is why Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbl_Section1;
		private System.Windows.Forms.Label lbl_MailboxDescription;
		private System.Windows.Forms.Button cmd_OK;
		private System.Windows.Forms.Label lbl_Mailbox;
		private System.Windows.Forms.Button cmd_Close;
		private System.Windows.Forms.Button cmd_Cancel;
		private System.Windows.Forms.GroupBox grp_Settings;
		private System.Windows.Forms.Button btn_AddRecipient;
		private System.Windows.Forms.Button btn_RemoveRecipient;
		private System.Windows.Forms.PictureBox pic_ForwardingAddressError;
		private System.Windows.Forms.ListView lv_SendOnBehalf;
		private System.Windows.Forms.Label lbl_Separator3;
		private System.Windows.Forms.Label lbl_Separator2;
		private System.Windows.Forms.Label lbl_Section3;
		private System.Windows.Forms.CheckBox chk_DeliverToMailboxAndForward;
		private System.Windows.Forms.Button cmd_SelectForwardingAddress;
		private System.Windows.Forms.Label lbl_ForwardingAddress;
		private System.Windows.Forms.CheckBox chk_ForwardingAddress;
		private System.Windows.Forms.CheckBox chk_ForwardingSmtpAddress;
		private System.Windows.Forms.Label lbl_Separator1;
		private System.Windows.Forms.Label lbl_Section2;
		private System.Windows.Forms.MaskedTextBox txt_ForwardingSmtpAddress;
		private System.Windows.Forms.PictureBox pic_SmtpAddressError;
		private System.Windows.Forms.CheckBox chk_IsRunning;
		private System.Windows.Forms.ColumnHeader cch_Recipient;

		#region Designer Code

		/// <summary>
		/// Several controls start disabled or hidden; ShowEditor and the CheckedChanged handlers
		/// enable them later. cmd_OK carries DialogResult.OK, so a click would close the form
		/// unless cmd_OK_Click resets it.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_Section1 = new Label();
			this.lbl_MailboxDescription = new Label();
			this.cmd_OK = new Button();
			this.lbl_Mailbox = new Label();
			this.cmd_Close = new Button();
			this.cmd_Cancel = new Button();
			this.grp_Settings = new GroupBox();
			this.pic_SmtpAddressError = new PictureBox();
			this.txt_ForwardingSmtpAddress = new MaskedTextBox();
			this.chk_ForwardingSmtpAddress = new CheckBox();
			this.lbl_Separator1 = new Label();
			this.lbl_Section2 = new Label();
			this.chk_DeliverToMailboxAndForward = new CheckBox();
			this.cmd_SelectForwardingAddress = new Button();
			this.lbl_ForwardingAddress = new Label();
			this.chk_ForwardingAddress = new CheckBox();
			this.lbl_Separator2 = new Label();
			this.lbl_Section3 = new Label();
			this.lv_SendOnBehalf = new ListView();
			this.cch_Recipient = new ColumnHeader();
			this.lbl_Separator3 = new Label();
			this.pic_ForwardingAddressError = new PictureBox();
			this.btn_RemoveRecipient = new Button();
			this.btn_AddRecipient = new Button();
			this.chk_IsRunning = new CheckBox();
			this.grp_Settings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_SmtpAddressError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_ForwardingAddressError)).BeginInit();
			this.SuspendLayout();
			//
			//lbl_Section1
			//
			this.lbl_Section1.AutoSize = true;
			this.lbl_Section1.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(14796), FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
			this.lbl_Section1.Location = new Point(BlobReader.ReadInt32(14812), BlobReader.ReadInt32(14816));
			this.lbl_Section1.Name = StringPool.ReadString(30585);
			this.lbl_Section1.Size = new Size(BlobReader.ReadInt32(14820), BlobReader.ReadInt32(14824));
			this.lbl_Section1.TabIndex = BlobReader.ReadInt32(14828);
			this.lbl_Section1.Tag = "";
			this.lbl_Section1.Text = StringPool.ReadString(30620);
			//
			//lbl_MailboxDescription
			//
			this.lbl_MailboxDescription.AutoSize = true;
			this.lbl_MailboxDescription.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(14836), FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.lbl_MailboxDescription.Location = new Point(BlobReader.ReadInt32(14852), BlobReader.ReadInt32(14856));
			this.lbl_MailboxDescription.Name = StringPool.ReadString(21130);
			this.lbl_MailboxDescription.Size = new Size(BlobReader.ReadInt32(14860), BlobReader.ReadInt32(14864));
			this.lbl_MailboxDescription.TabIndex = BlobReader.ReadInt32(14868);
			this.lbl_MailboxDescription.Text = StringPool.ReadString(30649);
			//
			//cmd_OK
			//
			this.cmd_OK.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_OK.DialogResult = DialogResult.OK;
			this.cmd_OK.Location = new Point(BlobReader.ReadInt32(14880), BlobReader.ReadInt32(14884));
			this.cmd_OK.Name = StringPool.ReadString(241);
			this.cmd_OK.Size = new Size(BlobReader.ReadInt32(14888), BlobReader.ReadInt32(14892));
			this.cmd_OK.TabIndex = BlobReader.ReadInt32(14896);
			this.cmd_OK.Text = StringPool.ReadString(258);
			this.cmd_OK.UseVisualStyleBackColor = true;
			this.cmd_OK.Click += new EventHandler(cmd_OK_Click);
			//
			//lbl_Mailbox
			//
			this.lbl_Mailbox.AutoEllipsis = true;
			this.lbl_Mailbox.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(14908), FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.lbl_Mailbox.Location = new Point(BlobReader.ReadInt32(14924), BlobReader.ReadInt32(14928));
			this.lbl_Mailbox.Name = StringPool.ReadString(21204);
			this.lbl_Mailbox.Size = new Size(BlobReader.ReadInt32(14932), BlobReader.ReadInt32(14936));
			this.lbl_Mailbox.TabIndex = BlobReader.ReadInt32(14940);
			this.lbl_Mailbox.Text = StringPool.ReadString(21227);
			//
			//cmd_Close
			//
			this.cmd_Close.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_Close.DialogResult = DialogResult.Cancel;
			this.cmd_Close.Location = new Point(BlobReader.ReadInt32(14952), BlobReader.ReadInt32(14956));
			this.cmd_Close.Name = StringPool.ReadString(855);
			this.cmd_Close.Size = new Size(BlobReader.ReadInt32(14960), BlobReader.ReadInt32(14964));
			this.cmd_Close.TabIndex = BlobReader.ReadInt32(14968);
			this.cmd_Close.Text = StringPool.ReadString(20569);
			this.cmd_Close.UseVisualStyleBackColor = true;
			this.cmd_Close.Click += new EventHandler(cmd_Close_Click);
			//
			//cmd_Cancel
			//
			this.cmd_Cancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_Cancel.DialogResult = DialogResult.Cancel;
			this.cmd_Cancel.Location = new Point(BlobReader.ReadInt32(14984), BlobReader.ReadInt32(14988));
			this.cmd_Cancel.Name = StringPool.ReadString(809);
			this.cmd_Cancel.Size = new Size(BlobReader.ReadInt32(14992), BlobReader.ReadInt32(14996));
			this.cmd_Cancel.TabIndex = BlobReader.ReadInt32(15000);
			this.cmd_Cancel.Text = StringPool.ReadString(830);
			this.cmd_Cancel.UseVisualStyleBackColor = true;
			//
			//grp_Settings
			//
			this.grp_Settings.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.grp_Settings.Controls.Add(this.pic_SmtpAddressError);
			this.grp_Settings.Controls.Add(this.txt_ForwardingSmtpAddress);
			this.grp_Settings.Controls.Add(this.chk_ForwardingSmtpAddress);
			this.grp_Settings.Controls.Add(this.lbl_Separator1);
			this.grp_Settings.Controls.Add(this.lbl_Section2);
			this.grp_Settings.Controls.Add(this.chk_DeliverToMailboxAndForward);
			this.grp_Settings.Controls.Add(this.cmd_SelectForwardingAddress);
			this.grp_Settings.Controls.Add(this.lbl_ForwardingAddress);
			this.grp_Settings.Controls.Add(this.chk_ForwardingAddress);
			this.grp_Settings.Controls.Add(this.lbl_Separator2);
			this.grp_Settings.Controls.Add(this.lbl_Section3);
			this.grp_Settings.Controls.Add(this.lv_SendOnBehalf);
			this.grp_Settings.Controls.Add(this.lbl_Separator3);
			this.grp_Settings.Controls.Add(this.pic_ForwardingAddressError);
			this.grp_Settings.Controls.Add(this.btn_RemoveRecipient);
			this.grp_Settings.Controls.Add(this.btn_AddRecipient);
			this.grp_Settings.Controls.Add(this.lbl_Section1);
			this.grp_Settings.Location = new Point(BlobReader.ReadInt32(15012), BlobReader.ReadInt32(15016));
			this.grp_Settings.Name = StringPool.ReadString(265);
			this.grp_Settings.Size = new Size(BlobReader.ReadInt32(15020), BlobReader.ReadInt32(15024));
			this.grp_Settings.TabIndex = BlobReader.ReadInt32(15028);
			this.grp_Settings.TabStop = false;
			//
			//pic_SmtpAddressError
			//
			this.pic_SmtpAddressError.Image = UiResources.ico_Error;
			this.pic_SmtpAddressError.Location = new Point(BlobReader.ReadInt32(15036), BlobReader.ReadInt32(15040));
			this.pic_SmtpAddressError.Name = StringPool.ReadString(30706);
			this.pic_SmtpAddressError.Size = new Size(BlobReader.ReadInt32(15044), BlobReader.ReadInt32(15048));
			this.pic_SmtpAddressError.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pic_SmtpAddressError.TabIndex = BlobReader.ReadInt32(15056);
			this.pic_SmtpAddressError.TabStop = false;
			this.pic_SmtpAddressError.Tag = StringPool.ReadString(327);
			this.pic_SmtpAddressError.Visible = false;
			//
			//txt_ForwardingSmtpAddress
			//
			this.txt_ForwardingSmtpAddress.Enabled = false;
			this.txt_ForwardingSmtpAddress.Location = new Point(BlobReader.ReadInt32(15072), BlobReader.ReadInt32(15076));
			this.txt_ForwardingSmtpAddress.Mask = StringPool.ReadString(30757);
			this.txt_ForwardingSmtpAddress.Name = StringPool.ReadString(30778);
			this.txt_ForwardingSmtpAddress.Size = new Size(BlobReader.ReadInt32(15080), BlobReader.ReadInt32(15084));
			this.txt_ForwardingSmtpAddress.TabIndex = BlobReader.ReadInt32(15088);
			this.txt_ForwardingSmtpAddress.TextChanged += new EventHandler(txt_ForwardingSmtpAddress_TextChanged);
			//
			//chk_ForwardingSmtpAddress
			//
			this.chk_ForwardingSmtpAddress.AutoSize = true;
			this.chk_ForwardingSmtpAddress.Location = new Point(BlobReader.ReadInt32(15096), BlobReader.ReadInt32(15100));
			this.chk_ForwardingSmtpAddress.Name = StringPool.ReadString(30839);
			this.chk_ForwardingSmtpAddress.Size = new Size(BlobReader.ReadInt32(15104), BlobReader.ReadInt32(15108));
			this.chk_ForwardingSmtpAddress.TabIndex = BlobReader.ReadInt32(15112);
			this.chk_ForwardingSmtpAddress.Text = StringPool.ReadString(30886);
			this.chk_ForwardingSmtpAddress.UseVisualStyleBackColor = true;
			this.chk_ForwardingSmtpAddress.CheckedChanged += new EventHandler(chk_ForwardingSmtpAddress_CheckedChanged);
			//
			//lbl_Separator1
			//
			this.lbl_Separator1.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_Separator1.Location = new Point(BlobReader.ReadInt32(15124), BlobReader.ReadInt32(15128));
			this.lbl_Separator1.Name = StringPool.ReadString(20683);
			this.lbl_Separator1.Size = new Size(BlobReader.ReadInt32(15132), BlobReader.ReadInt32(15136));
			this.lbl_Separator1.TabIndex = BlobReader.ReadInt32(15140);
			//
			//lbl_Section2
			//
			this.lbl_Section2.AutoSize = true;
			this.lbl_Section2.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(15148), FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
			this.lbl_Section2.Location = new Point(BlobReader.ReadInt32(15164), BlobReader.ReadInt32(15168));
			this.lbl_Section2.Name = StringPool.ReadString(30927);
			this.lbl_Section2.Size = new Size(BlobReader.ReadInt32(15172), BlobReader.ReadInt32(15176));
			this.lbl_Section2.TabIndex = BlobReader.ReadInt32(15180);
			this.lbl_Section2.Tag = "";
			this.lbl_Section2.Text = StringPool.ReadString(30968);
			//
			//chk_DeliverToMailboxAndForward
			//
			this.chk_DeliverToMailboxAndForward.AutoSize = true;
			this.chk_DeliverToMailboxAndForward.Enabled = false;
			this.chk_DeliverToMailboxAndForward.Location = new Point(BlobReader.ReadInt32(15192), BlobReader.ReadInt32(15196));
			this.chk_DeliverToMailboxAndForward.Name = StringPool.ReadString(31001);
			this.chk_DeliverToMailboxAndForward.Size = new Size(BlobReader.ReadInt32(15200), BlobReader.ReadInt32(15204));
			this.chk_DeliverToMailboxAndForward.TabIndex = BlobReader.ReadInt32(15208);
			this.chk_DeliverToMailboxAndForward.Text = StringPool.ReadString(31044);
			this.chk_DeliverToMailboxAndForward.UseVisualStyleBackColor = true;
			//
			//cmd_SelectForwardingAddress
			//
			this.cmd_SelectForwardingAddress.Enabled = false;
			this.cmd_SelectForwardingAddress.Location = new Point(BlobReader.ReadInt32(15220), BlobReader.ReadInt32(15224));
			this.cmd_SelectForwardingAddress.Name = StringPool.ReadString(31157);
			this.cmd_SelectForwardingAddress.Size = new Size(BlobReader.ReadInt32(15228), BlobReader.ReadInt32(15232));
			this.cmd_SelectForwardingAddress.TabIndex = BlobReader.ReadInt32(15236);
			this.cmd_SelectForwardingAddress.Text = StringPool.ReadString(6855);
			this.cmd_SelectForwardingAddress.UseVisualStyleBackColor = true;
			this.cmd_SelectForwardingAddress.Click += new EventHandler(cmd_SelectForwardingAddress_Click);
			//
			//lbl_ForwardingAddress
			//
			this.lbl_ForwardingAddress.AutoEllipsis = true;
			this.lbl_ForwardingAddress.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_ForwardingAddress.Enabled = false;
			this.lbl_ForwardingAddress.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(15256), FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.lbl_ForwardingAddress.Location = new Point(BlobReader.ReadInt32(15272), BlobReader.ReadInt32(15276));
			this.lbl_ForwardingAddress.Name = StringPool.ReadString(31216);
			this.lbl_ForwardingAddress.Size = new Size(BlobReader.ReadInt32(15280), BlobReader.ReadInt32(15284));
			this.lbl_ForwardingAddress.TabIndex = BlobReader.ReadInt32(15288);
			//
			//chk_ForwardingAddress
			//
			this.chk_ForwardingAddress.AutoSize = true;
			this.chk_ForwardingAddress.Location = new Point(BlobReader.ReadInt32(15296), BlobReader.ReadInt32(15300));
			this.chk_ForwardingAddress.Name = StringPool.ReadString(31275);
			this.chk_ForwardingAddress.Size = new Size(BlobReader.ReadInt32(15304), BlobReader.ReadInt32(15308));
			this.chk_ForwardingAddress.TabIndex = BlobReader.ReadInt32(15312);
			this.chk_ForwardingAddress.Text = StringPool.ReadString(31326);
			this.chk_ForwardingAddress.UseVisualStyleBackColor = true;
			//
			//lbl_Separator2
			//
			this.lbl_Separator2.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_Separator2.Location = new Point(BlobReader.ReadInt32(15324), BlobReader.ReadInt32(15328));
			this.lbl_Separator2.Name = StringPool.ReadString(20890);
			this.lbl_Separator2.Size = new Size(BlobReader.ReadInt32(15332), BlobReader.ReadInt32(15336));
			this.lbl_Separator2.TabIndex = BlobReader.ReadInt32(15340);
			//
			//lbl_Section3
			//
			this.lbl_Section3.AutoSize = true;
			this.lbl_Section3.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(15348), FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
			this.lbl_Section3.Location = new Point(BlobReader.ReadInt32(15364), BlobReader.ReadInt32(15368));
			this.lbl_Section3.Name = StringPool.ReadString(31351);
			this.lbl_Section3.Size = new Size(BlobReader.ReadInt32(15372), BlobReader.ReadInt32(15376));
			this.lbl_Section3.TabIndex = BlobReader.ReadInt32(15380);
			this.lbl_Section3.Tag = "";
			this.lbl_Section3.Text = StringPool.ReadString(31396);
			//
			//lv_SendOnBehalf
			//
			this.lv_SendOnBehalf.Columns.AddRange(new ColumnHeader[] { this.cch_Recipient });
			this.lv_SendOnBehalf.FullRowSelect = true;
			this.lv_SendOnBehalf.GridLines = true;
			this.lv_SendOnBehalf.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.lv_SendOnBehalf.Location = new Point(BlobReader.ReadInt32(15404), BlobReader.ReadInt32(15408));
			this.lv_SendOnBehalf.Name = StringPool.ReadString(31433);
			this.lv_SendOnBehalf.Size = new Size(BlobReader.ReadInt32(15412), BlobReader.ReadInt32(15416));
			this.lv_SendOnBehalf.TabIndex = BlobReader.ReadInt32(15420);
			this.lv_SendOnBehalf.UseCompatibleStateImageBehavior = false;
			this.lv_SendOnBehalf.View = View.Details;
			this.lv_SendOnBehalf.SelectedIndexChanged += new EventHandler(lv_SendOnBehalf_SelectedIndexChanged);
			//
			//cch_Recipient
			//
			this.cch_Recipient.Text = StringPool.ReadString(1);
			//
			//lbl_Separator3
			//
			this.lbl_Separator3.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_Separator3.Location = new Point(BlobReader.ReadInt32(15436), BlobReader.ReadInt32(15440));
			this.lbl_Separator3.Name = StringPool.ReadString(1643);
			this.lbl_Separator3.Size = new Size(BlobReader.ReadInt32(15444), BlobReader.ReadInt32(15448));
			this.lbl_Separator3.TabIndex = BlobReader.ReadInt32(15452);
			//
			//pic_ForwardingAddressError
			//
			this.pic_ForwardingAddressError.Image = UiResources.ico_Error;
			this.pic_ForwardingAddressError.Location = new Point(BlobReader.ReadInt32(15456), BlobReader.ReadInt32(15460));
			this.pic_ForwardingAddressError.Name = StringPool.ReadString(31474);
			this.pic_ForwardingAddressError.Size = new Size(BlobReader.ReadInt32(15464), BlobReader.ReadInt32(15468));
			this.pic_ForwardingAddressError.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pic_ForwardingAddressError.TabIndex = BlobReader.ReadInt32(15476);
			this.pic_ForwardingAddressError.TabStop = false;
			this.pic_ForwardingAddressError.Tag = StringPool.ReadString(327);
			this.pic_ForwardingAddressError.Visible = false;
			//
			//btn_RemoveRecipient
			//
			this.btn_RemoveRecipient.Enabled = false;
			this.btn_RemoveRecipient.FlatStyle = FlatStyle.Flat;
			this.btn_RemoveRecipient.Image = UiResources.tsb_DeleteobjectColor;
			this.btn_RemoveRecipient.Location = new Point(BlobReader.ReadInt32(15496), BlobReader.ReadInt32(15500));
			this.btn_RemoveRecipient.Name = StringPool.ReadString(31529);
			this.btn_RemoveRecipient.Size = new Size(BlobReader.ReadInt32(15504), BlobReader.ReadInt32(15508));
			this.btn_RemoveRecipient.TabIndex = BlobReader.ReadInt32(15512);
			this.btn_RemoveRecipient.UseVisualStyleBackColor = true;
			this.btn_RemoveRecipient.Click += new EventHandler(btn_RemoveRecipient_Click);
			//
			//btn_AddRecipient
			//
			this.btn_AddRecipient.FlatStyle = FlatStyle.Flat;
			this.btn_AddRecipient.Image = UiResources.tsb_AddContactColor;
			this.btn_AddRecipient.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_AddRecipient.Location = new Point(BlobReader.ReadInt32(15528), BlobReader.ReadInt32(15532));
			this.btn_AddRecipient.Name = StringPool.ReadString(31578);
			this.btn_AddRecipient.Size = new Size(BlobReader.ReadInt32(15536), BlobReader.ReadInt32(15540));
			this.btn_AddRecipient.TabIndex = BlobReader.ReadInt32(15544);
			this.btn_AddRecipient.Text = StringPool.ReadString(31621);
			this.btn_AddRecipient.UseVisualStyleBackColor = true;
			this.btn_AddRecipient.Click += new EventHandler(btn_AddRecipient_Click);
			//
			//chk_IsRunning
			//
			this.chk_IsRunning.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.chk_IsRunning.AutoSize = true;
			this.chk_IsRunning.Location = new Point(BlobReader.ReadInt32(15560), BlobReader.ReadInt32(15564));
			this.chk_IsRunning.Name = StringPool.ReadString(20503);
			this.chk_IsRunning.Size = new Size(BlobReader.ReadInt32(15568), BlobReader.ReadInt32(15572));
			this.chk_IsRunning.TabIndex = BlobReader.ReadInt32(15576);
			this.chk_IsRunning.Text = StringPool.ReadString(20540);
			this.chk_IsRunning.UseVisualStyleBackColor = true;
			this.chk_IsRunning.CheckedChanged += new EventHandler(chk_IsRunning_CheckedChanged);
			//
			//ExchangeObjectDialog3
			//
			this.AcceptButton = this.cmd_OK;
			this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(15584), BlobReader.ReadSingle(15588));
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cmd_Cancel;
			this.ClientSize = new Size(BlobReader.ReadInt32(15596), BlobReader.ReadInt32(15600));
			this.Controls.Add(this.chk_IsRunning);
			this.Controls.Add(this.lbl_MailboxDescription);
			this.Controls.Add(this.cmd_OK);
			this.Controls.Add(this.lbl_Mailbox);
			this.Controls.Add(this.cmd_Close);
			this.Controls.Add(this.cmd_Cancel);
			this.Controls.Add(this.grp_Settings);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.HelpButtonClicked += new CancelEventHandler(Dialog_HelpButtonClicked);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringPool.ReadString(31636);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringPool.ReadString(31687);
			this.FormClosing += new FormClosingEventHandler(Dialog_FormClosing);
			this.grp_Settings.ResumeLayout(false);
			this.grp_Settings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_SmtpAddressError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_ForwardingAddressError)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		#endregion

		#region Konstruktor

		private ExchangeObjectDialog3(IUserInteraction userInteraction)
		{
			// Set before InitializeComponent so the controls, which inherit the form font, are
			// created and font-scaled against it.
			this.Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
			this.lv_SendOnBehalf.SmallImageList = RecipientImages.SmallImageList;
			this.userInteraction = userInteraction;
			// Replaces the caption assigned in InitializeComponent.
			this.Text = UiResources.txt_DeliveryOptions;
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

		#endregion

		#region Konstruktion

		/// <summary>
		/// The constructor is private, so callers must come through here. The dialog is disposed
		/// before returning, so every value is copied into command while the form still exists.
		/// </summary>
		internal static DialogResult ShowEditor(IWin32Window owner, IExchangeObject account, CmdletCommand command, IExchangeConnection connection, bool testStatus, IUserInteraction userInteraction)
		{
			var dialog = new ExchangeObjectDialog3(userInteraction);

			try
			{
				// These three fields must be set before the Load calls, which depend on all of
				// them.
				dialog.currentRow = account;
				dialog.commandSource = connection;
				dialog.executor = new PowerShellExecutor(connection.Id);

				if (dialog.executor.IsLegacyExchange)
				{
					dialog.chk_ForwardingSmtpAddress.Enabled = false;
				}

				dialog.lbl_Mailbox.Text = account.DisplayName;
				dialog.lbl_Mailbox.Tag = account;

				dialog.LoadForwardingAddress();
				dialog.LoadSendOnBehalf();
				dialog.LoadDeliverToMailboxAndForward();
				dialog.LoadForwardingSmtpAddress();

				// A non-empty forwarding address from LoadForwardingAddress turns the forwarding
				// section on.
				if (!string.IsNullOrEmpty(dialog.lbl_ForwardingAddress.Text))
				{
					dialog.chk_ForwardingAddress.Enabled = true;
					dialog.chk_ForwardingAddress.Checked = true;
					dialog.chk_DeliverToMailboxAndForward.Enabled = true;
					dialog.cmd_SelectForwardingAddress.Enabled = true;
				}

				if (!string.IsNullOrEmpty(dialog.txt_ForwardingSmtpAddress.Text))
				{
					// When a stored SMTP address exists on legacy Exchange, the text stays loaded,
					// but the checkbox remains unchecked and disabled.
					dialog.chk_ForwardingSmtpAddress.Enabled = !dialog.executor.IsLegacyExchange;
					dialog.chk_ForwardingSmtpAddress.Checked = !dialog.executor.IsLegacyExchange;
					dialog.txt_ForwardingSmtpAddress.Enabled = !dialog.executor.IsLegacyExchange;
				}

				// Wired only after loading, because the handler clears the address; subscribing
				// earlier would erase the value set by the Checked = true above.
				dialog.chk_ForwardingAddress.CheckedChanged += new EventHandler(dialog.chk_ForwardingAddress_CheckedChanged);
				dialog.chk_IsRunning.Checked = SettingsRegistry.GetCheckState(testStatus, StringPool.ReadString(1836), StringPool.ReadString(19796)) == CheckState.Checked;
				// Keeps the static flag matching the checkbox; chk_IsRunning_CheckedChanged
				// updates it on later changes.
				ExchangeTasksForm2.IsRunning = dialog.chk_IsRunning.Checked;

				var result = dialog.ShowDialog(owner);

				if (result == DialogResult.OK)
				{
					// An empty list is written as an empty array, not the null that
					// GetSendOnBehalfIdentities returns.
					command.Parameters[StringPool.ReadString(13847)].CmdletParameterValue = dialog.lv_SendOnBehalf.Items.Count > 0 ? dialog.GetSendOnBehalfIdentities() : new string[0];

					if (dialog.chk_ForwardingAddress.Checked)
					{
						// A checked forwarding address can only reach here with a non-empty Tag,
						// since OK succeeds only after ValidateInput.
						command.Parameters[StringPool.ReadString(13886)].CmdletParameterValue = dialog.lbl_ForwardingAddress.Tag.ToString();
						command.Parameters[StringPool.ReadString(13921)].CmdletParameterValue = (object)dialog.chk_DeliverToMailboxAndForward.Checked;
					}
					else
					{
						// Unchecking forwarding clears the address and forces deliver-and-forward
						// to false.
						command.Parameters[StringPool.ReadString(13886)].CmdletParameterValue = null;
						command.Parameters[StringPool.ReadString(13921)].CmdletParameterValue = (object)false;
					}

					if (!dialog.executor.IsLegacyExchange)
					{
						// Unchecked, the parameter gets a fixed pool string instead of the textbox
						// text.
						command.Parameters[StringPool.ReadString(13974)].CmdletParameterValue = dialog.chk_ForwardingSmtpAddress.Checked ? dialog.txt_ForwardingSmtpAddress.Text : StringPool.ReadString(31752);
					}
				}

				return result;
			}
			finally
			{
				if (dialog != null)
				{
					dialog.Dispose();
				}
			}
		}

		#endregion

		#region Verwaltung

		/// <summary>
		/// Returns one entry per row, in list order. A row whose Tag is null leaves null in its
		/// slot, and unresolved loaded rows give empty strings.
		/// </summary>
		private string[] GetSendOnBehalfIdentities()
		{
			if (this.lv_SendOnBehalf.Items.Count < 1)
			{
				return null;
			}

			var items = new string[this.lv_SendOnBehalf.Items.Count];

			for (var i = 0; i < this.lv_SendOnBehalf.Items.Count; i++)
			{
				if (this.lv_SendOnBehalf.Items[i].Tag != null)
				{
					items[i] = this.lv_SendOnBehalf.Items[i].Tag.ToString();
				}
			}

			return items;
		}

		private void LoadSendOnBehalf()
		{
			var value = this.currentRow.GetProperty(StringPool.ReadString(13847));

			if (string.IsNullOrEmpty(value))
			{
				return;
			}

			// Splits the stored value on a single separator character; empty segments are skipped
			// below.
			var identities = value.Split(new char[] { Convert.ToChar(StringPool.ReadString(11240)) });

			for (var i = 0; i < identities.Length; i++)
			{
				var identity = identities[i];

				if (!string.IsNullOrEmpty(identity))
				{
					var listViewItem = new ListViewItem();
					// On legacy Exchange only the part after the last occurrence of a marker
					// character is looked up; the row still shows the full identity.
					var searchResult = this.commandSource.GetObjectByName(this.executor.IsLegacyExchange ? identity.SubstringAfterLast((char)BlobReader.ReadInt32(15772)) : identity);

					// An unresolved name keeps its row but gets an empty identity.
					listViewItem.Tag = searchResult == null ? "" : searchResult.ExObjectIdentity;
					listViewItem.Text = identity;
					listViewItem.ImageIndex = BlobReader.ReadInt32(15776);
					this.lv_SendOnBehalf.Items.Add(listViewItem);
				}
			}

			// The column is resized only when rows exist.
			if (this.lv_SendOnBehalf.Items.Count > 0)
			{
				this.lv_SendOnBehalf.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			}
		}

		private void LoadForwardingAddress()
		{
			var value = this.currentRow.GetProperty(StringPool.ReadString(13886));

			if (!string.IsNullOrEmpty(value))
			{
				if (this.executor.IsLegacyExchange)
				{
					value = value.SubstringAfterLast((char)BlobReader.ReadInt32(15852));
				}

				var searchResult = this.commandSource.GetObjectByName(value);
				// An unresolved address stores an empty string, which ValidateInput rejects
				// until a recipient is picked.
				this.lbl_ForwardingAddress.Tag = searchResult == null ? "" : searchResult.ExObjectIdentity;
				this.lbl_ForwardingAddress.Text = value;
				return;
			}

			// With no stored value, both text and Tag become empty, which disables forwarding in
			// ShowEditor.
			this.lbl_ForwardingAddress.Text = string.Empty;
			this.lbl_ForwardingAddress.Tag = string.Empty;
		}

		private void LoadDeliverToMailboxAndForward()
		{
			var value = this.currentRow.GetProperty(StringPool.ReadString(13921));

			if (!string.IsNullOrEmpty(value))
			{
				// Checked only on an exact, case-sensitive match with the pool string; any other
				// non-empty value leaves it unchecked.
				this.chk_DeliverToMailboxAndForward.Checked = string.Equals(value, StringPool.ReadString(12417));
				return;
			}

			this.chk_DeliverToMailboxAndForward.Checked = false;
		}

		private void LoadForwardingSmtpAddress()
		{
			var value = this.currentRow.GetProperty(StringPool.ReadString(13974));
			// A missing property becomes an empty string, so ShowEditor leaves the SMTP option
			// off.
			this.txt_ForwardingSmtpAddress.Text = string.IsNullOrEmpty(value) ? string.Empty : value;
		}

		/// <summary>
		/// Both checks always run, so both error icons update together. Either failure makes the
		/// result false.
		/// </summary>
		private bool ValidateInput()
		{
			var result = true;

			if (this.chk_ForwardingAddress.Checked)
			{
				if (string.IsNullOrEmpty(this.lbl_ForwardingAddress.Text) || this.lbl_ForwardingAddress.Tag == null || string.IsNullOrEmpty(this.lbl_ForwardingAddress.Tag.ToString()))
				{
					this.pic_ForwardingAddressError.Visible = true;
					result = false;
				}
				else
				{
					this.pic_ForwardingAddressError.Visible = false;
				}
			}
			else
			{
				this.pic_ForwardingAddressError.Visible = false;
			}

			if (this.chk_ForwardingSmtpAddress.Checked)
			{
				// Valid means non-empty and no longer than a length limit read at runtime.
				if (string.IsNullOrEmpty(this.txt_ForwardingSmtpAddress.Text) || this.txt_ForwardingSmtpAddress.Text.Length > BlobReader.ReadInt32(15816))
				{
					this.pic_SmtpAddressError.Visible = true;
					result = false;
				}
				else
				{
					this.pic_SmtpAddressError.Visible = false;
				}
			}
			else
			{
				this.pic_SmtpAddressError.Visible = false;
			}

			return result;
		}

		#endregion

		#region Control event handler

		private void btn_RemoveRecipient_Click(object sender, EventArgs e)
		{
			if (this.lv_SendOnBehalf.SelectedItems.Count <= 0)
			{
				return;
			}

			foreach (ListViewItem listViewItem in this.lv_SendOnBehalf.SelectedItems)
			{
				listViewItem.Remove();
			}
		}

		private void btn_AddRecipient_Click(object sender, EventArgs e)
		{
			// Disabled while the search dialog is open and re-enabled afterwards, so overlapping
			// searches cannot start.
			this.btn_AddRecipient.Enabled = false;

			var searcher = this.commandSource.GetSearcherExchangeObjectType(RecipientType.Sendable);
			IEnumerable<IObjectSearchResult> searchResult = ObjectSearchDialog.ShowDialog(this, searcher, BlobReader.ReadInt32(15720) != 0, null);

			if (searchResult.Any())
			{
				foreach (var objectSearchResult in searchResult)
				{
					if (objectSearchResult != null)
					{
						// Each selected result adds a row showing the display name with the
						// identity in its Tag.
						this.lv_SendOnBehalf.Items.AddItem(objectSearchResult.DisplayName, objectSearchResult.ExObjectIdentity, BlobReader.ReadInt32(15724));
					}
				}

				if (this.lv_SendOnBehalf.Items.Count > 0)
				{
					this.lv_SendOnBehalf.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				}
			}

			this.btn_AddRecipient.Enabled = true;
		}

		private void lv_SendOnBehalf_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Remove is enabled only while at least one row is selected.
			this.btn_RemoveRecipient.Enabled = this.lv_SendOnBehalf.SelectedItems.Count > 0;
		}

		private void cmd_SelectForwardingAddress_Click(object sender, EventArgs e)
		{
			this.cmd_SelectForwardingAddress.Enabled = false;

			var searcher = this.commandSource.GetSearcherExchangeObjects();
			// If the search is cancelled (null result), the current address is kept.
			IObjectSearchResult searchResult = ObjectSearchDialog.Show(this, searcher, BlobReader.ReadInt32(15752) != 0, null);

			if (searchResult != null)
			{
				// The identity goes into Tag, the value ShowEditor writes out; the label shows the
				// object name.
				this.lbl_ForwardingAddress.Tag = searchResult.ExObjectIdentity;
				var name = searchResult.ExObjectName;
				this.lbl_ForwardingAddress.Text = name;
			}

			this.cmd_SelectForwardingAddress.Enabled = true;
		}

		/// <summary>
		/// Any toggle, including re-checking, clears the chosen address, so a new recipient must be
		/// picked before OK passes validation.
		/// </summary>
		private void chk_ForwardingAddress_CheckedChanged(object sender, EventArgs e)
		{
			this.lbl_ForwardingAddress.Enabled = this.chk_ForwardingAddress.Checked;
			this.cmd_SelectForwardingAddress.Enabled = this.chk_ForwardingAddress.Checked;
			this.chk_DeliverToMailboxAndForward.Enabled = this.chk_ForwardingAddress.Checked;
			this.lbl_ForwardingAddress.Text = string.Empty;
			this.lbl_ForwardingAddress.Tag = string.Empty;
		}

		private void chk_ForwardingSmtpAddress_CheckedChanged(object sender, EventArgs e)
		{
			this.txt_ForwardingSmtpAddress.Enabled = this.chk_ForwardingSmtpAddress.Checked;
		}

		private void chk_IsRunning_CheckedChanged(object sender, EventArgs e)
		{
			ExchangeTasksForm2.IsRunning = this.chk_IsRunning.Checked;
		}

		private void cmd_OK_Click(object sender, EventArgs e)
		{
			if (ValidateInput())
			{
				this.DialogResult = DialogResult.OK;
				return;
			}

			// After the warning, DialogResult.None cancels the close that cmd_OK's DialogResult.OK
			// would otherwise cause, so the user can correct the input.
			this.userInteraction.ShowMessage(null, UiResources.msg_InvalidDeliveryOptions, EventSeverity.Warning, BlobReader.ReadInt32(15844) != 0);
			this.DialogResult = DialogResult.None;
		}

		private void cmd_Close_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
		}

		private void Dialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Skipped when CloseReason is None.
			if (e.CloseReason != CloseReason.None)
			{
				ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
			}
		}

		private void txt_ForwardingSmtpAddress_TextChanged(object sender, EventArgs e)
		{
			this.txt_ForwardingSmtpAddress.ValidateText();
		}

		private void Dialog_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			var topic = StringPool.ReadString(17971);
			ExchangeHelpers.ShowHelpTopic(topic);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// F1 opens the help topic
			if (keyData == Keys.F1)
			{
				// The handler ignores its arguments, so passing nulls is enough.
				Dialog_HelpButtonClicked(null, null);
				// Returning true marks F1 as handled, so it is not processed further.
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion
	}
}
