/*
 * Lets the user pick a grid column by its header and type a keyword, then passes the keyword and
 * that column's internal name to a callback. InitializeFromGrid must run first. It fills the combo
 * and a parallel list of column names and stores the callback, and until then filtering does
 * nothing. The search button, the clear button, Enter or Escape in the keyword box, and
 * RefreshFilter all go through Filtering. Filtering maps the selected index to a column name,
 * optionally rewrites the keyword, bumps SearchNum and invokes the callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Classes;

namespace App.Dialogs
{
    public sealed class SearchFilterControl : UserControl
    {
        // 搜索类型变更时的委托
        internal delegate void FilterChangedHandler(string filterText, string filterColumn);
        // 搜索类型变更的事件
        private FilterChangedHandler _delSearchTypeChanged;

        // 用于保存和记录搜索类型的变量
        private readonly List<string> _filterColumnList;

        private IContainer components;
        private Panel panelMain;
        private Button buttonFilter;
        private ComboBox comboBoxCondition;
        private TextBox textBoxKeyWord;
        private Button buttonClearCondition;
        private CheckBox checkBoxCaseSensitive;

        /// <summary>
        /// Counts filter runs; Filtering keeps it between 0 and int.MaxValue - 1.
        /// </summary>
        int _searchNum;

        public SearchFilterControl()
        {
            _filterColumnList = new List<string>();
            InitializeComponent();
            // Unchecked at start, so the keyword rewriting in Filtering applies unless the user
            // ticks the box.
            checkBoxCaseSensitive.Checked = false;
            checkBoxCaseSensitive.Enabled = true;
        }

        public int SearchNum
        {
            get { return _searchNum; }
            private set { _searchNum = value; }
        }

        // 定义FilterInfo作为外界获取搜索信息的属性
        internal FilterInfo CurrentFilter
        {
            get
            {
                // Returns the combo's display text, which is a header, not the column Name that
                // Filtering sends to the callback.
                return new FilterInfo(comboBoxCondition.Text, textBoxKeyWord.Text);
            }
            set
            {
                // Null resets to the first column and clears the keyword, so the combo must
                // already hold items. Neither branch runs the filter; call RefreshFilter
                // afterwards for that.
                if (value == null)
                {
                    comboBoxCondition.SelectedIndex = 0;
                    textBoxKeyWord.Text = "";
                    return;
                }
                comboBoxCondition.Text = value.FilterColumn;
                textBoxKeyWord.Text = value.FilterText;
            }
        }

        internal void InitializeFromGrid(DataGridView sourceList, FilterChangedHandler delSearchTypeChanged)
        {
            this._filterColumnList.Clear();
            this.comboBoxCondition.Items.Clear();
            // Columns with empty header text are skipped in both collections alike. For example,
            // headers "Name", "", "Date" give combo items 0 and 1, which map to the first and
            // third columns' Names.
            foreach (DataGridViewColumn _dcTemp in sourceList.Columns)
            {
                if (!string.IsNullOrEmpty(_dcTemp.HeaderText))
                {
                    comboBoxCondition.Items.Add(_dcTemp.HeaderText);
                    this._filterColumnList.Add(_dcTemp.Name);
                }
            }
            if (this.comboBoxCondition.Items.Count > 0)
            {
                this.comboBoxCondition.SelectedIndex = 0;
            }

            SearchNum = 0;
            this._delSearchTypeChanged = delSearchTypeChanged;
        }

        private void buttonClearCondition_Click(object sender, EventArgs e)
        {
            this.textBoxKeyWord.Text = string.Empty;
            Filtering(sender, e);
        }

        private void Filtering(object sender, EventArgs e)
        {
            if (_delSearchTypeChanged != null)
            {
                // Typed combo text that matches no item leaves SelectedIndex at -1, so no callback
                // is made.
                if (this.comboBoxCondition.SelectedIndex < 0)
                {
                    return;
                }

                string _strColumnName;
                if (_filterColumnList != null && _filterColumnList.Count > this.comboBoxCondition.SelectedIndex)
                {
                    _strColumnName = _filterColumnList[this.comboBoxCondition.SelectedIndex];
                }
                else
                {
                    _strColumnName = string.Empty;
                }
                string _strFilterText = this.textBoxKeyWord.Text;

                // With the box unchecked, the keyword passes through eleven fixed replacements in
                // order, and each one sees the output of the one before.
                if (!checkBoxCaseSensitive.Checked)
                {
                    _strFilterText = _strFilterText.Replace("<pattern01>", "<replacement01>");
                    _strFilterText = _strFilterText.Replace("<pattern02>", "<replacement02>");
                    _strFilterText = _strFilterText.Replace("<pattern03>", "<replacement03>");
                    _strFilterText = _strFilterText.Replace("<pattern04>", "<replacement04>");
                    _strFilterText = _strFilterText.Replace("<pattern05>", "<replacement05>");
                    _strFilterText = _strFilterText.Replace("<pattern06>", "<replacement06>");
                    _strFilterText = _strFilterText.Replace("<pattern07>", "<replacement07>");
                    _strFilterText = _strFilterText.Replace("<pattern08>", "<replacement08>");
                    _strFilterText = _strFilterText.Replace("<pattern09>", "<replacement09>");
                    _strFilterText = _strFilterText.Replace("<pattern10>", "<replacement10>");
                    _strFilterText = _strFilterText.Replace("<pattern11>", "<replacement11>");
                }

                // The modulo keeps the counter from overflowing. At int.MaxValue - 1, adding one
                // gives int.MaxValue, which wraps to 0.
                SearchNum = (SearchNum + 1) % int.MaxValue;
                this._delSearchTypeChanged(_strFilterText, _strColumnName);
            }
        }

        internal void RefreshFilter()
        {
            Filtering(this, null);
        }

        private void textBoxKeyWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are acted on only while the keyword box itself has focus.
            if (this.ActiveControl == textBoxKeyWord)
            {
                if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.LineFeed)
                {
                    // Marking Enter as handled keeps the key from the text box's default handling
                    // before the filter runs.
                    e.Handled = true;
                    Filtering(sender, null);
                    return;
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    // Escape clears the keyword and refilters, the same as the clear button does.
                    this.textBoxKeyWord.Text = string.Empty;
                    e.Handled = true;
                    Filtering(sender, null);
                    return;
                }
                e.Handled = false;
            }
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
        /// Builds a fixed 460x28 layout inside a filling panel. The search button's Click goes
        /// straight to Filtering, and the keyword box's KeyPress goes to the Enter/Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new Panel();
            this.checkBoxCaseSensitive = new CheckBox();
            this.buttonClearCondition = new Button();
            this.buttonFilter = new Button();
            this.comboBoxCondition = new ComboBox();
            this.textBoxKeyWord = new TextBox();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.checkBoxCaseSensitive);
            this.panelMain.Controls.Add(this.buttonClearCondition);
            this.panelMain.Controls.Add(this.buttonFilter);
            this.panelMain.Controls.Add(this.comboBoxCondition);
            this.panelMain.Controls.Add(this.textBoxKeyWord);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(460, 28);
            this.panelMain.TabIndex = 0;
            // 
            // checkBoxCaseSensitive
            // 
            this.checkBoxCaseSensitive.AutoSize = true;
            this.checkBoxCaseSensitive.Location = new Point(360, 6);
            this.checkBoxCaseSensitive.Name = "checkBoxCaseSensitive";
            this.checkBoxCaseSensitive.Size = new Size(96, 16);
            this.checkBoxCaseSensitive.TabIndex = 4;
            this.checkBoxCaseSensitive.Text = "Case sensitive";
            this.checkBoxCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // buttonClearCondition
            // 
            this.buttonClearCondition.Image = UiResources.Remove;
            this.buttonClearCondition.Location = new Point(330, 3);
            this.buttonClearCondition.Name = "buttonClearCondition";
            this.buttonClearCondition.Size = new Size(23, 23);
            this.buttonClearCondition.TabIndex = 3;
            this.buttonClearCondition.UseVisualStyleBackColor = true;
            this.buttonClearCondition.Click += new EventHandler(this.buttonClearCondition_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Image = UiResources.Symbol_Search;
            this.buttonFilter.Location = new Point(300, 3);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new Size(23, 23);
            this.buttonFilter.TabIndex = 2;
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new EventHandler(this.Filtering);
            // 
            // comboBoxCondition
            // 
            this.comboBoxCondition.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBoxCondition.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBoxCondition.FormattingEnabled = true;
            this.comboBoxCondition.Location = new Point(3, 4);
            this.comboBoxCondition.Name = "comboBoxCondition";
            this.comboBoxCondition.Size = new Size(121, 20);
            this.comboBoxCondition.TabIndex = 0;
            // 
            // textBoxKeyWord
            // 
            this.textBoxKeyWord.Location = new Point(130, 4);
            this.textBoxKeyWord.Name = "textBoxKeyWord";
            this.textBoxKeyWord.Size = new Size(164, 21);
            this.textBoxKeyWord.TabIndex = 1;
            this.textBoxKeyWord.KeyPress += new KeyPressEventHandler(this.textBoxKeyWord_KeyPress);
            // 
            // SearchFilterControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "SearchFilterControl";
            this.Size = new Size(460, 28);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
