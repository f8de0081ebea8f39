namespace App.Dialogs
{
    public sealed partial class PageSelectionControl
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this._components != null))
            {
                this._components.Dispose();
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
            this._components = new System.ComponentModel.Container();
            this._buttonTaskOptions = new System.Windows.Forms.Button();
            this._radioButtonMigrationMailboxes = new System.Windows.Forms.RadioButton();
            this._pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this._comboBoxPredefinedQuery = new System.Windows.Forms.ComboBox();
            this._radioButtonFilterItems = new System.Windows.Forms.RadioButton();
            this._labelNumberOfItems = new System.Windows.Forms.Label();
            this._listViewData = new LordeTro.Forms.UserControls.ListViewNoFlicker();
            this._columnHeaderObject = new System.Windows.Forms.ColumnHeader();
            this._columnHeaderDisplayName = new System.Windows.Forms.ColumnHeader();
            this._buttonConnect = new System.Windows.Forms.Button();
            this._pictureBoxLoading = new System.Windows.Forms.PictureBox();
            this._comboBoxFilterItems = new System.Windows.Forms.ComboBox();
            this._buttonExport = new System.Windows.Forms.Button();
            this._buttonEdit = new System.Windows.Forms.Button();
            this._contextMenuTaskOptions = new System.Windows.Forms.ContextMenuStrip(this._components);
            this._toolStripMenuItemOptionsImport = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripMenuItemOptionsExport = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripMenuItemOptionsHelp = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxLoading)).BeginInit();
            this._contextMenuTaskOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // _buttonTaskOptions
            // 
            this._buttonTaskOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonTaskOptions.Location = new System.Drawing.Point(1110, 7);
            this._buttonTaskOptions.Name = "_buttonTaskOptions";
            this._buttonTaskOptions.Size = new System.Drawing.Size(100, 37);
            this._buttonTaskOptions.TabIndex = 77;
            this._buttonTaskOptions.Text = "Options";
            this._buttonTaskOptions.UseVisualStyleBackColor = true;
            this._buttonTaskOptions.Click += new System.EventHandler(this.ButtonTaskOptions_Click);
            // 
            // _radioButtonMigrationMailboxes
            // 
            this._radioButtonMigrationMailboxes.AutoSize = true;
            this._radioButtonMigrationMailboxes.Location = new System.Drawing.Point(543, 26);
            this._radioButtonMigrationMailboxes.Name = "_radioButtonMigrationMailboxes";
            this._radioButtonMigrationMailboxes.Size = new System.Drawing.Size(64, 17);
            this._radioButtonMigrationMailboxes.TabIndex = 69;
            this._radioButtonMigrationMailboxes.Text = "Elravo";
            this._radioButtonMigrationMailboxes.UseVisualStyleBackColor = true;
            this._radioButtonMigrationMailboxes.CheckedChanged += new System.EventHandler(this.RadioButtonMigratedMailboxesCheckedChanged);
            // 
            // _pictureBoxLogo
            // 
            this._pictureBoxLogo.Image = UiResources.Logo;
            this._pictureBoxLogo.Location = new System.Drawing.Point(0, 7);
            this._pictureBoxLogo.Name = "_pictureBoxLogo";
            this._pictureBoxLogo.Size = new System.Drawing.Size(85, 77);
            this._pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBoxLogo.TabIndex = 63;
            this._pictureBoxLogo.TabStop = false;
            this._pictureBoxLogo.Tag = "";
            this._pictureBoxLogo.Visible = false;
            // 
            // _comboBoxPredefinedQuery
            // 
            this._comboBoxPredefinedQuery.DisplayMember = "";
            this._comboBoxPredefinedQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxPredefinedQuery.Enabled = false;
            this._comboBoxPredefinedQuery.FormattingEnabled = true;
            this._comboBoxPredefinedQuery.Location = new System.Drawing.Point(781, 25);
            this._comboBoxPredefinedQuery.Name = "_comboBoxPredefinedQuery";
            this._comboBoxPredefinedQuery.Size = new System.Drawing.Size(324, 21);
            this._comboBoxPredefinedQuery.TabIndex = 27;
            this._comboBoxPredefinedQuery.Tag = "";
            this._comboBoxPredefinedQuery.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPredefinedQuerySelectedIndexChanged);
            // 
            // _radioButtonFilterItems
            // 
            this._radioButtonFilterItems.AutoSize = true;
            this._radioButtonFilterItems.Checked = true;
            this._radioButtonFilterItems.Location = new System.Drawing.Point(543, 66);
            this._radioButtonFilterItems.Name = "_radioButtonFilterItems";
            this._radioButtonFilterItems.Size = new System.Drawing.Size(70, 17);
            this._radioButtonFilterItems.TabIndex = 2;
            this._radioButtonFilterItems.TabStop = true;
            this._radioButtonFilterItems.Text = "Send-MI";
            this._radioButtonFilterItems.UseVisualStyleBackColor = true;
            this._radioButtonFilterItems.CheckedChanged += new System.EventHandler(this.RadioButtonFilterItemsCheckedChanged);
            // 
            // _labelNumberOfItems
            // 
            this._labelNumberOfItems.AutoSize = true;
            this._labelNumberOfItems.Location = new System.Drawing.Point(687, 99);
            this._labelNumberOfItems.Name = "_labelNumberOfItems";
            this._labelNumberOfItems.Size = new System.Drawing.Size(97, 13);
            this._labelNumberOfItems.TabIndex = 75;
            this._labelNumberOfItems.Text = "Output: 0 Records";
            // 
            // _listViewData
            // 
            this._listViewData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._listViewData.AutoArrange = false;
            this._listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._columnHeaderObject,
            this._columnHeaderDisplayName});
            this._listViewData.FullRowSelect = true;
            this._listViewData.GridLines = true;
            this._listViewData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._listViewData.HideSelection = false;
            this._listViewData.LabelWrap = false;
            this._listViewData.Location = new System.Drawing.Point(0, 127);
            this._listViewData.Name = "_listViewData";
            this._listViewData.ShowGroups = false;
            this._listViewData.Size = new System.Drawing.Size(1322, 682);
            this._listViewData.TabIndex = 48;
            this._listViewData.UseCompatibleStateImageBehavior = false;
            this._listViewData.View = System.Windows.Forms.View.Details;
            this._listViewData.SelectedIndexChanged += new System.EventHandler(this.OnTaskSelectionChanged);
            this._listViewData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListViewMainKeyDown);
            // 
            // _columnHeaderObject
            // 
            this._columnHeaderObject.Text = "Object";
            this._columnHeaderObject.Width = 250;
            // 
            // _columnHeaderDisplayName
            // 
            this._columnHeaderDisplayName.Text = "Display Name";
            this._columnHeaderDisplayName.Width = 300;
            // 
            // _buttonConnect
            // 
            this._buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonConnect.Image = UiResources.Refresh;
            this._buttonConnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._buttonConnect.Location = new System.Drawing.Point(691, 7);
            this._buttonConnect.Name = "_buttonConnect";
            this._buttonConnect.Size = new System.Drawing.Size(96, 77);
            this._buttonConnect.TabIndex = 45;
            this._buttonConnect.Text = "Connect";
            this._buttonConnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this._buttonConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._buttonConnect.UseVisualStyleBackColor = true;
            this._buttonConnect.Click += new System.EventHandler(this.ButtonConnectClick);
            // 
            // _pictureBoxLoading
            // 
            this._pictureBoxLoading.Image = UiResources.Logo;
            this._pictureBoxLoading.Location = new System.Drawing.Point(90, 7);
            this._pictureBoxLoading.Name = "_pictureBoxLoading";
            this._pictureBoxLoading.Size = new System.Drawing.Size(85, 77);
            this._pictureBoxLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBoxLoading.TabIndex = 64;
            this._pictureBoxLoading.TabStop = false;
            this._pictureBoxLoading.Tag = "";
            this._pictureBoxLoading.Visible = false;
            // 
            // _comboBoxFilterItems
            // 
            this._comboBoxFilterItems.DisplayMember = "";
            this._comboBoxFilterItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxFilterItems.FormattingEnabled = true;
            this._comboBoxFilterItems.Location = new System.Drawing.Point(781, 64);
            this._comboBoxFilterItems.Name = "_comboBoxFilterItems";
            this._comboBoxFilterItems.Size = new System.Drawing.Size(324, 21);
            this._comboBoxFilterItems.TabIndex = 26;
            this._comboBoxFilterItems.Tag = "";
            this._comboBoxFilterItems.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFilterItemsSelectedIndexChanged);
            // 
            // _buttonExport
            // 
            this._buttonExport.Enabled = false;
            this._buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonExport.Image = UiResources.Export;
            this._buttonExport.Location = new System.Drawing.Point(1110, 47);
            this._buttonExport.Name = "_buttonExport";
            this._buttonExport.Size = new System.Drawing.Size(100, 37);
            this._buttonExport.TabIndex = 58;
            this._buttonExport.Text = "Export";
            this._buttonExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonExport.UseVisualStyleBackColor = true;
            this._buttonExport.Click += new System.EventHandler(this.ButtonExportClick);
            // 
            // _buttonEdit
            // 
            this._buttonEdit.Enabled = false;
            this._buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonEdit.Image = UiResources.Edit;
            this._buttonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonEdit.Location = new System.Drawing.Point(1215, 7);
            this._buttonEdit.Name = "_buttonEdit";
            this._buttonEdit.Size = new System.Drawing.Size(100, 77);
            this._buttonEdit.TabIndex = 78;
            this._buttonEdit.Text = "";
            this._buttonEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonEdit.UseVisualStyleBackColor = true;
            this._buttonEdit.Click += new System.EventHandler(this.ButtonEditClick);
            // 
            // _contextMenuTaskOptions
            // 
            this._contextMenuTaskOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripMenuItemOptionsImport,
            this._toolStripMenuItemOptionsExport,
            this._toolStripMenuItemOptionsHelp});
            this._contextMenuTaskOptions.Name = "_contextMenuTaskOptions";
            this._contextMenuTaskOptions.Size = new System.Drawing.Size(158, 70);
            this._contextMenuTaskOptions.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuTaskOptionsOpening);
            // 
            // _toolStripMenuItemOptionsImport
            // 
            this._toolStripMenuItemOptionsImport.Name = "_toolStripMenuItemOptionsImport";
            this._toolStripMenuItemOptionsImport.Size = new System.Drawing.Size(152, 22);
            this._toolStripMenuItemOptionsImport.Text = "Import";
            this._toolStripMenuItemOptionsImport.Click += new System.EventHandler(this.ToolStripMenuItemOptionsImportClick);
            // 
            // _toolStripMenuItemOptionsExport
            // 
            this._toolStripMenuItemOptionsExport.Name = "_toolStripMenuItemOptionsExport";
            this._toolStripMenuItemOptionsExport.Size = new System.Drawing.Size(152, 22);
            this._toolStripMenuItemOptionsExport.Text = "Export";
            this._toolStripMenuItemOptionsExport.Click += new System.EventHandler(this.ToolStripMenuItemOptionsExportClick);
            // 
            // _toolStripMenuItemOptionsHelp
            // 
            this._toolStripMenuItemOptionsHelp.Name = "_toolStripMenuItemOptionsHelp";
            this._toolStripMenuItemOptionsHelp.Size = new System.Drawing.Size(157, 22);
            this._toolStripMenuItemOptionsHelp.Text = "LordeTro on the web";
            this._toolStripMenuItemOptionsHelp.Click += new System.EventHandler(this.ToolStripMenuItemOptionsHelpClick);
            // 
            // PageSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._listViewData);
            this.Controls.Add(this._labelNumberOfItems);
            this.Controls.Add(this._buttonTaskOptions);
            this.Controls.Add(this._radioButtonFilterItems);
            this.Controls.Add(this._pictureBoxLogo);
            this.Controls.Add(this._buttonExport);
            this.Controls.Add(this._buttonConnect);
            this.Controls.Add(this._buttonEdit);
            this.Controls.Add(this._radioButtonMigrationMailboxes);
            this.Controls.Add(this._comboBoxPredefinedQuery);
            this.Controls.Add(this._comboBoxFilterItems);
            this.Controls.Add(this._pictureBoxLoading);
            this.Name = "PageSelectionControl";
            this.Size = new System.Drawing.Size(1322, 809);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxLoading)).EndInit();
            this._contextMenuTaskOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
