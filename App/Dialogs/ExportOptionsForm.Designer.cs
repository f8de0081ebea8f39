using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExportOptionsForm : Form
    {
        private void UpdateSourceButtons(object sender, EventArgs e)
        {
            addButton.Enabled = FifthList.CheckedItems.Count == 1;
            removeButton.Enabled = FifthList.CheckedItems.Count > 0;
        }

        private void UpdateTargetButtons(object sender, EventArgs e)
        {
            newButton.Enabled = SixthList.CheckedItems.Count == 1;
            deleteButton.Enabled = SixthList.CheckedItems.Count > 0;
        }

        private void OnSaveFileClick(object sender, EventArgs e)
        {
            var dr = saveFileDialog.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                return;
            }

            if(!string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                saveNameLabel.Text = saveFileDialog.FileName;
                saveNameLabel.Tag = saveFileDialog.FileName;
            }
        }

        private void OnBrowseFolderClick(object sender, EventArgs e)
        {
            fileFolderDialog.Dialog.InitialDirectory = Environment.CurrentDirectory;
            fileFolderDialog.Dialog.FileName = string.Empty;
            fileFolderDialog.Dialog.FilterIndex = 1;
            var dr = fileFolderDialog.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                return;
            }

            if(!string.IsNullOrEmpty(fileFolderDialog.SelectedPath))
            {
                folderNameLabel.Text = fileFolderDialog.SelectedPath;
                folderNameLabel.Tag = fileFolderDialog.SelectedPath;
            }
        }

        private void ShowHelp(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(16332);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                ShowHelp(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.objectNameLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.optionsTabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.folderCaptionLabel = new System.Windows.Forms.Label();
            this.folderNameLabel = new System.Windows.Forms.Label();
            this.folderButton = new System.Windows.Forms.Button();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.saveNameCheckBox = new System.Windows.Forms.CheckBox();
            this.saveNameLabel = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.saveNameCaptionLabel = new System.Windows.Forms.Label();
            this.saveNameButton = new System.Windows.Forms.Button();
            this.optionCheckBox = new System.Windows.Forms.CheckBox();
            this.pageSizeGroupBox = new System.Windows.Forms.GroupBox();
            this.pageSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.pageSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pageCountCheckBox = new System.Windows.Forms.CheckBox();
            this.pageCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.startDateCheckBox = new System.Windows.Forms.CheckBox();
            this.startDatePicker = new System.Windows.Forms.DateTimePicker();
            this.endDateCheckBox = new System.Windows.Forms.CheckBox();
            this.endDatePicker = new System.Windows.Forms.DateTimePicker();
            this.statusLabel = new System.Windows.Forms.Label();
            this.pathLabel = new System.Windows.Forms.Label();
            this.advancedTabPage = new System.Windows.Forms.TabPage();
            this.FirstListGroupBox = new System.Windows.Forms.GroupBox();
            this.FirstListCheckBox = new System.Windows.Forms.CheckBox();
            this.FirstListPictureBox = new System.Windows.Forms.PictureBox();
            this.FirstListLabel = new System.Windows.Forms.Label();
            this.FirstList = new System.Windows.Forms.ListView();
            this.FirstListAddButton = new System.Windows.Forms.Button();
            this.FirstListRemoveButton = new System.Windows.Forms.Button();
            this.FirstListClearButton = new System.Windows.Forms.Button();
            this.listTabPage1 = new System.Windows.Forms.TabPage();
            this.SecondListGroupBox = new System.Windows.Forms.GroupBox();
            this.SecondListCheckBox = new System.Windows.Forms.CheckBox();
            this.SecondListPictureBox = new System.Windows.Forms.PictureBox();
            this.SecondListLabel = new System.Windows.Forms.Label();
            this.SecondList = new System.Windows.Forms.ListView();
            this.SecondListAddButton = new System.Windows.Forms.Button();
            this.SecondListRemoveButton = new System.Windows.Forms.Button();
            this.SecondListClearButton = new System.Windows.Forms.Button();
            this.listTabPage2 = new System.Windows.Forms.TabPage();
            this.ThirdListGroupBox = new System.Windows.Forms.GroupBox();
            this.ThirdListCheckBox = new System.Windows.Forms.CheckBox();
            this.ThirdListPictureBox = new System.Windows.Forms.PictureBox();
            this.ThirdListLabel = new System.Windows.Forms.Label();
            this.ThirdList = new System.Windows.Forms.ListView();
            this.ThirdListAddButton = new System.Windows.Forms.Button();
            this.ThirdListRemoveButton = new System.Windows.Forms.Button();
            this.ThirdListClearButton = new System.Windows.Forms.Button();
            this.listTabPage3 = new System.Windows.Forms.TabPage();
            this.FourthListGroupBox = new System.Windows.Forms.GroupBox();
            this.FourthListCheckBox = new System.Windows.Forms.CheckBox();
            this.FourthListPictureBox = new System.Windows.Forms.PictureBox();
            this.FourthListLabel = new System.Windows.Forms.Label();
            this.FourthList = new System.Windows.Forms.ListView();
            this.FourthListAddButton = new System.Windows.Forms.Button();
            this.FourthListRemoveButton = new System.Windows.Forms.Button();
            this.FourthListClearButton = new System.Windows.Forms.Button();
            this.listTabPage4 = new System.Windows.Forms.TabPage();
            this.FifthListGroupBox = new System.Windows.Forms.GroupBox();
            this.FifthListCheckBox = new System.Windows.Forms.CheckBox();
            this.FifthListPictureBox = new System.Windows.Forms.PictureBox();
            this.FifthListLabel = new System.Windows.Forms.Label();
            this.FifthList = new System.Windows.Forms.ListView();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.FifthListClearButton = new System.Windows.Forms.Button();
            this.listTabPage5 = new System.Windows.Forms.TabPage();
            this.SixthListGroupBox = new System.Windows.Forms.GroupBox();
            this.SixthListCheckBox = new System.Windows.Forms.CheckBox();
            this.SixthListPictureBox = new System.Windows.Forms.PictureBox();
            this.SixthListLabel = new System.Windows.Forms.Label();
            this.SixthList = new System.Windows.Forms.ListView();
            this.newButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.SixthListClearButton = new System.Windows.Forms.Button();
            this.mainCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.FirstListColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SecondListColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SecondListExtraColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ThirdListColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FourthListColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FifthListColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SixthListColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.iconImageList = new System.Windows.Forms.ImageList(this.components);
            this.fileFolderDialog = new LordeTro.Forms.UserControls.FileFolderDialog();
            this.SuspendLayout();
            this.FirstListColumnHeader.Text = "Name";
            this.FirstListColumnHeader.Width = 300;
            this.SecondListColumnHeader.Text = "Name";
            this.SecondListColumnHeader.Width = 300;
            this.SecondListExtraColumnHeader.Text = "Value";
            this.ThirdListColumnHeader.Text = "Name";
            this.ThirdListColumnHeader.Width = 300;
            this.FourthListColumnHeader.Text = "Name";
            this.FourthListColumnHeader.Width = 300;
            this.FifthListColumnHeader.Text = "Name";
            this.FifthListColumnHeader.Width = 300;
            this.SixthListColumnHeader.Text = "Name";
            this.SixthListColumnHeader.Width = 300;
            this.iconImageList.Images.Add(UiResources.InfoImage);
            this.objectNameLabel.Name = "objectNameLabel";
            this.objectNameLabel.SetBounds(12, 12, 420, 20);
            this.objectNameLabel.Text = "";
            this.objectNameLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.SetBounds(12, 38, 420, 20);
            this.descriptionLabel.Text = "Description";
            this.optionsTabControl.Name = "optionsTabControl";
            this.optionsTabControl.SetBounds(12, 64, 499, 341);
            this.optionsTabControl.Controls.AddRange(new System.Windows.Forms.Control[] { this.generalTabPage, this.advancedTabPage, this.listTabPage1, this.listTabPage2, this.listTabPage3, this.listTabPage4, this.listTabPage5 });
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.SetBounds(0, 0, 491, 315);
            this.generalTabPage.Text = "General";
            this.generalTabPage.Controls.AddRange(new System.Windows.Forms.Control[] { this.folderCaptionLabel, this.folderNameLabel, this.folderButton, this.previewPictureBox, this.saveNameCheckBox, this.saveNameLabel, this.browseButton, this.iconPictureBox, this.saveNameCaptionLabel, this.saveNameButton, this.optionCheckBox, this.pageSizeGroupBox, this.statusLabel, this.pathLabel });
            this.folderCaptionLabel.Name = "folderCaptionLabel";
            this.folderCaptionLabel.SetBounds(6, 6, 110, 20);
            this.folderCaptionLabel.Text = "Folder caption";
            this.folderNameLabel.Name = "folderNameLabel";
            this.folderNameLabel.SetBounds(122, 6, 260, 20);
            this.folderNameLabel.Text = "";
            this.folderNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.folderButton.Name = "folderButton";
            this.folderButton.SetBounds(388, 6, 75, 23);
            this.folderButton.Text = "Browse...";
            this.folderButton.Click += new System.EventHandler(this.OnBrowseFolderClick);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.SetBounds(469, 6, 16, 16);
            this.previewPictureBox.Image = UiResources.ErrorImage;
            this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previewPictureBox.Visible = false;
            this.saveNameCheckBox.Name = "saveNameCheckBox";
            this.saveNameCheckBox.SetBounds(6, 35, 110, 20);
            this.saveNameCheckBox.Text = "Save name";
            this.saveNameCheckBox.CheckedChanged += new System.EventHandler(this.OnClearPathClicked);
            this.saveNameLabel.Name = "saveNameLabel";
            this.saveNameLabel.SetBounds(122, 35, 260, 20);
            this.saveNameLabel.Text = "";
            this.saveNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.browseButton.Name = "browseButton";
            this.browseButton.SetBounds(388, 35, 75, 23);
            this.browseButton.Text = "Browse...";
            this.browseButton.Enabled = false;
            this.browseButton.Click += new System.EventHandler(this.OnSaveFileClick);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.SetBounds(469, 35, 16, 16);
            this.iconPictureBox.Image = UiResources.ErrorImage;
            this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.iconPictureBox.Visible = false;
            this.saveNameCaptionLabel.Name = "saveNameCaptionLabel";
            this.saveNameCaptionLabel.SetBounds(6, 64, 110, 20);
            this.saveNameCaptionLabel.Text = "Save name caption";
            this.saveNameButton.Name = "saveNameButton";
            this.saveNameButton.SetBounds(122, 64, 75, 23);
            this.saveNameButton.Text = "Save name";
            this.optionCheckBox.Name = "optionCheckBox";
            this.optionCheckBox.SetBounds(6, 93, 300, 20);
            this.optionCheckBox.Text = "Option";
            this.pageSizeGroupBox.Name = "pageSizeGroupBox";
            this.pageSizeGroupBox.SetBounds(6, 119, 356, 138);
            this.pageSizeGroupBox.Text = "Limits";
            this.pageSizeGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.pageSizeCheckBox, this.pageSizeNumericUpDown, this.pageCountCheckBox, this.pageCountNumericUpDown, this.startDateCheckBox, this.startDatePicker, this.endDateCheckBox, this.endDatePicker });
            this.pageSizeCheckBox.Name = "pageSizeCheckBox";
            this.pageSizeCheckBox.SetBounds(10, 20, 170, 20);
            this.pageSizeCheckBox.Text = "Page size";
            this.pageSizeCheckBox.CheckedChanged += new System.EventHandler(this.OnTenthBoxLeave);
            this.pageSizeNumericUpDown.Name = "pageSizeNumericUpDown";
            this.pageSizeNumericUpDown.SetBounds(186, 20, 80, 20);
            this.pageSizeNumericUpDown.Enabled = false;
            this.pageCountCheckBox.Name = "pageCountCheckBox";
            this.pageCountCheckBox.SetBounds(10, 46, 170, 20);
            this.pageCountCheckBox.Text = "Page count";
            this.pageCountCheckBox.CheckedChanged += new System.EventHandler(this.OnNinthBoxLeave);
            this.pageCountNumericUpDown.Name = "pageCountNumericUpDown";
            this.pageCountNumericUpDown.SetBounds(186, 46, 80, 20);
            this.pageCountNumericUpDown.Enabled = false;
            this.startDateCheckBox.Name = "startDateCheckBox";
            this.startDateCheckBox.SetBounds(10, 72, 170, 20);
            this.startDateCheckBox.Text = "Start date";
            this.startDateCheckBox.CheckedChanged += new System.EventHandler(this.OnEighthBoxLeave);
            this.startDatePicker.Name = "startDatePicker";
            this.startDatePicker.SetBounds(186, 72, 160, 20);
            this.startDatePicker.Enabled = false;
            this.endDateCheckBox.Name = "endDateCheckBox";
            this.endDateCheckBox.SetBounds(10, 98, 170, 20);
            this.endDateCheckBox.Text = "End date";
            this.endDateCheckBox.CheckedChanged += new System.EventHandler(this.OnSeventhBoxLeave);
            this.endDatePicker.Name = "endDatePicker";
            this.endDatePicker.SetBounds(186, 98, 160, 20);
            this.endDatePicker.Enabled = false;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.SetBounds(6, 263, 400, 20);
            this.statusLabel.Text = "";
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.SetBounds(6, 289, 400, 20);
            this.pathLabel.Text = "";
            this.advancedTabPage.Name = "advancedTabPage";
            this.advancedTabPage.SetBounds(0, 0, 491, 315);
            this.advancedTabPage.Text = "First list";
            this.advancedTabPage.Controls.AddRange(new System.Windows.Forms.Control[] { this.FirstListGroupBox });
            this.FirstListGroupBox.Name = "FirstListGroupBox";
            this.FirstListGroupBox.SetBounds(6, 6, 350, 231);
            this.FirstListGroupBox.Text = "First list";
            this.FirstListGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.FirstListCheckBox, this.FirstListPictureBox, this.FirstListLabel, this.FirstList, this.FirstListAddButton, this.FirstListRemoveButton, this.FirstListClearButton });
            this.FirstListCheckBox.Name = "FirstListCheckBox";
            this.FirstListCheckBox.SetBounds(10, 20, 170, 20);
            this.FirstListCheckBox.Text = "First list";
            this.FirstListCheckBox.CheckedChanged += new System.EventHandler(this.OnFirstBoxLeave);
            this.FirstListPictureBox.Name = "FirstListPictureBox";
            this.FirstListPictureBox.SetBounds(186, 20, 16, 16);
            this.FirstListPictureBox.Image = UiResources.ErrorImage;
            this.FirstListPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FirstListPictureBox.Visible = false;
            this.FirstListLabel.Name = "FirstListLabel";
            this.FirstListLabel.SetBounds(10, 46, 330, 20);
            this.FirstListLabel.Text = "First list";
            this.FirstList.Name = "FirstList";
            this.FirstList.SetBounds(10, 72, 330, 110);
            this.FirstList.View = System.Windows.Forms.View.Details;
            this.FirstList.LabelEdit = true;
            this.FirstList.FullRowSelect = true;
            this.FirstList.SmallImageList = this.iconImageList;
            this.FirstList.Enabled = false;
            this.FirstList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.FirstListColumnHeader });
            this.FirstList.SelectedIndexChanged += new System.EventHandler(this.UpdateFirstListButtons);
            this.FirstList.DoubleClick += new System.EventHandler(this.UpdateFirstListIndicator);
            this.FirstListAddButton.Name = "FirstListAddButton";
            this.FirstListAddButton.SetBounds(10, 188, 75, 23);
            this.FirstListAddButton.Text = "Add";
            this.FirstListAddButton.Enabled = false;
            this.FirstListAddButton.Click += new System.EventHandler(this.OnAddItemClicked);
            this.FirstListRemoveButton.Name = "FirstListRemoveButton";
            this.FirstListRemoveButton.SetBounds(91, 188, 75, 23);
            this.FirstListRemoveButton.Text = "Remove";
            this.FirstListClearButton.Name = "FirstListClearButton";
            this.FirstListClearButton.SetBounds(172, 188, 75, 23);
            this.FirstListClearButton.Text = "Clear";
            this.FirstListClearButton.Click += new System.EventHandler(this.ProcessFirstListItems);
            this.listTabPage1.Name = "listTabPage1";
            this.listTabPage1.SetBounds(0, 0, 491, 315);
            this.listTabPage1.Text = "Second list";
            this.listTabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.SecondListGroupBox });
            this.SecondListGroupBox.Name = "SecondListGroupBox";
            this.SecondListGroupBox.SetBounds(6, 6, 350, 231);
            this.SecondListGroupBox.Text = "Second list";
            this.SecondListGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.SecondListCheckBox, this.SecondListPictureBox, this.SecondListLabel, this.SecondList, this.SecondListAddButton, this.SecondListRemoveButton, this.SecondListClearButton });
            this.SecondListCheckBox.Name = "SecondListCheckBox";
            this.SecondListCheckBox.SetBounds(10, 20, 170, 20);
            this.SecondListCheckBox.Text = "Second list";
            this.SecondListCheckBox.CheckedChanged += new System.EventHandler(this.OnSecondBoxLeave);
            this.SecondListPictureBox.Name = "SecondListPictureBox";
            this.SecondListPictureBox.SetBounds(186, 20, 16, 16);
            this.SecondListPictureBox.Image = UiResources.ErrorImage;
            this.SecondListPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SecondListPictureBox.Visible = false;
            this.SecondListLabel.Name = "SecondListLabel";
            this.SecondListLabel.SetBounds(10, 46, 330, 20);
            this.SecondListLabel.Text = "Second list";
            this.SecondList.Name = "SecondList";
            this.SecondList.SetBounds(10, 72, 330, 110);
            this.SecondList.View = System.Windows.Forms.View.Details;
            this.SecondList.LabelEdit = true;
            this.SecondList.FullRowSelect = true;
            this.SecondList.SmallImageList = this.iconImageList;
            this.SecondList.Enabled = false;
            this.SecondList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.SecondListColumnHeader, this.SecondListExtraColumnHeader });
            this.SecondList.SelectedIndexChanged += new System.EventHandler(this.UpdateSecondListButtons);
            this.SecondList.DoubleClick += new System.EventHandler(this.UpdateSecondListIndicator);
            this.SecondListAddButton.Name = "SecondListAddButton";
            this.SecondListAddButton.SetBounds(10, 188, 75, 23);
            this.SecondListAddButton.Text = "Add";
            this.SecondListAddButton.Enabled = false;
            this.SecondListAddButton.Click += new System.EventHandler(this.AppendItemToSecondList);
            this.SecondListRemoveButton.Name = "SecondListRemoveButton";
            this.SecondListRemoveButton.SetBounds(91, 188, 75, 23);
            this.SecondListRemoveButton.Text = "Remove";
            this.SecondListClearButton.Name = "SecondListClearButton";
            this.SecondListClearButton.SetBounds(172, 188, 75, 23);
            this.SecondListClearButton.Text = "Clear";
            this.SecondListClearButton.Click += new System.EventHandler(this.ProcessSecondListItems);
            this.listTabPage2.Name = "listTabPage2";
            this.listTabPage2.SetBounds(0, 0, 491, 315);
            this.listTabPage2.Text = "Third list";
            this.listTabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.ThirdListGroupBox });
            this.ThirdListGroupBox.Name = "ThirdListGroupBox";
            this.ThirdListGroupBox.SetBounds(6, 6, 350, 231);
            this.ThirdListGroupBox.Text = "Third list";
            this.ThirdListGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.ThirdListCheckBox, this.ThirdListPictureBox, this.ThirdListLabel, this.ThirdList, this.ThirdListAddButton, this.ThirdListRemoveButton, this.ThirdListClearButton });
            this.ThirdListCheckBox.Name = "ThirdListCheckBox";
            this.ThirdListCheckBox.SetBounds(10, 20, 170, 20);
            this.ThirdListCheckBox.Text = "Third list";
            this.ThirdListCheckBox.CheckedChanged += new System.EventHandler(this.OnThirdBoxLeave);
            this.ThirdListPictureBox.Name = "ThirdListPictureBox";
            this.ThirdListPictureBox.SetBounds(186, 20, 16, 16);
            this.ThirdListPictureBox.Image = UiResources.ErrorImage;
            this.ThirdListPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ThirdListPictureBox.Visible = false;
            this.ThirdListLabel.Name = "ThirdListLabel";
            this.ThirdListLabel.SetBounds(10, 46, 330, 20);
            this.ThirdListLabel.Text = "Third list";
            this.ThirdList.Name = "ThirdList";
            this.ThirdList.SetBounds(10, 72, 330, 110);
            this.ThirdList.View = System.Windows.Forms.View.Details;
            this.ThirdList.LabelEdit = true;
            this.ThirdList.FullRowSelect = true;
            this.ThirdList.SmallImageList = this.iconImageList;
            this.ThirdList.Enabled = false;
            this.ThirdList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ThirdListColumnHeader });
            this.ThirdList.SelectedIndexChanged += new System.EventHandler(this.UpdateThirdListButtons);
            this.ThirdList.DoubleClick += new System.EventHandler(this.UpdateThirdListIndicator);
            this.ThirdListAddButton.Name = "ThirdListAddButton";
            this.ThirdListAddButton.SetBounds(10, 188, 75, 23);
            this.ThirdListAddButton.Text = "Add";
            this.ThirdListAddButton.Enabled = false;
            this.ThirdListAddButton.Click += new System.EventHandler(this.AppendItemToThirdList);
            this.ThirdListRemoveButton.Name = "ThirdListRemoveButton";
            this.ThirdListRemoveButton.SetBounds(91, 188, 75, 23);
            this.ThirdListRemoveButton.Text = "Remove";
            this.ThirdListClearButton.Name = "ThirdListClearButton";
            this.ThirdListClearButton.SetBounds(172, 188, 75, 23);
            this.ThirdListClearButton.Text = "Clear";
            this.ThirdListClearButton.Click += new System.EventHandler(this.ProcessThirdListItems);
            this.listTabPage3.Name = "listTabPage3";
            this.listTabPage3.SetBounds(0, 0, 491, 315);
            this.listTabPage3.Text = "Fourth list";
            this.listTabPage3.Controls.AddRange(new System.Windows.Forms.Control[] { this.FourthListGroupBox });
            this.FourthListGroupBox.Name = "FourthListGroupBox";
            this.FourthListGroupBox.SetBounds(6, 6, 350, 231);
            this.FourthListGroupBox.Text = "Fourth list";
            this.FourthListGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.FourthListCheckBox, this.FourthListPictureBox, this.FourthListLabel, this.FourthList, this.FourthListAddButton, this.FourthListRemoveButton, this.FourthListClearButton });
            this.FourthListCheckBox.Name = "FourthListCheckBox";
            this.FourthListCheckBox.SetBounds(10, 20, 170, 20);
            this.FourthListCheckBox.Text = "Fourth list";
            this.FourthListCheckBox.CheckedChanged += new System.EventHandler(this.OnFourthBoxLeave);
            this.FourthListPictureBox.Name = "FourthListPictureBox";
            this.FourthListPictureBox.SetBounds(186, 20, 16, 16);
            this.FourthListPictureBox.Image = UiResources.ErrorImage;
            this.FourthListPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FourthListPictureBox.Visible = false;
            this.FourthListLabel.Name = "FourthListLabel";
            this.FourthListLabel.SetBounds(10, 46, 330, 20);
            this.FourthListLabel.Text = "Fourth list";
            this.FourthList.Name = "FourthList";
            this.FourthList.SetBounds(10, 72, 330, 110);
            this.FourthList.View = System.Windows.Forms.View.Details;
            this.FourthList.LabelEdit = true;
            this.FourthList.FullRowSelect = true;
            this.FourthList.SmallImageList = this.iconImageList;
            this.FourthList.Enabled = false;
            this.FourthList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.FourthListColumnHeader });
            this.FourthList.SelectedIndexChanged += new System.EventHandler(this.UpdateFourthListButtons);
            this.FourthList.DoubleClick += new System.EventHandler(this.UpdateFourthListIndicator);
            this.FourthListAddButton.Name = "FourthListAddButton";
            this.FourthListAddButton.SetBounds(10, 188, 75, 23);
            this.FourthListAddButton.Text = "Add";
            this.FourthListAddButton.Enabled = false;
            this.FourthListAddButton.Click += new System.EventHandler(this.AppendItemToFourthList);
            this.FourthListRemoveButton.Name = "FourthListRemoveButton";
            this.FourthListRemoveButton.SetBounds(91, 188, 75, 23);
            this.FourthListRemoveButton.Text = "Remove";
            this.FourthListClearButton.Name = "FourthListClearButton";
            this.FourthListClearButton.SetBounds(172, 188, 75, 23);
            this.FourthListClearButton.Text = "Clear";
            this.FourthListClearButton.Click += new System.EventHandler(this.ProcessFourthListItems);
            this.listTabPage4.Name = "listTabPage4";
            this.listTabPage4.SetBounds(0, 0, 491, 315);
            this.listTabPage4.Text = "Fifth list";
            this.listTabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.FifthListGroupBox });
            this.FifthListGroupBox.Name = "FifthListGroupBox";
            this.FifthListGroupBox.SetBounds(6, 6, 350, 231);
            this.FifthListGroupBox.Text = "Fifth list";
            this.FifthListGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.FifthListCheckBox, this.FifthListPictureBox, this.FifthListLabel, this.FifthList, this.addButton, this.removeButton, this.FifthListClearButton });
            this.FifthListCheckBox.Name = "FifthListCheckBox";
            this.FifthListCheckBox.SetBounds(10, 20, 170, 20);
            this.FifthListCheckBox.Text = "Fifth list";
            this.FifthListCheckBox.CheckedChanged += new System.EventHandler(this.OnFifthBoxLeave);
            this.FifthListPictureBox.Name = "FifthListPictureBox";
            this.FifthListPictureBox.SetBounds(186, 20, 16, 16);
            this.FifthListPictureBox.Image = UiResources.ErrorImage;
            this.FifthListPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FifthListPictureBox.Visible = false;
            this.FifthListLabel.Name = "FifthListLabel";
            this.FifthListLabel.SetBounds(10, 46, 330, 20);
            this.FifthListLabel.Text = "Fifth list";
            this.FifthList.Name = "FifthList";
            this.FifthList.SetBounds(10, 72, 330, 110);
            this.FifthList.View = System.Windows.Forms.View.Details;
            this.FifthList.LabelEdit = true;
            this.FifthList.FullRowSelect = true;
            this.FifthList.SmallImageList = this.iconImageList;
            this.FifthList.Enabled = false;
            this.FifthList.CheckBoxes = true;
            this.FifthList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.FifthListColumnHeader });
            this.FifthList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.UpdateSourceButtons);
            this.FifthList.DoubleClick += new System.EventHandler(this.UpdateFifthListIndicator);
            this.addButton.Name = "addButton";
            this.addButton.SetBounds(10, 188, 75, 23);
            this.addButton.Text = "Add";
            this.addButton.Enabled = false;
            this.addButton.Click += new System.EventHandler(this.AppendItemToFifthList);
            this.removeButton.Name = "removeButton";
            this.removeButton.SetBounds(91, 188, 75, 23);
            this.removeButton.Text = "Remove";
            this.FifthListClearButton.Name = "FifthListClearButton";
            this.FifthListClearButton.SetBounds(172, 188, 75, 23);
            this.FifthListClearButton.Text = "Clear";
            this.FifthListClearButton.Click += new System.EventHandler(this.ProcessFifthListItems);
            this.listTabPage5.Name = "listTabPage5";
            this.listTabPage5.SetBounds(0, 0, 491, 315);
            this.listTabPage5.Text = "Sixth list";
            this.listTabPage5.Controls.AddRange(new System.Windows.Forms.Control[] { this.SixthListGroupBox });
            this.SixthListGroupBox.Name = "SixthListGroupBox";
            this.SixthListGroupBox.SetBounds(6, 6, 350, 231);
            this.SixthListGroupBox.Text = "Sixth list";
            this.SixthListGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.SixthListCheckBox, this.SixthListPictureBox, this.SixthListLabel, this.SixthList, this.newButton, this.deleteButton, this.SixthListClearButton });
            this.SixthListCheckBox.Name = "SixthListCheckBox";
            this.SixthListCheckBox.SetBounds(10, 20, 170, 20);
            this.SixthListCheckBox.Text = "Sixth list";
            this.SixthListCheckBox.CheckedChanged += new System.EventHandler(this.OnSixthBoxLeave);
            this.SixthListPictureBox.Name = "SixthListPictureBox";
            this.SixthListPictureBox.SetBounds(186, 20, 16, 16);
            this.SixthListPictureBox.Image = UiResources.ErrorImage;
            this.SixthListPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SixthListPictureBox.Visible = false;
            this.SixthListLabel.Name = "SixthListLabel";
            this.SixthListLabel.SetBounds(10, 46, 330, 20);
            this.SixthListLabel.Text = "Sixth list";
            this.SixthList.Name = "SixthList";
            this.SixthList.SetBounds(10, 72, 330, 110);
            this.SixthList.View = System.Windows.Forms.View.Details;
            this.SixthList.LabelEdit = true;
            this.SixthList.FullRowSelect = true;
            this.SixthList.SmallImageList = this.iconImageList;
            this.SixthList.Enabled = false;
            this.SixthList.CheckBoxes = true;
            this.SixthList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.SixthListColumnHeader });
            this.SixthList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.UpdateTargetButtons);
            this.SixthList.DoubleClick += new System.EventHandler(this.UpdateSixthListIndicator);
            this.newButton.Name = "newButton";
            this.newButton.SetBounds(10, 188, 75, 23);
            this.newButton.Text = "New";
            this.newButton.Enabled = false;
            this.newButton.Click += new System.EventHandler(this.AppendItemToSixthList);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.SetBounds(91, 188, 75, 23);
            this.deleteButton.Text = "Delete";
            this.SixthListClearButton.Name = "SixthListClearButton";
            this.SixthListClearButton.SetBounds(172, 188, 75, 23);
            this.SixthListClearButton.Text = "Clear";
            this.SixthListClearButton.Click += new System.EventHandler(this.ProcessSixthListItems);
            this.mainCheckBox.Name = "mainCheckBox";
            this.mainCheckBox.SetBounds(12, 411, 250, 20);
            this.mainCheckBox.Text = "Main";
            this.mainCheckBox.CheckedChanged += new System.EventHandler(this.OnModeSelected);
            this.saveButton.Name = "saveButton";
            this.saveButton.SetBounds(268, 411, 75, 23);
            this.saveButton.Text = "OK";
            this.saveButton.Click += new System.EventHandler(this.OnOkClicked);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.SetBounds(349, 411, 75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClicked);
            this.ClientSize = new System.Drawing.Size(523, 446);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.objectNameLabel, this.descriptionLabel, this.optionsTabControl, this.mainCheckBox, this.saveButton, this.cancelButton });
            this.Name = "ExportOptionsForm";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.HelpButton = true;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.saveButton;
            this.CancelButton = this.cancelButton;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ShowHelp);
            this.ResumeLayout(false);
        }
    }
}
