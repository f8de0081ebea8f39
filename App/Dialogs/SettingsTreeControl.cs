/*
 * A Windows Forms user control that fills a tree view with two groups of entries, one from a set
 * of task names and one from a set of setting names, and reports selection and clicks to its
 * owner. Each populate method moves itself onto the UI thread, drops blank names and names whose
 * SettingsRegistry value is Disabled, picks an icon by name prefix, and adds a child node. If no
 * names remain, it adds a single placeholder entry instead. Task nodes carry a NodeTag with their
 * kind, while setting nodes and placeholders carry none, so selecting them reports None.
 * PopulateTasks sets the initial selection, and PopulateSettings only scrolls to a selection if
 * one exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.Shared.Domain;

namespace App.Dialogs
{
	/// <summary>
	/// Summary description for TreeView.
	/// </summary>
	internal sealed class SettingsTreeControl :  System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Container that owns the image list, so Dispose releases it along with the control.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView treeView;
		/// <summary>
		/// Image index used for each node is a CodeSet06 member cast to int, so the enum values
		/// must line up with positions in this list.
		/// </summary>
		private System.Windows.Forms.ImageList imageList;

		public SettingsTreeControl()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

		}

		internal delegate void ClickedHandler(object sender, EventArgs e);
		/// <summary>
		/// Raised on each click on the tree, with the tree view as sender.
		/// </summary>
		internal ClickedHandler Clicked;
      
		internal delegate void NodeSelectedHandler(object sender, string nodeName, StatusCodes.CodeSet06 nodeType);
		/// <summary>
		/// Raised after each selection change with the selected node's text and kind, and only when
		/// a handler is attached.
		/// </summary>
		internal NodeSelectedHandler NodeSelected;
		#region Load
		private delegate void PopulateTasksCallback(HashSet<string> availableTasks, bool isGpoLicensed);
		internal void PopulateTasks(HashSet<string> availableTasks, bool isGpoLicensed)
		{
			// On a non-UI thread the same call is queued on the UI thread with the same arguments,
			// and this call returns at once without waiting for the tree to be filled.
			if (InvokeRequired)
			{
				BeginInvoke(new PopulateTasksCallback(PopulateTasks),
					new object[] { availableTasks, isGpoLicensed });
				return;
			}

			// A null or empty set adds no group node and makes no selection.
			if (availableTasks == null || availableTasks.Count == 0)
				return;

			// Key and text are both the resource string, so calling this twice adds a second group
			// rather than replacing the first.
			var exchangeNode = treeView.Nodes.Add(UiResources.Exchange, UiResources.Exchange, (int)StatusCodes.CodeSet06.None);

			foreach (var task in availableTasks)
			{
				if (string.IsNullOrWhiteSpace(task))
					continue;

				// Entries whose policy is Disabled are skipped and get no node, so an all-filtered
				// set falls through to the placeholder entry below.
				if (SettingsRegistry.GetValue(isGpoLicensed, UiResources.Structure, task) == SettingsRegistryValue.Disabled)
					continue;

				// In the else-if chain below, the first matching prefix decides, so a name
				// starting with two of these prefixes gets the icon of the earlier test.
				int iconIndex = (int)StatusCodes.CodeSet06.None;

				if (task.StartsWith(UiResources.CommandO))
					iconIndex = (int)StatusCodes.CodeSet06.AddItem;
				else if (task.StartsWith(UiResources.CommandP))
					iconIndex = (int)StatusCodes.CodeSet06.Certificate;
				else if (task.StartsWith(UiResources.CommandX))
					iconIndex = (int)StatusCodes.CodeSet06.Features;
				else if (task.StartsWith(UiResources.CommandC))
					iconIndex = (int)StatusCodes.CodeSet06.TransportRule;
				else if (task.StartsWith(UiResources.CommandR))
					iconIndex = (int)StatusCodes.CodeSet06.RemoveItem;
				else if (task.StartsWith(UiResources.CommandJ))
					iconIndex = (int)StatusCodes.CodeSet06.Role;
				else if (task.StartsWith(UiResources.CommandG))
					iconIndex = (int)StatusCodes.CodeSet06.Group;
				else if (task.StartsWith(UiResources.CommandL))
					iconIndex = (int)StatusCodes.CodeSet06.InboxRule;
				else if (task.StartsWith(UiResources.CommandA))
					iconIndex = (int)StatusCodes.CodeSet06.Manage;
				else if (task.StartsWith(UiResources.CommandX0))
					iconIndex = (int)StatusCodes.CodeSet06.Unlock;
				else if (task.StartsWith(UiResources.CommandI))
					iconIndex = (int)StatusCodes.CodeSet06.MailDetails;
				else if (task.StartsWith(UiResources.Command0))
					iconIndex = (int)StatusCodes.CodeSet06.Connection;
				else if (task.StartsWith(UiResources.CommandG0))
					iconIndex = (int)StatusCodes.CodeSet06.Connection;
				else if (task.StartsWith(UiResources.CommandU))
					iconIndex = (int)StatusCodes.CodeSet06.Configurator;
				else if (task.StartsWith(UiResources.CommandD))
					iconIndex = (int)StatusCodes.CodeSet06.Migration;
				else if (task.StartsWith(UiResources.CommandB))
					iconIndex = (int)StatusCodes.CodeSet06.Mailbox;
				else if (task.StartsWith(UiResources.CommandF))
					iconIndex = (int)StatusCodes.CodeSet06.Permission;
				else if (task.StartsWith(UiResources.CommandH))
					iconIndex = (int)StatusCodes.CodeSet06.Recipient;
				else if (task.StartsWith(UiResources.CommandK))
					iconIndex = (int)StatusCodes.CodeSet06.Device;
				else if (task.StartsWith(UiResources.CommandM))
					iconIndex = (int)StatusCodes.CodeSet06.Transport;
				else if (task.StartsWith(UiResources.CommandQ))
					iconIndex = (int)StatusCodes.CodeSet06.Archive;
				else if (task.StartsWith(UiResources.CommandT))
					iconIndex = (int)StatusCodes.CodeSet06.Retention;
				// These are separate ifs after the chain, so a match here overrides the chain's
				// choice and the last match wins. For example, a name starting with both CommandN
				// and Test ends with the Group icon.
				if (task.StartsWith(UiResources.CommandN))
					iconIndex = (int)StatusCodes.CodeSet06.UserDefaults;
				if (task.StartsWith(UiResources.CommandE) || task.StartsWith(UiResources.CommandEN) || task.StartsWith(UiResources.CommandEX))
					iconIndex = (int)StatusCodes.CodeSet06.SoftDeleted;
				if (task.StartsWith(UiResources.CommandSC))
					iconIndex = (int)StatusCodes.CodeSet06.StepByStep;
				if (task.StartsWith(UiResources.CommandW))
					iconIndex = (int)StatusCodes.CodeSet06.MigrationGroup;
				if (task.StartsWith(UiResources.CommandZ))
					iconIndex = (int)StatusCodes.CodeSet06.Endpoint;
				if (task.StartsWith(UiResources.CommandRU))
					iconIndex = (int)StatusCodes.CodeSet06.AddItem;
				if (task.StartsWith(UiResources.Test))
					iconIndex = (int)StatusCodes.CodeSet06.Group;

				// Each task node is tagged with kind Task, so selecting it reports Task.
				AddActionNode(exchangeNode, task, iconIndex, StatusCodes.CodeSet06.Task);
			}

			// Reached when every name was blank or Disabled. A single untagged entry with the
			// Expired icon is shown instead, and it reports kind None when selected.
			if (exchangeNode.Nodes.Count == 0)
			{
				AddActionNode(exchangeNode, UiResources.LicenseExpired, (int)StatusCodes.CodeSet06.Expired, StatusCodes.CodeSet06.None);
			}

			exchangeNode.ExpandAll();
			// TopNode is the first visible node of the whole tree, which need not be this group if
			// other nodes were added earlier.
			treeView.SelectedNode = exchangeNode.TreeView.TopNode;
			treeView.SelectedNode.EnsureVisible();
		}


		private delegate void PopulateSettingsCallback(HashSet<string> availableSettings, bool isGpoLicensed);
		internal void PopulateSettings(HashSet<string> availableSettings, bool isGpoLicensed)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new PopulateSettingsCallback(PopulateSettings), new object[] { availableSettings, isGpoLicensed });
				return;
			}

			if (availableSettings == null || availableSettings.Count == 0)
				return;

			var settingsNode = treeView.Nodes.Add(UiResources.Settings, UiResources.Settings, (int)StatusCodes.CodeSet06.None);

			foreach (var setting in availableSettings)
			{
				if (string.IsNullOrWhiteSpace(setting))
					continue;

				// Settings are checked under Access_Gem, where tasks use Structure.
				if (SettingsRegistry.GetValue(isGpoLicensed, UiResources.Access_Gem, setting) == SettingsRegistryValue.Disabled)
					continue;

				// Only nine prefixes are recognised for settings. Any other name keeps the None
				// icon.
				int iconIndex = (int)StatusCodes.CodeSet06.None;

				if (setting.StartsWith(UiResources.SettingO))
					iconIndex = (int)StatusCodes.CodeSet06.AddItem;
				else if (setting.StartsWith(UiResources.SettingP))
					iconIndex = (int)StatusCodes.CodeSet06.Certificate;
				else if (setting.StartsWith(UiResources.SettingX))
					iconIndex = (int)StatusCodes.CodeSet06.Features;
				else if (setting.StartsWith(UiResources.SettingC))
					iconIndex = (int)StatusCodes.CodeSet06.TransportRule;
				else if (setting.StartsWith(UiResources.SettingR))
					iconIndex = (int)StatusCodes.CodeSet06.RemoveItem;
				else if (setting.StartsWith(UiResources.SettingJ))
					iconIndex = (int)StatusCodes.CodeSet06.Role;
				else if (setting.StartsWith(UiResources.SettingG))
					iconIndex = (int)StatusCodes.CodeSet06.Group;
				else if (setting.StartsWith(UiResources.SettingL))
					iconIndex = (int)StatusCodes.CodeSet06.InboxRule;
				else if (setting.StartsWith(UiResources.SettingA))
					iconIndex = (int)StatusCodes.CodeSet06.Manage;

				// Setting nodes are added with kind None and so get no tag, which makes them
				// report None when selected, the same as the placeholder.
				AddActionNode(settingsNode, setting, iconIndex, StatusCodes.CodeSet06.None);
			}

			if (settingsNode.Nodes.Count == 0)
			{
				AddActionNode(settingsNode, UiResources.NoSettings, (int)StatusCodes.CodeSet06.Expired, StatusCodes.CodeSet06.None);
			}

			settingsNode.ExpandAll();
			// SelectedNode is only set by PopulateTasks; if tasks were never populated or returned
			// early, SelectedNode may be null here and nothing is scrolled into view.
			if (treeView.SelectedNode != null)
				treeView.SelectedNode.EnsureVisible();
		}
		#endregion
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{

			// The tree view is a child control and is released by base.Dispose, so only the
			// container needs disposing here.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsTreeControl));
			this.treeView = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// treeView
			// 
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.HideSelection = false;
			this.treeView.ImageIndex = 0;
			this.treeView.ImageList = this.imageList;
			this.treeView.Location = new System.Drawing.Point(0, 0);
			this.treeView.Name = "treeView1";
			this.treeView.SelectedImageIndex = 0;
			this.treeView.Size = new System.Drawing.Size(208, 608);
			this.treeView.TabIndex = 0;
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
			this.treeView.Click += new System.EventHandler(this.TreeView_Click);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeView1.ImageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "Computer_locked.png");
			this.imageList.Images.SetKeyName(1, "User_Add.png");
			this.imageList.Images.SetKeyName(2, "folder_open.png");
			this.imageList.Images.SetKeyName(3, "application_form_magnify.png");
			this.imageList.Images.SetKeyName(4, "Cube_blue.png");
			this.imageList.Images.SetKeyName(5, "Notepad_refresh.png");
			this.imageList.Images.SetKeyName(6, "Server_new.png");
			this.imageList.Images.SetKeyName(7, "Add_Gem.png");
			this.imageList.Images.SetKeyName(8, "Add_Server.png");
			this.imageList.Images.SetKeyName(9, "Mail_Search.png");
			this.imageList.Images.SetKeyName(10, "Group_Edit.png");
			this.imageList.Images.SetKeyName(11, "Group_Add.png");
			this.imageList.Images.SetKeyName(12, "Email_Link.png");
			this.imageList.Images.SetKeyName(13, "Chart_Bar.png");
			this.imageList.Images.SetKeyName(14, "flag_blue.png");
			this.imageList.Images.SetKeyName(15, "shield.png");
			this.imageList.Images.SetKeyName(16, "folder_open.png");
			this.imageList.Images.SetKeyName(17, "Delete.png");
			this.imageList.Images.SetKeyName(18, "arrow_redo.png");
			this.imageList.Images.SetKeyName(19, "Lock_Key.png");
			this.imageList.Images.SetKeyName(20, "calendar_add.png");
			this.imageList.Images.SetKeyName(21, "user_gray.png");
			this.imageList.Images.SetKeyName(22, "User_Gray.png");
			this.imageList.Images.SetKeyName(23, "calendar_add.png");
			this.imageList.Images.SetKeyName(24, "calendar_edit.png");
			this.imageList.Images.SetKeyName(25, "Server_New.png");
			this.imageList.Images.SetKeyName(26, "Server_Preferences.png");
			this.imageList.Images.SetKeyName(27, "media_eject.png");
			this.imageList.Images.SetKeyName(28, "User_Information.png");
			this.imageList.Images.SetKeyName(29, "user_error.png");
			this.imageList.Images.SetKeyName(30, "User_Add_3.png");
			this.imageList.Images.SetKeyName(31, "image31.png");
			this.imageList.Images.SetKeyName(32, "image32.png");
			this.imageList.Images.SetKeyName(33, "image33.png");
			this.imageList.Images.SetKeyName(34, "image34.png");
			this.imageList.Images.SetKeyName(35, "image35.png");
			this.imageList.Images.SetKeyName(36, "image36.png");
			this.imageList.Images.SetKeyName(37, "image37.png");
			// 
			// SettingsTreeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeView);
			this.Name = "TreeView";
			this.Size = new System.Drawing.Size(208, 608);
			this.ResumeLayout(false);
		}
		#endregion

		private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Both values are read from the tree's current selection, not from the event
			// arguments.
			if(NodeSelected != null)
			{
				NodeSelected(this, GetSelectedNodeName(), GetSelectedNodeKind());
			}
		}

		/// <summary>
		/// Returns the kind stored on the selected node's tag, or None when nothing is selected or
		/// the node has no tag.
		/// </summary>
		internal StatusCodes.CodeSet06 GetSelectedNodeKind()
		{
			NodeTag node = GetSelectedNodeTag();

			if (node != null)
				return node.Kind;

			return StatusCodes.CodeSet06.None;
		}

		/// <summary>
		/// Returns the selected node's display text, or null when nothing is selected.
		/// </summary>
		internal string GetSelectedNodeName()
		{
			if (treeView.SelectedNode != null)
			{
				return treeView.SelectedNode.Text;
			}

			return null;
		}

		#region Add Nodes
		private static TreeNode AddActionNode(TreeNode parentNode, string actionName,
			int imageIndex, StatusCodes.CodeSet06 nodeType)
		{
			// A null parent adds nothing and returns null.
			if (parentNode == null)
			{
				return null;
			}

			// Create sub node
			var node = parentNode.Nodes.Add(actionName);

			// Set node image
			node.SelectedImageIndex = imageIndex;
			node.ImageIndex = imageIndex;

			// Set node type
			if (nodeType != StatusCodes.CodeSet06.None)
			{
				// A tag is attached only for kinds other than None, so an explicit None and a
				// missing tag look the same to GetSelectedNodeKind.
				node.Tag = new NodeTag { Kind = nodeType };
			}

			return node;
		}
		#endregion

		/// <summary>
		/// Payload stored in TreeNode.Tag that carries the node's kind.
		/// </summary>
		private sealed class NodeTag
		{
			private StatusCodes.CodeSet06 kind;

			internal StatusCodes.CodeSet06 Kind
			{
				get { return kind; }
				set { kind = value; }
			}
		}

		#region Events
		private SettingsTreeControl.NodeTag GetSelectedNodeTag()
		{

			if (treeView.SelectedNode == null)
			{
				return null;
			}

			var retval = treeView.SelectedNode;

			// A missing tag, or a Tag of any other type, yields null.
			if (retval.Tag is NodeTag)
				return retval.Tag as NodeTag;

			return null;
		}

		private void TreeView_Click(object sender, EventArgs e)
		{
			Clicked(sender, e);
		}

		#endregion
	}
}
