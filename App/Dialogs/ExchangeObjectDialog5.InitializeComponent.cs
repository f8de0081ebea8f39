/*
 * Creates, lays out and wires up the dialog's controls and handlers.
 */
namespace App.Dialogs
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LordeTro.Forms;

    partial class ExchangeObjectDialog5
    {
        private void InitializeComponent()
        {
            this.titleLabel = new Label();
            this.okButton = new Button();
            this.objectNameLabel = new Label();
            this.closeButton = new Button();
            this.firstSeparatorLabel = new Label();
            this.cancelButton = new Button();
            this.optionsGroupBox = new GroupBox();
            this.infoLabel = new Label();
            this.secondSeparatorLabel = new Label();
            this.firstErrorPictureBox = new PictureBox();
            this.secondErrorPictureBox = new PictureBox();
            this.secondUnitComboBox = new ComboBox();
            this.firstUnitComboBox = new ComboBox();
            this.optionsLabel = new Label();
            this.firstValueTextBox = new MaskedTextBox();
            this.secondValueTextBox = new MaskedTextBox();
            this.secondValueCheckBox = new CheckBox();
            this.firstValueCheckBox = new CheckBox();
            this.runCheckBox = new CheckBox();
            this.optionsGroupBox.SuspendLayout();
            ((ISupportInitialize) (this.firstErrorPictureBox)).BeginInit();
            ((ISupportInitialize) (this.secondErrorPictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // titleLabel
            //
            this.titleLabel.AutoSize = BlobReader.ReadInt32(59196) != 0;
            this.titleLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(59200), (FontStyle) BlobReader.ReadInt32(59204), (GraphicsUnit) BlobReader.ReadInt32(59208), (byte) BlobReader.ReadInt32(59212));
            this.titleLabel.Location = new Point(BlobReader.ReadInt32(59216), BlobReader.ReadInt32(59220));
            this.titleLabel.Name = StringPool.ReadString(21130);
            this.titleLabel.Size = new Size(BlobReader.ReadInt32(59224), BlobReader.ReadInt32(59228));
            this.titleLabel.TabIndex = BlobReader.ReadInt32(59232);
            this.titleLabel.Text = StringPool.ReadString(83309);
            //
            // okButton
            //
            this.okButton.DialogResult = (DialogResult) BlobReader.ReadInt32(59236);
            this.okButton.Location = new Point(BlobReader.ReadInt32(59240), BlobReader.ReadInt32(59244));
            this.okButton.Name = StringPool.ReadString(241);
            this.okButton.Size = new Size(BlobReader.ReadInt32(59248), BlobReader.ReadInt32(59252));
            this.okButton.TabIndex = BlobReader.ReadInt32(59256);
            this.okButton.Text = StringPool.ReadString(258);
            this.okButton.UseVisualStyleBackColor = BlobReader.ReadInt32(59260) != 0;
            this.okButton.Click += this.OnOkButtonClick;
            //
            // objectNameLabel
            //
            this.objectNameLabel.AutoEllipsis = BlobReader.ReadInt32(59264) != 0;
            this.objectNameLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(59268), (FontStyle) BlobReader.ReadInt32(59272), (GraphicsUnit) BlobReader.ReadInt32(59276), (byte) BlobReader.ReadInt32(59280));
            this.objectNameLabel.Location = new Point(BlobReader.ReadInt32(59284), BlobReader.ReadInt32(59288));
            this.objectNameLabel.Name = StringPool.ReadString(21204);
            this.objectNameLabel.Size = new Size(BlobReader.ReadInt32(59292), BlobReader.ReadInt32(59296));
            this.objectNameLabel.TabIndex = BlobReader.ReadInt32(59300);
            this.objectNameLabel.Text = StringPool.ReadString(21227);
            //
            // closeButton
            //
            this.closeButton.DialogResult = (DialogResult) BlobReader.ReadInt32(59304);
            this.closeButton.Location = new Point(BlobReader.ReadInt32(59308), BlobReader.ReadInt32(59312));
            this.closeButton.Name = StringPool.ReadString(855);
            this.closeButton.Size = new Size(BlobReader.ReadInt32(59316), BlobReader.ReadInt32(59320));
            this.closeButton.TabIndex = BlobReader.ReadInt32(59324);
            this.closeButton.Text = StringPool.ReadString(20569);
            this.closeButton.UseVisualStyleBackColor = BlobReader.ReadInt32(59328) != 0;
            this.closeButton.Click += this.OnCloseButtonClick;
            //
            // firstSeparatorLabel
            //
            this.firstSeparatorLabel.BorderStyle = (BorderStyle) BlobReader.ReadInt32(59332);
            this.firstSeparatorLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(59336), (FontStyle) BlobReader.ReadInt32(59340), (GraphicsUnit) BlobReader.ReadInt32(59344), (byte) BlobReader.ReadInt32(59348));
            this.firstSeparatorLabel.Location = new Point(BlobReader.ReadInt32(59352), BlobReader.ReadInt32(59356));
            this.firstSeparatorLabel.Name = StringPool.ReadString(83358);
            this.firstSeparatorLabel.Size = new Size(BlobReader.ReadInt32(59360), BlobReader.ReadInt32(59364));
            this.firstSeparatorLabel.TabIndex = BlobReader.ReadInt32(59368);
            //
            // cancelButton
            //
            this.cancelButton.DialogResult = (DialogResult) BlobReader.ReadInt32(59372);
            this.cancelButton.Location = new Point(BlobReader.ReadInt32(59376), BlobReader.ReadInt32(59380));
            this.cancelButton.Name = StringPool.ReadString(809);
            this.cancelButton.Size = new Size(BlobReader.ReadInt32(59384), BlobReader.ReadInt32(59388));
            this.cancelButton.TabIndex = BlobReader.ReadInt32(59392);
            this.cancelButton.Text = StringPool.ReadString(830);
            this.cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(59396) != 0;
            //
            // optionsGroupBox
            //
            this.optionsGroupBox.Controls.Add(this.infoLabel);
            this.optionsGroupBox.Controls.Add(this.secondSeparatorLabel);
            this.optionsGroupBox.Controls.Add(this.firstErrorPictureBox);
            this.optionsGroupBox.Controls.Add(this.secondErrorPictureBox);
            this.optionsGroupBox.Controls.Add(this.secondUnitComboBox);
            this.optionsGroupBox.Controls.Add(this.firstUnitComboBox);
            this.optionsGroupBox.Controls.Add(this.optionsLabel);
            this.optionsGroupBox.Controls.Add(this.firstValueTextBox);
            this.optionsGroupBox.Controls.Add(this.secondValueTextBox);
            this.optionsGroupBox.Controls.Add(this.secondValueCheckBox);
            this.optionsGroupBox.Controls.Add(this.firstValueCheckBox);
            this.optionsGroupBox.Controls.Add(this.firstSeparatorLabel);
            this.optionsGroupBox.Location = new Point(BlobReader.ReadInt32(59400), BlobReader.ReadInt32(59404));
            this.optionsGroupBox.Name = StringPool.ReadString(265);
            this.optionsGroupBox.Size = new Size(BlobReader.ReadInt32(59408), BlobReader.ReadInt32(59412));
            this.optionsGroupBox.TabIndex = BlobReader.ReadInt32(59416);
            this.optionsGroupBox.TabStop = BlobReader.ReadInt32(59420) != 0;
            //
            // infoLabel
            //
            this.infoLabel.AutoSize = BlobReader.ReadInt32(59424) != 0;
            this.infoLabel.Location = new Point(BlobReader.ReadInt32(59428), BlobReader.ReadInt32(59432));
            this.infoLabel.Name = StringPool.ReadString(83391);
            this.infoLabel.Size = new Size(BlobReader.ReadInt32(59436), BlobReader.ReadInt32(59440));
            this.infoLabel.TabIndex = BlobReader.ReadInt32(59444);
            this.infoLabel.Text = StringPool.ReadString(83426);
            //
            // secondSeparatorLabel
            //
            this.secondSeparatorLabel.BorderStyle = (BorderStyle) BlobReader.ReadInt32(59448);
            this.secondSeparatorLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(59452), (FontStyle) BlobReader.ReadInt32(59456), (GraphicsUnit) BlobReader.ReadInt32(59460), (byte) BlobReader.ReadInt32(59464));
            this.secondSeparatorLabel.Location = new Point(BlobReader.ReadInt32(59468), BlobReader.ReadInt32(59472));
            this.secondSeparatorLabel.Name = StringPool.ReadString(83467);
            this.secondSeparatorLabel.Size = new Size(BlobReader.ReadInt32(59476), BlobReader.ReadInt32(59480));
            this.secondSeparatorLabel.TabIndex = BlobReader.ReadInt32(59484);
            //
            // firstErrorPictureBox
            //
            this.firstErrorPictureBox.Image = UiResources.ErrorImage;
            this.firstErrorPictureBox.Location = new Point(BlobReader.ReadInt32(59488), BlobReader.ReadInt32(59492));
            this.firstErrorPictureBox.Name = StringPool.ReadString(83494);
            this.firstErrorPictureBox.Size = new Size(BlobReader.ReadInt32(59496), BlobReader.ReadInt32(59500));
            this.firstErrorPictureBox.SizeMode = (PictureBoxSizeMode) BlobReader.ReadInt32(59504);
            this.firstErrorPictureBox.TabIndex = BlobReader.ReadInt32(59508);
            this.firstErrorPictureBox.TabStop = BlobReader.ReadInt32(59512) != 0;
            this.firstErrorPictureBox.Tag = StringPool.ReadString(327);
            this.firstErrorPictureBox.Visible = BlobReader.ReadInt32(59516) != 0;
            //
            // secondErrorPictureBox
            //
            this.secondErrorPictureBox.Image = UiResources.ErrorImage;
            this.secondErrorPictureBox.Location = new Point(BlobReader.ReadInt32(59520), BlobReader.ReadInt32(59524));
            this.secondErrorPictureBox.Name = StringPool.ReadString(83529);
            this.secondErrorPictureBox.Size = new Size(BlobReader.ReadInt32(59528), BlobReader.ReadInt32(59532));
            this.secondErrorPictureBox.SizeMode = (PictureBoxSizeMode) BlobReader.ReadInt32(59536);
            this.secondErrorPictureBox.TabIndex = BlobReader.ReadInt32(59540);
            this.secondErrorPictureBox.TabStop = BlobReader.ReadInt32(59544) != 0;
            this.secondErrorPictureBox.Tag = StringPool.ReadString(327);
            this.secondErrorPictureBox.Visible = BlobReader.ReadInt32(59548) != 0;
            //
            // secondUnitComboBox
            //
            this.secondUnitComboBox.DropDownStyle = (ComboBoxStyle) BlobReader.ReadInt32(59552);
            this.secondUnitComboBox.Enabled = BlobReader.ReadInt32(59556) != 0;
            this.secondUnitComboBox.FormattingEnabled = BlobReader.ReadInt32(59560) != 0;
            object[] secondUnits = new object[BlobReader.ReadInt32(59564)];
            secondUnits[BlobReader.ReadInt32(59568)] = StringPool.ReadString(39075);
            secondUnits[BlobReader.ReadInt32(59572)] = StringPool.ReadString(39080);
            secondUnits[BlobReader.ReadInt32(59576)] = StringPool.ReadString(39085);
            this.secondUnitComboBox.Items.AddRange(secondUnits);
            this.secondUnitComboBox.Location = new Point(BlobReader.ReadInt32(59580), BlobReader.ReadInt32(59584));
            this.secondUnitComboBox.Name = StringPool.ReadString(83570);
            this.secondUnitComboBox.Size = new Size(BlobReader.ReadInt32(59588), BlobReader.ReadInt32(59592));
            this.secondUnitComboBox.TabIndex = BlobReader.ReadInt32(59596);
            this.secondUnitComboBox.Tag = "";
            //
            // firstUnitComboBox
            //
            this.firstUnitComboBox.DropDownStyle = (ComboBoxStyle) BlobReader.ReadInt32(59600);
            this.firstUnitComboBox.Enabled = BlobReader.ReadInt32(59604) != 0;
            this.firstUnitComboBox.FormattingEnabled = BlobReader.ReadInt32(59608) != 0;
            object[] firstUnits = new object[BlobReader.ReadInt32(59612)];
            firstUnits[BlobReader.ReadInt32(59616)] = StringPool.ReadString(39075);
            firstUnits[BlobReader.ReadInt32(59620)] = StringPool.ReadString(39080);
            firstUnits[BlobReader.ReadInt32(59624)] = StringPool.ReadString(39085);
            this.firstUnitComboBox.Items.AddRange(firstUnits);
            this.firstUnitComboBox.Location = new Point(BlobReader.ReadInt32(59628), BlobReader.ReadInt32(59632));
            this.firstUnitComboBox.Name = StringPool.ReadString(83607);
            this.firstUnitComboBox.Size = new Size(BlobReader.ReadInt32(59636), BlobReader.ReadInt32(59640));
            this.firstUnitComboBox.TabIndex = BlobReader.ReadInt32(59644);
            this.firstUnitComboBox.Tag = "";
            //
            // optionsLabel
            //
            this.optionsLabel.AutoSize = BlobReader.ReadInt32(59648) != 0;
            this.optionsLabel.Location = new Point(BlobReader.ReadInt32(59652), BlobReader.ReadInt32(59656));
            this.optionsLabel.Name = StringPool.ReadString(83638);
            this.optionsLabel.Size = new Size(BlobReader.ReadInt32(59660), BlobReader.ReadInt32(59664));
            this.optionsLabel.TabIndex = BlobReader.ReadInt32(59668);
            this.optionsLabel.Text = StringPool.ReadString(83679);
            //
            // firstValueTextBox
            //
            this.firstValueTextBox.AllowPromptAsInput = BlobReader.ReadInt32(59672) != 0;
            this.firstValueTextBox.AsciiOnly = BlobReader.ReadInt32(59676) != 0;
            this.firstValueTextBox.BeepOnError = BlobReader.ReadInt32(59680) != 0;
            this.firstValueTextBox.CutCopyMaskFormat = (MaskFormat) BlobReader.ReadInt32(59684);
            this.firstValueTextBox.Enabled = BlobReader.ReadInt32(59688) != 0;
            this.firstValueTextBox.HidePromptOnLeave = BlobReader.ReadInt32(59692) != 0;
            this.firstValueTextBox.Location = new Point(BlobReader.ReadInt32(59696), BlobReader.ReadInt32(59700));
            this.firstValueTextBox.Mask = StringPool.ReadString(63210);
            this.firstValueTextBox.Name = StringPool.ReadString(83724);
            this.firstValueTextBox.RejectInputOnFirstFailure = BlobReader.ReadInt32(59704) != 0;
            this.firstValueTextBox.Size = new Size(BlobReader.ReadInt32(59708), BlobReader.ReadInt32(59712));
            this.firstValueTextBox.TabIndex = BlobReader.ReadInt32(59716);
            this.firstValueTextBox.Tag = "";
            this.firstValueTextBox.TextMaskFormat = (MaskFormat) BlobReader.ReadInt32(59720);
            this.firstValueTextBox.ValidatingType = typeof(int);
            //
            // secondValueTextBox
            //
            this.secondValueTextBox.AllowPromptAsInput = BlobReader.ReadInt32(59724) != 0;
            this.secondValueTextBox.AsciiOnly = BlobReader.ReadInt32(59728) != 0;
            this.secondValueTextBox.BeepOnError = BlobReader.ReadInt32(59732) != 0;
            this.secondValueTextBox.CutCopyMaskFormat = (MaskFormat) BlobReader.ReadInt32(59736);
            this.secondValueTextBox.Enabled = BlobReader.ReadInt32(59740) != 0;
            this.secondValueTextBox.HidePromptOnLeave = BlobReader.ReadInt32(59744) != 0;
            this.secondValueTextBox.Location = new Point(BlobReader.ReadInt32(59748), BlobReader.ReadInt32(59752));
            this.secondValueTextBox.Mask = StringPool.ReadString(63210);
            this.secondValueTextBox.Name = StringPool.ReadString(83765);
            this.secondValueTextBox.RejectInputOnFirstFailure = BlobReader.ReadInt32(59756) != 0;
            this.secondValueTextBox.Size = new Size(BlobReader.ReadInt32(59760), BlobReader.ReadInt32(59764));
            this.secondValueTextBox.TabIndex = BlobReader.ReadInt32(59768);
            this.secondValueTextBox.Tag = "";
            this.secondValueTextBox.TextMaskFormat = (MaskFormat) BlobReader.ReadInt32(59772);
            this.secondValueTextBox.ValidatingType = typeof(int);
            //
            // secondValueCheckBox
            //
            this.secondValueCheckBox.AutoSize = BlobReader.ReadInt32(59776) != 0;
            this.secondValueCheckBox.Location = new Point(BlobReader.ReadInt32(59780), BlobReader.ReadInt32(59784));
            this.secondValueCheckBox.Name = StringPool.ReadString(83812);
            this.secondValueCheckBox.Size = new Size(BlobReader.ReadInt32(59788), BlobReader.ReadInt32(59792));
            this.secondValueCheckBox.TabIndex = BlobReader.ReadInt32(59796);
            this.secondValueCheckBox.Text = StringPool.ReadString(83849);
            this.secondValueCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(59800) != 0;
            this.secondValueCheckBox.CheckedChanged += this.OnSecondValueCheckedChanged;
            //
            // firstValueCheckBox
            //
            this.firstValueCheckBox.AutoSize = BlobReader.ReadInt32(59804) != 0;
            this.firstValueCheckBox.Location = new Point(BlobReader.ReadInt32(59808), BlobReader.ReadInt32(59812));
            this.firstValueCheckBox.Name = StringPool.ReadString(83894);
            this.firstValueCheckBox.Size = new Size(BlobReader.ReadInt32(59816), BlobReader.ReadInt32(59820));
            this.firstValueCheckBox.TabIndex = BlobReader.ReadInt32(59824);
            this.firstValueCheckBox.Text = StringPool.ReadString(83925);
            this.firstValueCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(59828) != 0;
            this.firstValueCheckBox.CheckedChanged += this.OnFirstValueCheckedChanged;
            //
            // runCheckBox
            //
            this.runCheckBox.AutoSize = BlobReader.ReadInt32(59832) != 0;
            this.runCheckBox.Location = new Point(BlobReader.ReadInt32(59836), BlobReader.ReadInt32(59840));
            this.runCheckBox.Name = StringPool.ReadString(20503);
            this.runCheckBox.Size = new Size(BlobReader.ReadInt32(59844), BlobReader.ReadInt32(59848));
            this.runCheckBox.TabIndex = BlobReader.ReadInt32(59852);
            this.runCheckBox.Text = StringPool.ReadString(20540);
            this.runCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(59856) != 0;
            this.runCheckBox.CheckedChanged += this.OnRunCheckedChanged;
            //
            // ExchangeObjectDialog5
            //
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(59860), BlobReader.ReadSingle(59864));
            this.AutoScaleMode = (AutoScaleMode) BlobReader.ReadInt32(59868);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(BlobReader.ReadInt32(59872), BlobReader.ReadInt32(59876));
            this.Controls.Add(this.runCheckBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.objectNameLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.optionsGroupBox);
            this.FormBorderStyle = (FormBorderStyle) BlobReader.ReadInt32(59880);
            this.HelpButton = BlobReader.ReadInt32(59884) != 0;
            this.HelpButtonClicked += this.DoHelpButtonClicked;
            this.MaximizeBox = BlobReader.ReadInt32(59888) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(59892) != 0;
            this.Name = StringPool.ReadString(83970);
            this.ShowIcon = BlobReader.ReadInt32(59896) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(59900) != 0;
            this.SizeGripStyle = (SizeGripStyle) BlobReader.ReadInt32(59904);
            this.StartPosition = (FormStartPosition) BlobReader.ReadInt32(59908);
            this.Text = StringPool.ReadString(84013);
            this.FormClosing += this.DoFormClosing;
            this.optionsGroupBox.ResumeLayout(BlobReader.ReadInt32(59912) != 0);
            this.optionsGroupBox.PerformLayout();
            ((ISupportInitialize) (this.firstErrorPictureBox)).EndInit();
            ((ISupportInitialize) (this.secondErrorPictureBox)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(59916) != 0);
            this.PerformLayout();
        }
    }
}
