using System.Drawing;
using System.Windows.Forms;

namespace LordeTro.Forms.UserControls
{
	/// <summary>
	/// A list view that paints through a buffer, so that it does not flicker while its items are
	/// refilled.
	/// </summary>
	public class ListViewNoFlicker : ListView
	{
		public ListViewNoFlicker()
		{
			DoubleBuffered = true;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the list view paints through a buffer.
		/// </summary>
		public new bool DoubleBuffered
		{
			get { return base.DoubleBuffered; }
			set { base.DoubleBuffered = value; }
		}

		/// <summary>
		/// Gets or sets the colour of the grid lines.
		/// </summary>
		public Color LineColor { get; set; }
	}
}
