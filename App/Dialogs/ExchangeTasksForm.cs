/*
 * Holds the state of an internal, sealed Windows Forms dialog: the controls it is built from, a
 * background worker, readonly references to several panels, a grid controller, a user-interaction
 * service and a task host, plus a few mutable settings. The controls are a tree view with an image
 * list, a main menu, several context menus, a status strip of labels, header and details panels, a
 * split container, and a data grid. The grid's first column is an object-type column and the rest
 * are plain text-box columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Forms;
using LordeTro.Forms.Models;
using LordeTro.Forms.UserControls.DataGridViewObjectType;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTasksForm : Form
    {
        /// <summary>
        /// A compile-time constant, so the value 100 is copied into each place that reads it, and
        /// changing it requires recompiling those uses.
        /// </summary>
        private const int defaultPageLimit = 100;
        private IContainer components;
        private TreeView taskTree;
        private ImageList imageList;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem multiSelectMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem navigationDeleteItem;
        private StatusStrip statusBar;
        private ToolStripStatusLabel statusLabel2;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread. Its progress and
        /// completion events are raised through the synchronization context captured when
        /// RunWorkerAsync is called, so when it is started from the form's UI thread, controls may
        /// be updated in those events but not inside DoWork.
        /// </summary>
        private BackgroundWorker loadWorker;
        private ToolStripSeparator fileMenuSeparator;
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem editMenu;
        private ToolStripMenuItem refreshMenuItem;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem exportMenuItem2;
        private ToolStripMenuItem connectMenuItem;
        private ToolStripMenuItem cancelMenuItem;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem helpTopicsMenuItem;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel connectionStateLabel;
        private ToolStripStatusLabel lastRunLabel;
        private ToolStripStatusLabel progressLabel;
        private ToolStripMenuItem copyMenuItem;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem gridRunItem;
        private ToolStripMenuItem gridCancelItem;
        private ToolStripMenuItem gridEditItem;
        private ToolStripMenuItem gridDeleteItem;
        private ToolStripMenuItem gridViewLogItem;
        private ToolStripMenuItem gridResetItem;
        private ToolStripMenuItem gridSelectAllItem;
        private ToolStripMenuItem gridPropertiesItem;
        private ToolStripStatusLabel selectedCountLabel;
        private ToolStripStatusLabel selectedStatusLabel;
        private ToolStripSeparator gridMenuSeparator;
        private ToolStripMenuItem gridSortMenuItem;
        private ToolStripSeparator gridMenuSeparatorTwo;
        private ToolStripSeparator gridMenuSeparatorThree;
        private ContextMenuStrip taskItemContextMenu;
        private ToolStripMenuItem taskItemOpenItem;
        private ContextMenuStrip folderMenu;
        private ToolStripMenuItem logCopyItem;
        private ToolStripMenuItem logClearItem;
        private ToolStripMenuItem logSaveItem;
        private ToolStripSeparator logMenuSeparator;
        private ToolStripMenuItem logFilterItem;
        private Panel headerPanel;
        private Label headerTitleLabel;
        private PictureBox headerLogoBox;
        private Panel detailsPanel2;
        private SearchFilterControl currentFilter;
        private Label filterHintLabel;
        private Panel detailsPanel3;
        private ToolStripMenuItem detailsEditItem;
        private Panel detailsPanel;
        private ToolStripMenuItem footerRunItem;
        private ToolStripMenuItem footerStopItem;
        private ToolStripMenuItem footerCloseItem;
        private ToolStripSeparator footerMenuSeparator;
        private SplitContainer layoutSplit;
        private ToolStripMenuItem mainSplitterToggleItem;
        private ToolStripMenuItem mainSplitterResetItem;
        private DataGridView taskGrid;
        /// <summary>
        /// The only grid column not of type DataGridViewTextBoxColumn; it comes from the forms
        /// library's DataGridViewObjectType namespace rather than from Windows Forms itself.
        /// </summary>
        private DataGridViewObjectTypeColumn taskTypeColumn;
        private DataGridViewTextBoxColumn taskNameColumn;
        private DataGridViewTextBoxColumn taskIdColumn;
        private DataGridViewTextBoxColumn taskSourceColumn;
        private DataGridViewTextBoxColumn taskTargetColumn;
        private DataGridViewTextBoxColumn taskStatusColumn;
        private DataGridViewTextBoxColumn taskCreatedColumn;
        private DataGridViewTextBoxColumn taskUpdatedColumn;
        private DataGridViewTextBoxColumn taskOwnerColumn;
        private DataGridViewTextBoxColumn taskPriorityColumn;
        private DataGridViewTextBoxColumn taskDurationColumn;
        private DataGridViewTextBoxColumn taskRetryColumn;
        private DataGridViewTextBoxColumn taskErrorColumn;
        private DataGridViewTextBoxColumn taskNotesColumn;
        private DataGridViewTextBoxColumn taskTagColumn;
        private DataGridViewTextBoxColumn taskQueueColumn;
        private DataGridViewTextBoxColumn taskGroupColumn;
        private DataGridViewTextBoxColumn taskServerColumn;
        private DataGridViewTextBoxColumn taskLimitColumn;
        private DataGridViewTextBoxColumn taskTimeoutColumn;
        private DataGridViewTextBoxColumn taskScheduleColumn;
        private DataGridViewTextBoxColumn taskLastRunColumn;
        private DataGridViewTextBoxColumn taskNextRunColumn;
        private DataGridViewTextBoxColumn taskResultColumn;
        private DataGridViewTextBoxColumn taskOutputColumn;
        private DataGridViewTextBoxColumn taskLogColumn;
        private DataGridViewTextBoxColumn taskVersionColumn;
        private DataGridViewTextBoxColumn taskEnabledColumn;
        private DataGridViewTextBoxColumn taskArchivedColumn;
        private DataGridViewTextBoxColumn taskCommentColumn;
        private DataGridViewTextBoxColumn taskChecksumColumn;
        private DataGridViewTextBoxColumn taskAuthorColumn;
        private DataGridViewTextBoxColumn taskReviewerColumn;
        private DataGridViewTextBoxColumn taskApprovedColumn;
        private DataGridViewTextBoxColumn taskRegionColumn;
        private DataGridViewTextBoxColumn taskCategoryColumn;
        private DataGridViewTextBoxColumn taskLabelColumn;
        private DataGridViewTextBoxColumn taskPathColumn;
        private DataGridViewTextBoxColumn taskFileColumn;
        private DataGridViewTextBoxColumn taskHostColumn;
        private DataGridViewTextBoxColumn taskPortColumn;
        private DataGridViewTextBoxColumn taskUserColumn;
        private DataGridViewTextBoxColumn taskPasswordColumn;
        private DataGridViewTextBoxColumn taskNoteColumn;
        private ToolStripMenuItem columnsMenuItem;
        private ToolStripMenuItem optionsMenuItem;
        /// <summary>
        /// Being readonly fixes the reference, not the contents: items can still be added to or
        /// removed from this list, but the field itself can only be assigned in a constructor or
        /// field initializer. Its element type is RecipientWrapper.
        /// </summary>
        private readonly LordeTro.Forms.Models.SortableBindingList<RecipientWrapper> taskItems;
        /// <summary>
        /// Each of these four fields is declared with a control or panel type from the referenced
        /// libraries. Their declared types, not their names, decide what they are, and like the
        /// other readonly fields they cannot be reassigned once construction finishes.
        /// </summary>
        private readonly PageSelectionControl commandHandler;
        private readonly ExchangeTaskPanel folderWriter;
        private readonly CmdletRunnerPanel extendedWriter;
        private readonly ProductInfoPanel gridBinder;
        private readonly GridController gridController;
        /// <summary>
        /// These two are held through interfaces, so any implementation can be supplied. The dialog
        /// depends only on the members those interfaces declare.
        /// </summary>
        private readonly IUserInteraction userInteraction;
        private readonly IExchangeTasksHost tasksHost;
        /// <summary>
        /// Readonly like the list above: the column specifications can change in place, but the
        /// list object stays the same for the form's lifetime.
        /// </summary>
        private readonly List<ListColumnSpec> columnItems;
        /// <summary>
        /// Static and not readonly, so a single delegate is shared by every instance of this form,
        /// and any instance can replace it; the last assignment wins for all of them. Invoking it
        /// before it is assigned throws a NullReferenceException.
        /// </summary>
        private static Func<string, string, string> joinWithSeparator;
        /// <summary>
        /// Unlike the readonly fields above, this field and the two below are per-instance values
        /// that can change during the form's life. This one starts at 0, connectionSettings starts
        /// as null, and authenticationFailed starts as false until code assigns them.
        /// </summary>
        private int refreshIntervalSeconds;
        private ConnectionsSetting connectionSettings;
        private bool authenticationFailed;
    }
}
