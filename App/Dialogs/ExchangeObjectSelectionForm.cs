/*
 * Lets the user build two lists of Exchange objects, a target list in lvw_ObjectsList and a source
 * list in lvw_ObjectsFrom, and writes the chosen names into a CmdletCommand's parameters.
 * ShowSelectionDialog is the only way in from outside: it builds the form, fills both lists from
 * properties of the passed IExchangeObject, shows it modally and, on the accepted result, copies
 * the list contents, the group-resolution checkbox and the all-or-selected choice into the
 * command. The add buttons fill the lists through ObjectSearchDialog, the delete buttons remove
 * selected rows, and the radio-button handlers switch each list between editable and disabled.
 * Each row's ImageIndex comes from the object's type and later decides which parameter receives
 * that row's name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Infrastructure.Extension;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Extensions;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class ExchangeObjectSelectionForm : Form
    {
        /// <summary>
        /// The IExchangeObject whose properties fill both lists; ShowSelectionDialog sets it before
        /// any Load method runs, and every Load method dereferences it.
        /// </summary>
        IExchangeObject currentRow;
        /// <summary>
        /// Created from the connection's Id; this form only reads IsRemoteSession from it, to
        /// decide whether names are enclosed before lookup.
        /// </summary>
        PowerShellExecutor executor;

        /// <summary>
        /// Supplies the searcher for both add buttons and the by-name lookup that gives loaded rows
        /// their image index.
        /// </summary>
        IExchangeConnection commandSource;
        readonly IUserInteraction userInteraction;

        /// <summary>
        /// Private, so instances come only from ShowSelectionDialog. Controls that set no font of
        /// their own inherit the form's font, and the title assigned last replaces the Text set in
        /// InitializeComponent. Both list views share one image list, so the type-based ImageIndex
        /// values mean the same thing in each.
        /// </summary>
        private ExchangeObjectSelectionForm(IUserInteraction userInteraction)
        {
            this.Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
            this.lvw_ObjectsList.SmallImageList = RecipientImages.SmallImageList;
            this.lvw_ObjectsFrom.SmallImageList = RecipientImages.SmallImageList;
            this.userInteraction = userInteraction;
            this.Text = UiResources.ExchangeObjectSelection_Title;
        }

        /// <summary>
        /// Returns the dialog's result, and writes the command's parameters only when that result
        /// equals a stored accept value; on any other result the command is left untouched. A null
        /// filterObjects or exchangeConnection throws before the form is shown, because both are
        /// dereferenced first.
        /// </summary>
        internal static DialogResult ShowSelectionDialog(IWin32Window winOwner, IExchangeObject filterObjects, CmdletCommand command, IExchangeConnection exchangeConnection, Boolean isUser, IUserInteraction userInteraction)
        {
            ExchangeObjectSelectionForm frm = new ExchangeObjectSelectionForm(userInteraction);
            try
            {
                frm.currentRow = filterObjects;
                frm.lbl_SystemMessages.Tag = filterObjects;

                frm.commandSource = exchangeConnection;
                frm.executor = new PowerShellExecutor(exchangeConnection.Id);
                // The label shows the object's extra display text and carries the object itself in
                // its Tag.
                frm.lbl_SystemMessages.Text = filterObjects.AdditionalDisplayInfo;
                frm.lbl_SystemMessages.Tag = filterObjects;

                // The Load calls rely on currentRow and executor being set above. Target rows are
                // loaded before source rows, and on each side primary entries come before
                // secondary ones, which gives the row order subject to the list's Sorting setting.
                frm.LoadTargetPrimary();
                frm.LoadTargetSecondary();
                frm.LoadSourcePrimary();
                frm.LoadSourceSecondary();
                frm.LoadResolveOption();

                // Picks the initial mode from the number of loaded rows: the count is compared
                // with a stored threshold, and each branch sets the Selected button's Checked and
                // the list's Enabled from its own stored values. When Checked actually changes,
                // the radio CheckedChanged handlers also run and set the add and delete buttons.
                if (frm.lvw_ObjectsList.Items.Count > BlobReader.ReadInt32(65732))
                {
                    frm.rbt_TargetSelected.Checked = BlobReader.ReadInt32(65736) != 0;
                    frm.lvw_ObjectsList.Enabled = BlobReader.ReadInt32(65740) != 0;
                }
                else
                {
                    frm.rbt_TargetSelected.Checked = BlobReader.ReadInt32(65744) != 0;
                    frm.lvw_ObjectsList.Enabled = BlobReader.ReadInt32(65748) != 0;
                }

                // The same choice for the source side, using lvw_ObjectsFrom and
                // rbt_SourceSelected.
                if (frm.lvw_ObjectsFrom.Items.Count > BlobReader.ReadInt32(65752))
                {
                    frm.rbt_SourceSelected.Checked = BlobReader.ReadInt32(65756) != 0;
                    frm.lvw_ObjectsFrom.Enabled = BlobReader.ReadInt32(65760) != 0;
                }
                else
                {
                    frm.rbt_SourceSelected.Checked = BlobReader.ReadInt32(65764) != 0;
                    frm.lvw_ObjectsFrom.Enabled = BlobReader.ReadInt32(65768) != 0;
                }

                // The stored policy is compared as a number. Setting Checked also raises
                // cbx_FilterMailbox_CheckedChanged, which writes the same flag as the next line.
                frm.cbx_FilterMailbox.Checked = (int)SettingsRegistry.GetValue(isUser, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(65772);
                // ExchangeTasksForm2.IsRunning is static, so the value set here is visible outside
                // this form.
                ExchangeTasksForm2.IsRunning = frm.cbx_FilterMailbox.Checked;

                // Blocks until the form closes. The control state read below is still available,
                // because the form is disposed only in the finally block.
                DialogResult result = frm.ShowDialog(winOwner);
                // Both sides follow one pattern. In Selected mode with enough rows, each of the
                // two parameters gets the names of one subset of rows from GetObjectNames;
                // otherwise both get a new string array whose length is a stored value. Example:
                // with the target side in Selected mode and rows loaded, the first parameter gets
                // the rows passing one GetObjectNames filter and the second the rows passing
                // another.
                if ((int)result == BlobReader.ReadInt32(65776))
                {
                    if (frm.rbt_TargetSelected.Checked)
                    {
                        if (frm.lvw_ObjectsList.Items.Count > BlobReader.ReadInt32(65780))
                        {
                            command.Parameters[StringPool.ReadString(91579)].CmdletParameterValue = frm.GetObjectNames(BlobReader.ReadInt32(65784));
                            command.Parameters[StringPool.ReadString(91624)].CmdletParameterValue = frm.GetObjectNames(BlobReader.ReadInt32(65788));
                        }
                        else
                        {
                            command.Parameters[StringPool.ReadString(91579)].CmdletParameterValue = new string[BlobReader.ReadInt32(65792)];
                            command.Parameters[StringPool.ReadString(91624)].CmdletParameterValue = new string[BlobReader.ReadInt32(65796)];
                        }
                    }
                    else
                    {
                        command.Parameters[StringPool.ReadString(91579)].CmdletParameterValue = new string[BlobReader.ReadInt32(65800)];
                        command.Parameters[StringPool.ReadString(91624)].CmdletParameterValue = new string[BlobReader.ReadInt32(65804)];
                    }

                    // Uses the same pooled key that LoadResolveOption reads from currentRow, so
                    // the checkbox value is written under the name it was loaded from.
                    command.Parameters[StringPool.ReadString(13432)].CmdletParameterValue = frm.cbx_ResolvedGroups.Checked;

                    if (frm.rbt_SourceSelected.Checked)
                    {
                        if (frm.lvw_ObjectsFrom.Items.Count > BlobReader.ReadInt32(65808))
                        {
                            command.Parameters[StringPool.ReadString(91687)].CmdletParameterValue = frm.GetObjectNames(BlobReader.ReadInt32(65812));
                            command.Parameters[StringPool.ReadString(91724)].CmdletParameterValue = frm.GetObjectNames(BlobReader.ReadInt32(65816));
                        }
                        else
                        {
                            command.Parameters[StringPool.ReadString(91687)].CmdletParameterValue = new string[BlobReader.ReadInt32(65820)];
                            command.Parameters[StringPool.ReadString(91724)].CmdletParameterValue = new string[BlobReader.ReadInt32(65824)];
                        }
                    }
                    else
                    {
                        command.Parameters[StringPool.ReadString(91687)].CmdletParameterValue = new string[BlobReader.ReadInt32(65828)];
                        command.Parameters[StringPool.ReadString(91724)].CmdletParameterValue = new string[BlobReader.ReadInt32(65832)];
                    }
                }
                return result;
            }
            finally
            {
                // Runs on every exit path, including exceptions thrown while loading or while
                // writing parameters, so the form is always disposed.
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// Maps objectType, taken relative to a stored base value, to one list and one image-index
        /// filter. Offsets 0 and 3 read lvw_ObjectsList, offsets 2 and 4 read lvw_ObjectsFrom, and
        /// any other offset, such as 1, returns an empty ArrayList. Offsets 0 and 2 accept rows
        /// matching either of two image indexes, and offsets 3 and 4 exactly one. Each accepted row
        /// adds its trimmed Name, which is the object identity for searched rows and the split name
        /// for loaded rows; duplicates are kept.
        /// </summary>
        private ArrayList GetObjectNames(int objectType)
        {
            ArrayList names = new ArrayList();
            switch (objectType - BlobReader.ReadInt32(65836))
            {
                case 0:
                    foreach (ListViewItem item in this.lvw_ObjectsList.Items)
                    {
                        if (item.ImageIndex != BlobReader.ReadInt32(65840) && item.ImageIndex != BlobReader.ReadInt32(65844))
                            continue;
                        names.Add(this.lvw_ObjectsList.Items[item.Index].Name.Trim());
                    }
                    break;
                case 3:
                    foreach (ListViewItem item in this.lvw_ObjectsList.Items)
                    {
                        if (item.ImageIndex == BlobReader.ReadInt32(65848))
                            names.Add(this.lvw_ObjectsList.Items[item.Index].Name.Trim());
                    }
                    break;
                case 2:
                    foreach (ListViewItem item in this.lvw_ObjectsFrom.Items)
                    {
                        if (item.ImageIndex == BlobReader.ReadInt32(65852) || item.ImageIndex == BlobReader.ReadInt32(65856))
                            names.Add(this.lvw_ObjectsFrom.Items[item.Index].Name.Trim());
                    }
                    break;
                case 4:
                    foreach (ListViewItem item in this.lvw_ObjectsFrom.Items)
                    {
                        if (item.ImageIndex == BlobReader.ReadInt32(65860))
                            names.Add(this.lvw_ObjectsFrom.Items[item.Index].Name.Trim());
                    }
                    break;
            }
            return names;
        }

        /// <summary>
        /// The designer gives btn_OK its own DialogResult, which WinForms applies to the form
        /// before raising Click, so the assignments here take precedence. A valid selection gets
        /// one stored result. Otherwise a message is shown first and a different stored result is
        /// set. Assigning any value other than None closes the modal form.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (this.IsSelectionValid())
            {
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(65864);
                return;
            }

            this.userInteraction.ShowMessage(null, UiResources.FrmShowUser_Load_Do_you_want_to_apply_All_Users_to_the_filter_list_, (EventSeverity)BlobReader.ReadInt32(65868), BlobReader.ReadInt32(65872) != 0);
            this.DialogResult = (DialogResult)BlobReader.ReadInt32(65876);
        }

        /// <summary>
        /// Checks both sides on every call, so both busy indicators are always updated. A side in
        /// Selected mode whose row count is below a stored minimum sets its indicator and isValid
        /// from the failure values. A side in All mode only sets its indicator. pcb_Busy2 sits with
        /// the target list and pcb_Busy1 with the source list.
        /// </summary>
        private bool IsSelectionValid()
        {
            bool isValid = BlobReader.ReadInt32(65880) != 0;

            if (this.rbt_TargetSelected.Checked)
            {
                if (this.lvw_ObjectsList.Items.Count < BlobReader.ReadInt32(65884))
                {
                    this.pcb_Busy2.Visible = BlobReader.ReadInt32(65888) != 0;
                    isValid = BlobReader.ReadInt32(65892) != 0;
                }
                else
                {
                    this.pcb_Busy2.Visible = BlobReader.ReadInt32(65896) != 0;
                }
            }
            else
            {
                this.pcb_Busy2.Visible = BlobReader.ReadInt32(65900) != 0;
            }

            if (this.rbt_SourceSelected.Checked)
            {
                if (this.lvw_ObjectsFrom.Items.Count < BlobReader.ReadInt32(65904))
                {
                    this.pcb_Busy1.Visible = BlobReader.ReadInt32(65908) != 0;
                    isValid = BlobReader.ReadInt32(65912) != 0;
                }
                else
                {
                    this.pcb_Busy1.Visible = BlobReader.ReadInt32(65916) != 0;
                }
            }
            else
            {
                this.pcb_Busy1.Visible = BlobReader.ReadInt32(65920) != 0;
            }

            return isValid;
        }

        /// <summary>
        /// Leaves closing to ExchangeHelpers.ConfirmAndClose and passes the user-interaction
        /// service along.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
        }

        /// <summary>
        /// Runs on every toggle, so the static flag follows the user's changes while the dialog is
        /// open, not only the initial setting.
        /// </summary>
        private void cbx_FilterMailbox_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = this.cbx_FilterMailbox.Checked;
        }

        /// <summary>
        /// Converts Checked to 0 or 1 and compares it with stored values to enable the target list
        /// and its add and delete buttons. When the user switches mode, both radio handlers run,
        /// because one button becomes unchecked and the other checked.
        /// </summary>
        private void rbt_TargetAll_CheckedChanged(object sender, EventArgs e)
        {
            this.lvw_ObjectsList.Enabled = (this.rbt_TargetAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65924);
            this.btn_Add.Enabled = (this.rbt_TargetAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65928);
            this.btn_DeleteFromList.Enabled = (this.rbt_TargetAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65932);
        }

        /// <summary>
        /// Enables the list and add button directly from this button's state, while the delete
        /// button is computed from rbt_TargetAll compared with a stored value.
        /// lvw_ObjectsList_SelectedIndexChanged can change the delete button again once the
        /// selection changes.
        /// </summary>
        private void rbt_TargetSelected_CheckedChanged(object sender, EventArgs e)
        {
            this.lvw_ObjectsList.Enabled = this.rbt_TargetSelected.Checked;
            this.btn_Add.Enabled = this.rbt_TargetSelected.Checked;
            this.btn_DeleteFromList.Enabled = (this.rbt_TargetAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65936);
        }

        /// <summary>
        /// Counterpart of rbt_TargetAll_CheckedChanged for lvw_ObjectsFrom, btn_Add2Source and
        /// btn_DeleteFromSource.
        /// </summary>
        private void rbt_SourceAll_CheckedChanged(object sender, EventArgs e)
        {
            this.lvw_ObjectsFrom.Enabled = (this.rbt_SourceAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65940);
            this.btn_Add2Source.Enabled = (this.rbt_SourceAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65944);
            this.btn_DeleteFromSource.Enabled = (this.rbt_SourceAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65948);
        }

        /// <summary>
        /// Counterpart of rbt_TargetSelected_CheckedChanged for the source controls; the delete
        /// button again depends on rbt_SourceAll, not on this button.
        /// </summary>
        private void rbt_SourceSelected_CheckedChanged(object sender, EventArgs e)
        {
            this.lvw_ObjectsFrom.Enabled = this.rbt_SourceSelected.Checked;
            this.btn_Add2Source.Enabled = this.rbt_SourceSelected.Checked;
            this.btn_DeleteFromSource.Enabled = (this.rbt_SourceAll.Checked ? 1 : 0) == BlobReader.ReadInt32(65952);
        }

        /// <summary>
        /// Enables deletion only while the number of selected rows exceeds a stored value;
        /// btn_DeleteFromList_Click checks the selection again on its own.
        /// </summary>
        private void lvw_ObjectsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btn_DeleteFromList.Enabled = this.lvw_ObjectsList.SelectedItems.Count > BlobReader.ReadInt32(65956);
        }

        /// <summary>
        /// Source-side counterpart, driving btn_DeleteFromSource from the lvw_ObjectsFrom
        /// selection.
        /// </summary>
        private void lvw_ObjectsFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btn_DeleteFromSource.Enabled = this.lvw_ObjectsFrom.SelectedItems.Count > BlobReader.ReadInt32(65960);
        }

        /// <summary>
        /// Sets the button's Enabled from one stored value before the modal search and from another
        /// after it. Each result becomes a row keyed by ExObjectIdentity and shown by DisplayName,
        /// with result.Type cast to int as its image index, which is what GetObjectNames filters
        /// on. Rows are not checked for duplicates, so adding the same object twice gives two rows
        /// and two names in the parameter.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            this.btn_Add.Enabled = BlobReader.ReadInt32(65964) != 0;
            IObjectSearcher searcher = this.commandSource.GetSearcherExchangeObjects();
            IEnumerable<IObjectSearchResult> results = ObjectSearchDialog.ShowDialog(this, searcher, BlobReader.ReadInt32(65968) != 0, null);
            if (results.Any())
            {
                foreach (IObjectSearchResult result in results)
                {
                    int imageIndex = (int)result.Type;
                    this.lvw_ObjectsList.Items.Add(result.ExObjectIdentity, result.DisplayName, imageIndex);
                }

                // Fits the column to its content when the row count exceeds a stored value; the
                // column index and resize style are stored values as well.
                if (this.lvw_ObjectsList.Items.Count > BlobReader.ReadInt32(65972))
                    this.lvw_ObjectsList.Columns[BlobReader.ReadInt32(65976)].AutoResize((ColumnHeaderAutoResizeStyle)BlobReader.ReadInt32(65980));
            }
            this.btn_Add.Enabled = BlobReader.ReadInt32(65984) != 0;
        }

        /// <summary>
        /// The same flow as btn_Add_Click, but for lvw_ObjectsFrom, and null entries in the search
        /// results are skipped.
        /// </summary>
        private void btn_Add2Source_Click(object sender, EventArgs e)
        {
            this.btn_Add2Source.Enabled = BlobReader.ReadInt32(65988) != 0;
            IObjectSearcher searcher = this.commandSource.GetSearcherExchangeObjects();
            IEnumerable<IObjectSearchResult> results = ObjectSearchDialog.ShowDialog(this, searcher, BlobReader.ReadInt32(65992) != 0, null);
            if (results.Any())
            {
                foreach (IObjectSearchResult result in results)
                {
                    if (result == null)
                        continue;

                    int imageIndex = (int)result.Type;
                    this.lvw_ObjectsFrom.Items.Add(result.ExObjectIdentity, result.DisplayName, imageIndex);
                }

                if (this.lvw_ObjectsFrom.Items.Count > BlobReader.ReadInt32(65996))
                    this.lvw_ObjectsFrom.Columns[BlobReader.ReadInt32(66000)].AutoResize((ColumnHeaderAutoResizeStyle)BlobReader.ReadInt32(66004));
            }
            this.btn_Add2Source.Enabled = BlobReader.ReadInt32(66008) != 0;
        }

        /// <summary>
        /// Removes every selected row, returning early when the selection count is not above a
        /// stored value; removed rows no longer reach GetObjectNames.
        /// </summary>
        private void btn_DeleteFromList_Click(object sender, EventArgs e)
        {
            if (this.lvw_ObjectsList.SelectedItems.Count <= BlobReader.ReadInt32(66012))
                return;

            foreach (ListViewItem item in this.lvw_ObjectsList.SelectedItems)
                item.Remove();
        }

        private void btn_DeleteFromSource_Click(object sender, EventArgs e)
        {
            if (this.lvw_ObjectsFrom.SelectedItems.Count <= BlobReader.ReadInt32(66016))
                return;

            foreach (ListViewItem item in this.lvw_ObjectsFrom.SelectedItems)
                item.Remove();
        }

        /// <summary>
        /// Splits one currentRow property on a separator and appends a row to lvw_ObjectsList for
        /// each non-empty piece. Convert.ToChar accepts only a one-character string, so a longer
        /// pooled separator would throw. The loop start and step are stored values, and nothing is
        /// added when the piece count is below a stored minimum. Each name is looked up through
        /// commandSource to get the type for its image index. In a remote session the lookup uses
        /// the name enclosed in a stored character, while the row keeps the plain name as both Name
        /// and Text.
        /// </summary>
        private void LoadTargetPrimary()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13232));
            if (string.IsNullOrEmpty(value))
                return;

            char[] separators = new char[BlobReader.ReadInt32(66020)];
            separators[BlobReader.ReadInt32(66024)] = Convert.ToChar(StringPool.ReadString(11240));
            string[] names = value.Split(separators);
            if (names.Length < BlobReader.ReadInt32(66028))
                return;

            for (int index = BlobReader.ReadInt32(66032); index < names.Length; index += BlobReader.ReadInt32(66040))
            {
                string name = names[index];
                if (string.IsNullOrEmpty(name))
                    continue;

                IObjectSearchResult result = this.commandSource.GetObjectByName(this.executor.IsRemoteSession ? name.Enclose((char)BlobReader.ReadInt32(66036)) : name);
                ListViewItem item = new ListViewItem { Name = name, Text = name };
                item.ImageIndex = (int)result.Type;
                this.lvw_ObjectsList.Items.Add(item);
            }

            if (this.lvw_ObjectsList.Items.Count > BlobReader.ReadInt32(66044))
                this.lvw_ObjectsList.Columns[BlobReader.ReadInt32(66048)].AutoResize((ColumnHeaderAutoResizeStyle)BlobReader.ReadInt32(66052));
        }

        /// <summary>
        /// Works like LoadTargetPrimary, but reads a different property and fills lvw_ObjectsFrom.
        /// </summary>
        private void LoadSourcePrimary()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13340));
            if (string.IsNullOrEmpty(value))
                return;

            char[] separators = new char[BlobReader.ReadInt32(66056)];
            separators[BlobReader.ReadInt32(66060)] = Convert.ToChar(StringPool.ReadString(11240));
            string[] names = value.Split(separators);
            if (names.Length < BlobReader.ReadInt32(66064))
                return;

            for (int index = BlobReader.ReadInt32(66068); index < names.Length; index += BlobReader.ReadInt32(66076))
            {
                string name = names[index];
                if (string.IsNullOrEmpty(name))
                    continue;

                IObjectSearchResult result = this.commandSource.GetObjectByName(this.executor.IsRemoteSession ? name.Enclose((char)BlobReader.ReadInt32(66072)) : name);
                ListViewItem item = new ListViewItem { Name = name, Text = name };
                item.ImageIndex = (int)result.Type;
                this.lvw_ObjectsFrom.Items.Add(item);
            }

            if (this.lvw_ObjectsFrom.Items.Count > BlobReader.ReadInt32(66080))
                this.lvw_ObjectsFrom.Columns[BlobReader.ReadInt32(66084)].AutoResize((ColumnHeaderAutoResizeStyle)BlobReader.ReadInt32(66088));
        }

        /// <summary>
        /// Works like LoadTargetPrimary with another property, appending to lvw_ObjectsList after
        /// the primary rows; a name present in both properties appears twice.
        /// </summary>
        private void LoadTargetSecondary()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13277));
            if (string.IsNullOrEmpty(value))
                return;

            char[] separators = new char[BlobReader.ReadInt32(66092)];
            separators[BlobReader.ReadInt32(66096)] = Convert.ToChar(StringPool.ReadString(11240));
            string[] names = value.Split(separators);
            if (names.Length < BlobReader.ReadInt32(66100))
                return;

            for (int index = BlobReader.ReadInt32(66104); index < names.Length; index += BlobReader.ReadInt32(66112))
            {
                string name = names[index];
                if (string.IsNullOrEmpty(name))
                    continue;

                IObjectSearchResult result = this.commandSource.GetObjectByName(this.executor.IsRemoteSession ? name.Enclose((char)BlobReader.ReadInt32(66108)) : name);
                ListViewItem item = new ListViewItem { Name = name, Text = name };
                item.ImageIndex = (int)result.Type;
                this.lvw_ObjectsList.Items.Add(item);
            }

            if (this.lvw_ObjectsList.Items.Count > BlobReader.ReadInt32(66116))
                this.lvw_ObjectsList.Columns[BlobReader.ReadInt32(66120)].AutoResize((ColumnHeaderAutoResizeStyle)BlobReader.ReadInt32(66124));
        }

        /// <summary>
        /// Source-side counterpart of LoadTargetSecondary, appending to lvw_ObjectsFrom after the
        /// rows from LoadSourcePrimary.
        /// </summary>
        private void LoadSourceSecondary()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13377));
            if (string.IsNullOrEmpty(value))
                return;

            char[] separators = new char[BlobReader.ReadInt32(66128)];
            separators[BlobReader.ReadInt32(66132)] = Convert.ToChar(StringPool.ReadString(11240));
            string[] names = value.Split(separators);
            if (names.Length < BlobReader.ReadInt32(66136))
                return;

            for (int index = BlobReader.ReadInt32(66140); index < names.Length; index += BlobReader.ReadInt32(66148))
            {
                string name = names[index];
                if (string.IsNullOrEmpty(name))
                    continue;

                IObjectSearchResult result = this.commandSource.GetObjectByName(this.executor.IsRemoteSession ? name.Enclose((char)BlobReader.ReadInt32(66144)) : name);
                ListViewItem item = new ListViewItem { Name = name, Text = name };
                item.ImageIndex = (int)result.Type;
                this.lvw_ObjectsFrom.Items.Add(item);
            }

            if (this.lvw_ObjectsFrom.Items.Count > BlobReader.ReadInt32(66152))
                this.lvw_ObjectsFrom.Columns[BlobReader.ReadInt32(66156)].AutoResize((ColumnHeaderAutoResizeStyle)BlobReader.ReadInt32(66160));
        }

        /// <summary>
        /// A non-empty value checks the box only when it equals a pooled string exactly.
        /// string.Equals without a comparison type is ordinal and case-sensitive, so a value that
        /// differs only in case leaves the box unchecked. A null or empty value falls back to a
        /// stored default.
        /// </summary>
        private void LoadResolveOption()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13432));
            if (!string.IsNullOrEmpty(value))
            {
                this.cbx_ResolvedGroups.Checked = string.Equals(value, StringPool.ReadString(12417));
                return;
            }
            this.cbx_ResolvedGroups.Checked = BlobReader.ReadInt32(66164) != 0;
        }

        /// <summary>
        /// Closes reporting CloseReason.None skip the confirmation; any other reason, such as the
        /// user closing the window, goes through ConfirmAndClose.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
                ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
        }

        /// <summary>
        /// Opens a fixed help topic and never reads sender or e, so ProcessCmdKey can pass null for
        /// both.
        /// </summary>
        private void Form_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(17779);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        /// <summary>
        /// Compares the key data as an int with a stored value before normal processing and routes
        /// a match to the help handler; the returned stored flag tells WinForms whether the key
        /// counts as handled. Other keys go to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((int)keyData == BlobReader.ReadInt32(66168))
            {
                this.Form_HelpButtonClicked(null, null);
                return BlobReader.ReadInt32(66172) != 0;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
