namespace App.Dialogs
{
using System;
using System.Windows.Forms;
    using System.ComponentModel;
    using LordeTro.Forms.UserControls;

    partial class ExchangeTaskPanel
    {
        #region Fields

        private IContainer components;
        private Label labelCommands;
        private ListViewNoFlicker listCommands;
        private ColumnHeader columnName;
        private ColumnHeader columnModule;
        private ColumnHeader columnType;
        private Button buttonReload;
        private Button buttonExecute;

        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCommands = new Label();
            this.listCommands = new ListViewNoFlicker();
            this.columnName = new ColumnHeader();
            this.columnModule = new ColumnHeader();
            this.columnType = new ColumnHeader();
            this.buttonReload = new Button();
            this.buttonExecute = new Button();
            this.SuspendLayout();
            // 
            // labelCommands
            // 
            this.labelCommands.AutoSize = true;
            this.labelCommands.Location = new System.Drawing.Point(3, 0);
            this.labelCommands.Name = "_labelCommandFinished";
            this.labelCommands.Size = new System.Drawing.Size(58, 13);
            this.labelCommands.TabIndex = 12;
            this.labelCommands.Text = "Commands:";
            // 
            // listCommands
            // 
            this.listCommands.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.listCommands.BackColor = System.Drawing.Color.White;
            this.listCommands.Columns.AddRange(new ColumnHeader[] {
            this.columnName,
            this.columnModule,
            this.columnType});
            this.listCommands.DoubleBuffered = true;
            this.listCommands.FullRowSelect = true;
            this.listCommands.HideSelection = false;
            this.listCommands.Location = new System.Drawing.Point(3, 16);
            this.listCommands.Name = "_listCommands";
            this.listCommands.Size = new System.Drawing.Size(637, 176);
            this.listCommands.TabIndex = 9;
            this.listCommands.UseCompatibleStateImageBehavior = false;
            this.listCommands.View = View.Details;
            this.listCommands.SelectedIndexChanged += new System.EventHandler(this.ListCommandsSelectedIndexChanged);
            this.listCommands.KeyUp += new KeyEventHandler(this.ListCommandsKeyUp);
            // 
            // columnName
            // 
            this.columnName.Text = "Name";
            this.columnName.Width = 354;
            // 
            // columnModule
            // 
            this.columnModule.Text = "Module";
            this.columnModule.Width = 172;
            // 
            // columnType
            // 
            this.columnType.Text = "Type";
            this.columnType.Width = 105;
            // 
            // buttonReload
            // 
            this.buttonReload.FlatStyle = FlatStyle.Flat;
            this.buttonReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReload.Location = new System.Drawing.Point(297, -1);
            this.buttonReload.Name = "_buttonReloadCommands";
            this.buttonReload.Size = new System.Drawing.Size(88, 20);
            this.buttonReload.TabIndex = 10;
            this.buttonReload.Text = "Reload";
            this.buttonReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReload.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonReload.UseVisualStyleBackColor = true;
            this.buttonReload.Click += new EventHandler(this.ReloadButtonClick);
            // 
            // buttonExecute
            // 
            this.buttonExecute.Enabled = false;
            this.buttonExecute.FlatStyle = FlatStyle.Flat;
            this.buttonExecute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExecute.Location = new System.Drawing.Point(391, -1);
            this.buttonExecute.Name = "_buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(88, 20);
            this.buttonExecute.TabIndex = 11;
            this.buttonExecute.Text = "Execute";
            this.buttonExecute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExecute.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new EventHandler(this.ExecuteButtonClick);
            // 
            // UserControlScriptInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelCommands);
            this.Controls.Add(this.listCommands);
            this.Controls.Add(this.buttonReload);
            this.Controls.Add(this.buttonExecute);
            this.Name = "UserControlScriptInformation";
            this.Size = new System.Drawing.Size(640, 194);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
