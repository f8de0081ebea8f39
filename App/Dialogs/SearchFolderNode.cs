/*
 * Builds WinForms tree nodes for folders and search folders, each carrying an object-type string,
 * an optional matching filter and, for search folders, search data. The three factories set a node
 * up the same way: display text, Name set to the folder name, one image for normal and selected
 * states, a context menu, and the first filter whose NodeName equals the folder name. They differ
 * in the SearchNode flag, in whether search data is attached, and in where the node goes: under
 * the parent, or under the parent's child at a given index.
 */
namespace App.Dialogs {
    using System.Collections.Generic;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasksNew.Classes;

    internal sealed class SearchFolderNode : TreeNode {
        string objectTypes;

        FilterInfo filter;

        bool searchNode;
        SearchFolderInfo searchFolderData;

        /// <summary>
        /// The constructor is private, so nodes come only from the static factories below.
        /// </summary>
        private SearchFolderNode(string s) : base(s) { }

        internal string ObjectTypes {
            get {
                return this.objectTypes;
            }
            // Only this class can set ObjectTypes, and the factories set it from their name
            // argument.
            private set {
                this.objectTypes = value;
            }
        }

        internal FilterInfo Filter {
            get {
                return this.filter;
            }
            set {
                this.filter = value;
            }
        }

        internal bool SearchNode {
            get {
                return this.searchNode;
            }
            set {
                this.searchNode = value;
            }
        }

        internal SearchFolderInfo SearchFolderData {
            get {
                return this.searchFolderData;
            }
            set {
                this.searchFolderData = value;
            }
        }

        internal static void CreateFolderNode(string text, string folderName, TreeNode parent, string name, int imageIndex, ContextMenuStrip contextMenu, List<FilterInfo> filters) {
            SearchFolderNode node = new SearchFolderNode(text);
            node.ObjectTypes = name;
            node.Name = folderName;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.ContextMenuStrip = contextMenu;
            // A null filters list leaves Filter null, as does a list with no match; with duplicate
            // NodeName entries the first one wins.
            node.Filter = filters?.Find(p => p.NodeName == folderName);
            node.SearchNode = false;
            parent.Nodes.Add(node);
        }

        internal static void CreateSearchFolderNode(string text, string folderName, TreeNode parent, string name, int imageIndex, ContextMenuStrip contextMenu, List<FilterInfo> filters, SearchFolderInfo searchFolder) {
            SearchFolderNode node = new SearchFolderNode(text);
            node.ObjectTypes = name;
            node.Name = folderName;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.ContextMenuStrip = contextMenu;
            node.Filter = filters?.Find(p => p.NodeName == folderName);
            node.SearchNode = true;
            node.SearchFolderData = searchFolder;
            parent.Nodes.Add(node);
        }

        internal static void CreateIndexedNode(int index, string text, string folderName, TreeNode parent, string name, int imageIndex, ContextMenuStrip contextMenu, List<FilterInfo> filters) {
            SearchFolderNode node = new SearchFolderNode(text);
            node.ObjectTypes = name;
            node.Name = folderName;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.ContextMenuStrip = contextMenu;
            node.Filter = filters?.Find(p => p.NodeName == folderName);
            node.SearchNode = false;
            // The index is into parent's direct children; an index out of range makes the Nodes
            // indexer throw before the new node is added.
            TreeNode parentNode = parent.Nodes[index];
            parentNode.Nodes.Add(node);
        }
    }
}
