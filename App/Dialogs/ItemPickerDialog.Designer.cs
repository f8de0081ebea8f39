using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    partial class ItemPickerDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Button btnAccept;
        private Button btnReset;
        private Label lblMinimumChars;
        private Label lblPasswordAge;
        private CheckBox chkSetComplexityRequirements;
        private GroupBox grpDomainInfo;
        private Label lblDomainNames;
        private CheckBox chkQuickSetOfPasswordsNeverExpire;
        private NumericUpDown nudMinPasswordLength;
        private Label lblAttribute;
        private ComboBox cboDomainName;
        private PictureBox pboTriState;
        private Label label5;
        private ComboBox cboPasswordComplexityPreset;
        private CheckBox chkCopyrightLegalTrademark;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerDialog));
            btnCancel = new Button();
            btnAccept = new Button();
            btnReset = new Button();
            lblPasswordAge = new Label();
            lblMinimumChars = new Label();
            chkSetComplexityRequirements = new CheckBox();
            grpDomainInfo = new GroupBox();
            chkCopyrightLegalTrademark = new CheckBox();
            lblAttribute = new Label();
            cboDomainName = new ComboBox();
            pboTriState = new PictureBox();
            label5 = new Label();
            cboPasswordComplexityPreset = new ComboBox();
            lblDomainNames = new Label();
            chkQuickSetOfPasswordsNeverExpire = new CheckBox();
            nudMinPasswordLength = new NumericUpDown();
            grpDomainInfo.SuspendLayout();
            ((ISupportInitialize)(pboTriState)).BeginInit();
            ((ISupportInitialize)(nudMinPasswordLength)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right));
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(382, 333);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            btnAccept.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right));
            btnAccept.DialogResult = DialogResult.Cancel;
            btnAccept.Location = new Point(301, 333);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new Size(75, 23);
            btnAccept.TabIndex = 8;
            btnAccept.Text = "&Apply";
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += btnAccept_Click;
            // 
            // btnReset
            // 
            btnReset.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            btnReset.DialogResult = DialogResult.OK;
            btnReset.Location = new Point(12, 333);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(75, 23);
            btnReset.TabIndex = 7;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += btnReset_Click;
            // 
            // lblPasswordAge
            // 
            lblPasswordAge.AutoSize = true;
            lblPasswordAge.Font = new Font("Microsoft Sans Serif", 10.125F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPasswordAge.Location = new Point(220, 106);
            lblPasswordAge.Name = "lblPasswordAge";
            lblPasswordAge.Size = new Size(75, 18);
            lblPasswordAge.TabIndex = 15;
            lblPasswordAge.Text = "Password age";
            // 
            // lblMinimumChars
            // 
            lblMinimumChars.AutoEllipsis = true;
            lblMinimumChars.Font = new Font("Microsoft Sans Serif", 10.125F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMinimumChars.Location = new Point(184, 164);
            lblMinimumChars.Name = "lblMinimumChars";
            lblMinimumChars.Size = new Size(111, 20);
            lblMinimumChars.TabIndex = 14;
            lblMinimumChars.Text = "Minimum characters";
            // 
            // chkSetComplexityRequirements
            // 
            chkSetComplexityRequirements.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            chkSetComplexityRequirements.AutoSize = true;
            chkSetComplexityRequirements.Location = new Point(301, 138);
            chkSetComplexityRequirements.Name = "chkSetComplexityRequirements";
            chkSetComplexityRequirements.Size = new Size(122, 17);
            chkSetComplexityRequirements.TabIndex = 3;
            chkSetComplexityRequirements.Text = "Ask for complexity?";
            chkSetComplexityRequirements.UseVisualStyleBackColor = true;
            chkSetComplexityRequirements.CheckedChanged += chkSetComplexityRequirements_CheckedChanged;
            // 
            // grpDomainInfo
            // 
            grpDomainInfo.Controls.Add(chkCopyrightLegalTrademark);
            grpDomainInfo.Controls.Add(lblAttribute);
            grpDomainInfo.Controls.Add(cboDomainName);
            grpDomainInfo.Controls.Add(pboTriState);
            grpDomainInfo.Controls.Add(label5);
            grpDomainInfo.Controls.Add(cboPasswordComplexityPreset);
            grpDomainInfo.Controls.Add(lblDomainNames);
            grpDomainInfo.Controls.Add(chkQuickSetOfPasswordsNeverExpire);
            grpDomainInfo.Controls.Add(nudMinPasswordLength);
            grpDomainInfo.Location = new Point(12, 27);
            grpDomainInfo.Name = "grpDomainInfo";
            grpDomainInfo.Size = new Size(445, 287);
            grpDomainInfo.TabIndex = 1;
            grpDomainInfo.TabStop = false;
            grpDomainInfo.Text = StringPool.ReadString(89999);
            // 
            // chkCopyrightLegalTrademark
            // 
            chkCopyrightLegalTrademark.AutoSize = true;
            chkCopyrightLegalTrademark.Location = new Point(13, 267);
            chkCopyrightLegalTrademark.Name = "chkCopyrightLegalTrademark";
            chkCopyrightLegalTrademark.Size = new Size(248, 17);
            chkCopyrightLegalTrademark.TabIndex = 17;
            chkCopyrightLegalTrademark.Text = "Copyright (c) Northwind Labs";
            chkCopyrightLegalTrademark.UseVisualStyleBackColor = true;
            // 
            // lblAttribute
            // 
            lblAttribute.AutoSize = true;
            lblAttribute.Location = new Point(12, 67);
            lblAttribute.Name = "lblAttribute";
            lblAttribute.Size = new Size(149, 16);
            lblAttribute.TabIndex = 21;
            lblAttribute.Tag = "";
            lblAttribute.Text = "Password complexity for";
            // 
            // cboDomainName
            // 
            cboDomainName.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDomainName.FormattingEnabled = true;
            cboDomainName.IntegralHeight = false;
            cboDomainName.Location = new Point(157, 22);
            cboDomainName.Name = "cboDomainName";
            cboDomainName.Size = new Size(262, 21);
            cboDomainName.TabIndex = 16;
            cboDomainName.Tag = "";
            cboDomainName.SelectedIndexChanged += cboDomainName_SelectedIndexChanged;
            // 
            // pboTriState
            // 
            pboTriState.Image = UiResources.state;
            pboTriState.Location = new Point(14, 110);
            pboTriState.Name = "pboTriState";
            pboTriState.Size = new Size(150, 150);
            pboTriState.SizeMode = PictureBoxSizeMode.Zoom;
            pboTriState.TabIndex = 19;
            pboTriState.TabStop = false;
            pboTriState.Tag = StringPool.ReadString(327);
            pboTriState.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(94, 25);
            label5.Name = "label5";
            label5.Size = new Size(53, 13);
            label5.TabIndex = 20;
            label5.Tag = "";
            label5.Text = "Domain:";
            // 
            // cboPasswordComplexityPreset
            // 
            cboPasswordComplexityPreset.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPasswordComplexityPreset.FormattingEnabled = true;
            cboPasswordComplexityPreset.IntegralHeight = false;
            cboPasswordComplexityPreset.Location = new Point(13, 14);
            cboPasswordComplexityPreset.Name = "cboPasswordComplexityPreset";
            cboPasswordComplexityPreset.Size = new Size(36, 21);
            cboPasswordComplexityPreset.TabIndex = 22;
            cboPasswordComplexityPreset.Tag = "";
            // 
            // lblDomainNames
            // 
            lblDomainNames.AutoSize = true;
            lblDomainNames.Location = new Point(6, 25);
            lblDomainNames.Name = "lblDomainNames";
            lblDomainNames.Size = new Size(81, 35);
            lblDomainNames.TabIndex = 1;
            lblDomainNames.Text = "Select the domain";
            // 
            // chkQuickSetOfPasswordsNeverExpire
            // 
            chkQuickSetOfPasswordsNeverExpire.AutoSize = true;
            chkQuickSetOfPasswordsNeverExpire.Location = new Point(264, 185);
            chkQuickSetOfPasswordsNeverExpire.Name = "chkQuickSetOfPasswordsNeverExpire";
            chkQuickSetOfPasswordsNeverExpire.Size = new Size(163, 17);
            chkQuickSetOfPasswordsNeverExpire.TabIndex = 5;
            chkQuickSetOfPasswordsNeverExpire.Text = "Set passwords never to expire";
            chkQuickSetOfPasswordsNeverExpire.UseVisualStyleBackColor = true;
            // 
            // nudMinPasswordLength
            // 
            nudMinPasswordLength.Location = new Point(301, 161);
            nudMinPasswordLength.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            nudMinPasswordLength.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            nudMinPasswordLength.Name = "nudMinPasswordLength";
            nudMinPasswordLength.Size = new Size(45, 23);
            nudMinPasswordLength.TabIndex = 4;
            // 
            // ItemPickerDialog
            // 
            AcceptButton = btnReset;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(469, 368);
            Controls.Add(grpDomainInfo);
            Controls.Add(chkSetComplexityRequirements);
            Controls.Add(lblMinimumChars);
            Controls.Add(lblPasswordAge);
            Controls.Add(btnReset);
            Controls.Add(btnAccept);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            HelpButtonClicked += ItemPickerDialog_HelpButtonClicked;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SetGroupPolicyPasswordComplexity_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Password complexity";
            FormClosing += ItemPickerDialog_FormClosing;
            grpDomainInfo.ResumeLayout(false);
            grpDomainInfo.PerformLayout();
            ((ISupportInitialize)(pboTriState)).EndInit();
            ((ISupportInitialize)(nudMinPasswordLength)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }

}
