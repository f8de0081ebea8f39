/*
 * Shows a modal dialog in which the user picks one exchange task type from a group of radio
 * buttons. ShowTaskDialog creates the form, shows it and returns the chosen StatusCodes.CodeSet12
 * value through its out parameter, but only when the dialog ends with OK. On Load, each radio
 * button is enabled or disabled from registry values. The drop-files button is checked by default
 * when it is enabled. The shared CheckedChanged handler turns the checked button into
 * selectedTaskType, a caption and a process picture, and ShowTaskDialog reads that field after the
 * dialog closes. The help button and the link each open another dialog that this form owns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms.Forms;
using LordeTro.Shared.Infrastructure.Extensions;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    /// <summary>
    /// Окно выбора типа задачи обмена
    /// </summary>
    internal sealed class TaskSelectionForm : Form
    {
        #region Constructors: Public

        /// <summary>
        /// Окно выбора типа задачи обмена
        /// </summary>
        private TaskSelectionForm(IExchangeTasksHost host) : base()
        {
            // The icon is set before InitializeComponent runs. InitializeComponent then assigns
            // Text from TaskTypeFormTitle, and the constructor replaces that title further down.
            Icon = UiResources.ExchangeTasks365;
            InitializeComponent();

            // The host and its user-interaction object are kept for the help and link handlers,
            // which open dialogs that need them.
            userInteraction = host.UserInteraction;
            exchangeHost = host;
            // The 64-bit registry flag is read once here. TaskSelectionForm_Load then passes it to
            // every SettingsRegistry lookup.
            useRegistry64 = host.Settings.GetBoolean(SettingsRegistryName.Registry64Bit);

            LicenseInfo licenseInfo = LicenseManager.Instance.GetLicense();
            Text = String.Format(UiResources.TaskTypeFormTitleFormat, exchangeHost.ProductInfo.ProductName, exchangeHost.ProductInfo.Version.ToString(2));
        }
        #endregion

        #region Methods: Protected

        /// <summary>
        /// Освобождение занятых ресурсов
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                // InitializeComponent never assigns components, so the field can be null when the
                // form is disposed.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the child controls and the window handle are
            // released even when components is null.
            base.Dispose(disposing);
        }
        #endregion

        #region Methods: Private

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxTaskType = new GroupBox();
            linkLabelNewServer = new LinkLabel();
            groupBoxTaskParams = new GroupBox();
            radioButtonConvertFile = new RadioButton();
            radioButtonDeleteFile = new RadioButton();
            radioButtonRenameFile = new RadioButton();
            radioButtonShare = new RadioButton();
            radioButtonUpdateFile = new RadioButton();
            pictureBoxProcess = new PictureBox();
            labelProcessType = new Label();
            radioButtonGetFiles = new RadioButton();
            radioButtonPutFiles = new RadioButton();
            radioButtonDropFiles = new RadioButton();
            buttonOK = new Button();
            buttonCancel = new Button();
            groupBoxTaskType.SuspendLayout();
            groupBoxTaskParams.SuspendLayout();
            ((ISupportInitialize)pictureBoxProcess).BeginInit();
            SuspendLayout();
            // 
            // groupBoxTaskType
            // 
            groupBoxTaskType.Controls.Add(linkLabelNewServer);
            groupBoxTaskType.Controls.Add(groupBoxTaskParams);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            groupBoxTaskType.Location = new Point(13, 16);
            groupBoxTaskType.Name = nameof(groupBoxTaskType);
            groupBoxTaskType.Size = new Size(618, 255);
            groupBoxTaskType.TabIndex = 2;
            groupBoxTaskType.TabStop = false;
            // 
            // linkLabelNewServer
            // 
            linkLabelNewServer.AutoSize = true;
            linkLabelNewServer.Location = new Point(129, 33);
            linkLabelNewServer.Name = nameof(linkLabelNewServer);
            linkLabelNewServer.Size = new Size(80, 19);
            linkLabelNewServer.TabIndex = 6;
            linkLabelNewServer.TabStop = true;
            linkLabelNewServer.Text = UiResources.SwitchToOpenExchangeText;
            linkLabelNewServer.LinkClicked += LinkLabelNewServer_LinkClicked;
            // 
            // groupBoxTaskParams
            // 
            groupBoxTaskParams.Controls.Add(radioButtonConvertFile);
            groupBoxTaskParams.Controls.Add(radioButtonDeleteFile);
            groupBoxTaskParams.Controls.Add(radioButtonRenameFile);
            groupBoxTaskParams.Controls.Add(radioButtonShare);
            groupBoxTaskParams.Controls.Add(radioButtonUpdateFile);
            groupBoxTaskParams.Controls.Add(pictureBoxProcess);
            groupBoxTaskParams.Controls.Add(labelProcessType);
            groupBoxTaskParams.Controls.Add(radioButtonGetFiles);
            groupBoxTaskParams.Controls.Add(radioButtonPutFiles);
            groupBoxTaskParams.Controls.Add(radioButtonDropFiles);
            groupBoxTaskParams.Location = new Point(197, 30);
            groupBoxTaskParams.Name = nameof(groupBoxTaskParams);
            groupBoxTaskParams.Size = new Size(414, 210);
            groupBoxTaskParams.TabIndex = 2;
            groupBoxTaskParams.TabStop = false;
            // 
            // radioButtonConvertFile
            // 
            radioButtonConvertFile.AutoSize = true;
            radioButtonConvertFile.Location = new Point(26, 121);
            radioButtonConvertFile.Name = nameof(radioButtonConvertFile);
            radioButtonConvertFile.Size = new Size(120, 23);
            radioButtonConvertFile.TabIndex = 3;
            radioButtonConvertFile.TabStop = true;
            radioButtonConvertFile.Text = UiResources.ConvertFileTaskTitle;
            radioButtonConvertFile.UseVisualStyleBackColor = true;
            radioButtonConvertFile.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // radioButtonDeleteFile
            // 
            radioButtonDeleteFile.AutoSize = true;
            radioButtonDeleteFile.Location = new Point(26, 151);
            radioButtonDeleteFile.Name = nameof(radioButtonDeleteFile);
            radioButtonDeleteFile.Size = new Size(114, 23);
            radioButtonDeleteFile.TabIndex = 4;
            radioButtonDeleteFile.TabStop = true;
            radioButtonDeleteFile.Text = UiResources.DeleteFileTaskTitle;
            radioButtonDeleteFile.UseVisualStyleBackColor = true;
            radioButtonDeleteFile.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // radioButtonRenameFile
            // 
            radioButtonRenameFile.AutoSize = true;
            radioButtonRenameFile.Location = new Point(26, 91);
            radioButtonRenameFile.Name = nameof(radioButtonRenameFile);
            radioButtonRenameFile.Size = new Size(120, 23);
            radioButtonRenameFile.TabIndex = 2;
            radioButtonRenameFile.TabStop = true;
            radioButtonRenameFile.Text = UiResources.RenameFileTaskTitle;
            radioButtonRenameFile.UseVisualStyleBackColor = true;
            radioButtonRenameFile.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // radioButtonShare
            // 
            radioButtonShare.AutoSize = true;
            radioButtonShare.Location = new Point(13, 38);
            radioButtonShare.Name = nameof(radioButtonShare);
            radioButtonShare.Size = new Size(73, 23);
            radioButtonShare.TabIndex = 0;
            radioButtonShare.TabStop = true;
            radioButtonShare.Text = UiResources.ShareTaskTitle;
            radioButtonShare.UseVisualStyleBackColor = true;
            radioButtonShare.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // radioButtonUpdateFile
            // 
            radioButtonUpdateFile.AutoSize = true;
            radioButtonUpdateFile.Location = new Point(26, 61);
            radioButtonUpdateFile.Name = nameof(radioButtonUpdateFile);
            radioButtonUpdateFile.Size = new Size(116, 23);
            radioButtonUpdateFile.TabIndex = 1;
            radioButtonUpdateFile.TabStop = true;
            radioButtonUpdateFile.Text = UiResources.UpdateFileTaskTitle;
            radioButtonUpdateFile.UseVisualStyleBackColor = true;
            radioButtonUpdateFile.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // pictureBoxProcess
            // 
            pictureBoxProcess.Image = UiResources.TaskProcess;
            pictureBoxProcess.Location = new Point(13, 241);
            pictureBoxProcess.Name = nameof(pictureBoxProcess);
            pictureBoxProcess.Size = new Size(372, 3);
            pictureBoxProcess.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxProcess.TabIndex = 5;
            pictureBoxProcess.TabStop = false;
            // 
            // labelProcessType
            // 
            labelProcessType.Location = new Point(388, 243);
            labelProcessType.Name = nameof(labelProcessType);
            labelProcessType.Size = new Size(223, 19);
            labelProcessType.TabIndex = 4;
            labelProcessType.Text = UiResources.NewProcessTypeText;
            labelProcessType.TextAlign = ContentAlignment.TopRight;
            // 
            // radioButtonGetFiles
            // 
            radioButtonGetFiles.AutoSize = true;
            radioButtonGetFiles.Location = new Point(13, 135);
            radioButtonGetFiles.Name = nameof(radioButtonGetFiles);
            radioButtonGetFiles.Size = new Size(123, 23);
            radioButtonGetFiles.TabIndex = 2;
            radioButtonGetFiles.TabStop = true;
            radioButtonGetFiles.Text = UiResources.GetFilesTaskTitle;
            radioButtonGetFiles.UseVisualStyleBackColor = true;
            radioButtonGetFiles.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // radioButtonPutFiles
            // 
            radioButtonPutFiles.AutoSize = true;
            radioButtonPutFiles.Location = new Point(13, 65);
            radioButtonPutFiles.Name = nameof(radioButtonPutFiles);
            radioButtonPutFiles.Size = new Size(113, 23);
            radioButtonPutFiles.TabIndex = 1;
            radioButtonPutFiles.TabStop = true;
            radioButtonPutFiles.Text = UiResources.PutFilesTaskTitle;
            radioButtonPutFiles.UseVisualStyleBackColor = true;
            radioButtonPutFiles.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // radioButtonDropFiles
            // 
            radioButtonDropFiles.AutoSize = true;
            radioButtonDropFiles.Location = new Point(13, 30);
            radioButtonDropFiles.Name = nameof(radioButtonDropFiles);
            radioButtonDropFiles.Size = new Size(109, 23);
            radioButtonDropFiles.TabIndex = 0;
            radioButtonDropFiles.TabStop = true;
            radioButtonDropFiles.Text = UiResources.DropFilesTaskTitle;
            radioButtonDropFiles.UseVisualStyleBackColor = true;
            radioButtonDropFiles.CheckedChanged += RadioButtonTaskType_CheckedChanged;
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(492, 515);
            buttonOK.Name = nameof(buttonOK);
            buttonOK.Size = new Size(65, 31);
            buttonOK.TabIndex = 0;
            buttonOK.Text = UiResources.OkButtonText;
            buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(566, 515);
            buttonCancel.Name = nameof(buttonCancel);
            buttonCancel.Size = new Size(65, 31);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = UiResources.CancelButtonText;
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // TaskSelectionForm
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(7F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(644, 554);
            Controls.Add(groupBoxTaskType);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = nameof(TaskSelectionForm);
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = UiResources.TaskTypeFormTitle;
            HelpButtonClicked += TaskSelectionForm_HelpButtonClicked;
            FormClosing += TaskSelectionForm_FormClosing;
            Load += TaskSelectionForm_Load;
            groupBoxTaskType.ResumeLayout(false);
            groupBoxTaskType.PerformLayout();
            groupBoxTaskParams.ResumeLayout(false);
            groupBoxTaskParams.PerformLayout();
            ((ISupportInitialize)pictureBoxProcess).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Отображение окна в качестве диалога выбора типа задачи
        /// </summary>
        internal static DialogResult ShowTaskDialog(IWin32Window owner, IExchangeTasksHost host, out StatusCodes.CodeSet12 taskType)
        {
            // The using block disposes the form after ShowDialog returns. selectedTaskType is
            // copied out before that happens.
            using (TaskSelectionForm taskSelectionForm = new TaskSelectionForm(host))
            {
                // An out parameter must be assigned on every path. Cancel and any other non-OK
                // result leave the default value.
                taskType = default(StatusCodes.CodeSet12);

                // ShowDialog blocks until the form closes. TaskSelectionForm_Load runs during this
                // call, so the registry values are read each time the dialog opens.
                DialogResult result = taskSelectionForm.ShowDialog(owner);

                // Only an OK result exposes the selection. Because OK starts disabled until some
                // button is checked, an OK result always follows a checked, enabled button.
                if (result == DialogResult.OK)
                {
                    taskType = taskSelectionForm.selectedTaskType;
                }
                return result;
            }
        }

        /// <summary>
        /// Обработка изменения выбранного типа задачи
        /// </summary>
        private void RadioButtonTaskType_CheckedChanged(Object sender, EventArgs e)
        {
            // The handler is attached only to the radio buttons in InitializeComponent. Any other
            // sender type is ignored.
            if (!(sender is RadioButton radioButton))
            {
                return;
            }  
            // Every change enables OK. This includes the event that fires for the button that
            // becomes unchecked, which is harmless because a checked button follows it.
            buttonOK.Enabled = true;

            // Dispatch is by control Name, which InitializeComponent sets with nameof. Renaming a
            // field therefore keeps the case labels and the names in step.
            switch (radioButton.Name)
            {
                case nameof(radioButtonUpdateFile):
                    {
                        // Each case acts only if its button is now checked. For example, moving
                        // from Drop to Put raises an unchecked event for Drop, which changes
                        // nothing, and a checked event for Put, which sets PutFiles.
                        if (radioButtonUpdateFile.Checked)
                        {
                            labelProcessType.Text = UiResources.UpdateFileTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.UpdateFile;
                            pictureBoxProcess.Image = UiResources.UpdateFileProcess;
                        }
                        break;
                    }
                case nameof(radioButtonDropFiles):
                    {
                        if (radioButtonDropFiles.Checked)
                        {
                            labelProcessType.Text = UiResources.DropFilesTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.DropFiles;
                            pictureBoxProcess.Image = UiResources.DropFilesProcess;
                        }
                        break;
                    }
                case nameof(radioButtonPutFiles):
                    {
                        if (radioButtonPutFiles.Checked)
                        {
                            labelProcessType.Text = UiResources.PutFilesTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.PutFiles;
                            pictureBoxProcess.Image = UiResources.PutFilesProcess;
                        }
                        break;
                    }
                case nameof(radioButtonGetFiles):
                    {
                        if (radioButtonGetFiles.Checked)
                        {
                            labelProcessType.Text = UiResources.GetFilesTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.GetFiles;
                            pictureBoxProcess.Image = UiResources.GetFilesProcess;
                        }
                        break;
                    }
                // The Share case shows the same PutFilesProcess picture as the put-files case.
                case nameof(radioButtonShare):
                    {
                        if (radioButtonShare.Checked)
                        {
                            labelProcessType.Text = UiResources.ShareTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.Share;
                            pictureBoxProcess.Image = UiResources.PutFilesProcess;
                        }
                        break;
                    }
                case nameof(radioButtonRenameFile):
                    {
                        if (radioButtonRenameFile.Checked)
                        {
                            labelProcessType.Text = UiResources.RenameFileTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.RenameFile;
                            pictureBoxProcess.Image = UiResources.RenameFileProcess;
                        }
                        break;
                    }
                case nameof(radioButtonDeleteFile):
                    {
                        if (radioButtonDeleteFile.Checked)
                        {
                            labelProcessType.Text = UiResources.DeleteFileTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.DeleteFile;
                            pictureBoxProcess.Image = UiResources.DeleteFileProcess;
                        }
                        break;
                    }
                case nameof(radioButtonConvertFile):
                    {
                        if (radioButtonConvertFile.Checked)
                        {
                            labelProcessType.Text = UiResources.ConvertFileTaskTitle;
                            selectedTaskType = StatusCodes.CodeSet12.ConvertFile;
                            pictureBoxProcess.Image = UiResources.ConvertFileProcess;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Обработка закрытия окна
        /// </summary>
        private void TaskSelectionForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // A close started by a button's DialogResult on a modal form reports CloseReason.None
            // and keeps OK. Any other reason, such as the title-bar close box, turns the result
            // into Cancel.
            if (e.CloseReason != CloseReason.None)
            {
                // Forcing Cancel here means ShowTaskDialog leaves taskType at its default for
                // every close that did not come from a button.
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Обработка инициализации окна
        /// </summary>
        private void TaskSelectionForm_Load(Object sender, EventArgs e)
        {
            // The visual style is applied at load time, after InitializeComponent has built all
            // the controls.
            this.ApplyVisualStyle();

            // Drop files is the button that gets checked by default. Its Enabled state also
            // decides whether OK starts enabled.
            RadioButton radioButtonDefault = radioButtonDropFiles;

            // A task type with no registry value (NotSet) stays enabled. Otherwise the button is
            // enabled only when the value equals Enabled, so any other stored value disables it.
            // Each button reads the same registry value up to twice.
            radioButtonDefault.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.DropFiles) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.DropFiles) == SettingsRegistryValue.Enabled;
            radioButtonUpdateFile.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.UpdateFile) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.UpdateFile) == SettingsRegistryValue.Enabled;
            radioButtonPutFiles.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.PutFiles) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.PutFiles) == SettingsRegistryValue.Enabled;
            radioButtonShare.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.Share) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.Share) == SettingsRegistryValue.Enabled;
            radioButtonGetFiles.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.GetFiles) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.GetFiles) == SettingsRegistryValue.Enabled;
            radioButtonRenameFile.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.RenameFile) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.RenameFile) == SettingsRegistryValue.Enabled;
            radioButtonDeleteFile.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.DeleteFile) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.DeleteFile) == SettingsRegistryValue.Enabled;
            radioButtonConvertFile.Enabled = SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.ConvertFile) == SettingsRegistryValue.NotSet
                ? true
                : SettingsRegistry.GetValue(useRegistry64, SettingsRegistryName.TaskTypesKey, SettingsRegistryName.ConvertFile) == SettingsRegistryValue.Enabled;

            // Checking the default button fires CheckedChanged, which sets selectedTaskType to
            // DropFiles and the matching caption and picture. If that button is disabled, Checked
            // is set to false on a button that is already unchecked, so no event fires.
            radioButtonDefault.Checked = radioButtonDefault.Enabled;
            // When drop files is disabled, OK stays off until the user checks another enabled
            // button, whose CheckedChanged then enables OK.
            buttonOK.Enabled = radioButtonDropFiles.Enabled;
        }

        /// <summary>
        /// Обработка нажатия кнопки справки
        /// </summary>
        private void TaskSelectionForm_HelpButtonClicked(Object sender, CancelEventArgs e)
        {
            // The about dialog is modal and owned by this form, so it blocks this form until it
            // closes.
            AboutForm licenseForm = new AboutForm(exchangeHost.ProductInfo, userInteraction);
            DialogResult dialogResult = licenseForm.ShowDialog(this);
            // Setting Cancel stops Windows Forms from entering its context-help cursor mode after
            // the about dialog closes.
            e.Cancel = true;
        }

        /// <summary>
        /// Обработка щелчка по ссылке
        /// </summary>
        private void LinkLabelNewServer_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The license dialog is modal and owned by this form. Its result does not change the
            // task selection or any state of this form.
            LicenseInfoDialog licenseInfoDialog = new LicenseInfoDialog(exchangeHost);
            DialogResult dialogResult = licenseInfoDialog.ShowDialog(this);
        }
        #endregion
        #region Fields: Private

        /// <summary>
        /// Описание компонентов - обязательный элемент Windows Forms
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Группа элементов интерфейса выбора типа задачи
        /// </summary>
        private GroupBox groupBoxTaskType;

        /// <summary>
        /// Группа элементов интерфейса ввода параметров задачи
        /// </summary>
        private GroupBox groupBoxTaskParams;

        /// <summary>
        /// Кнопка ОК
        /// </summary>
        private Button buttonOK;

        /// <summary>
        /// Кнопка Отменить
        /// </summary>
        private Button buttonCancel;

        /// <summary>
        /// Выбор типа задачи: загрузить файлы на сервер
        /// </summary>
        private RadioButton radioButtonDropFiles;

        /// <summary>
        /// Выбор типа задачи: получить файлы с сервера
        /// </summary>
        private RadioButton radioButtonGetFiles;

        /// <summary>
        /// Выбор типа задачи: отправить файлы другому серверу
        /// </summary>
        private RadioButton radioButtonPutFiles;

        /// <summary>
        /// Подпись операции относящейся к выбранному типу задачи
        /// </summary>
        private Label labelProcessType;

        /// <summary>
        /// Наглядное представление операций по выбранному типу задачи
        /// </summary>
        private PictureBox pictureBoxProcess;

        /// <summary>
        /// Выбор типа задачи: дать доступ к папке
        /// </summary>
        private RadioButton radioButtonShare;

        /// <summary>
        /// Выбор типа задачи: обновить содержимое файлов
        /// </summary>
        private RadioButton radioButtonUpdateFile;

        /// <summary>
        /// Выбор типа задачи: переименовать файлы
        /// </summary>
        private RadioButton radioButtonRenameFile;

        /// <summary>
        /// Выбор типа задачи: конвертировать файлы
        /// </summary>
        private RadioButton radioButtonConvertFile;

        /// <summary>
        /// Выбор типа задачи: удалить файлы
        /// </summary>
        private RadioButton radioButtonDeleteFile;

        /// <summary>
        /// Элемент перехода по ссылке
        /// </summary>
        private LinkLabel linkLabelNewServer;

        /// <summary>
        /// Выбранный тип задачи обмена
        /// </summary>
        private StatusCodes.CodeSet12 selectedTaskType;

        /// <summary>
        /// Узел задач обмена
        /// </summary>
        private readonly IExchangeTasksHost exchangeHost;
        /// <summary>
        /// Passed to AboutForm together with the product info when the help button is clicked.
        /// </summary>
        private readonly IUserInteraction userInteraction;
        /// <summary>
        /// Поддержка опций x64
        /// </summary>
        private readonly Boolean useRegistry64;
        #endregion
    }
}
