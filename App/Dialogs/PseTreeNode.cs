/*
 * A tree node that carries an ExchangeConnection; outside code builds nodes only through
 * CreatePseNode, since the constructor is private.
 */
using System.Windows.Forms;

namespace App.Dialogs
{
	internal sealed class PseTreeNode : TreeNode
	{
		private ExchangeConnection pseInfo;

		internal ExchangeConnection PseInfo
		{
			get
			{
				return pseInfo;
			}
			set
			{
				pseInfo = value;
			}
		}

		private PseTreeNode(string text)
			: base(text)
		{
		}

		internal static PseTreeNode CreatePseNode(string text, ExchangeConnection connection, int index, ContextMenuStrip contextMenu)
		{
			// The new node is passed in turn to four helpers, along with the connection, a pooled
			// string, the index and the menu, before it is returned.
			PseTreeNode node = new PseTreeNode(text);
			HollowMarker.Invoke(node, connection);
			Bornite.Invoke(node, StringPool.ReadString(56749));
			Singleton93.Invoke(node, index);
			InstanceHolder65.Invoke(node, contextMenu);
			return node;
		}
	}
}
