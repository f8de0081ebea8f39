using System.Drawing;
using System.Windows.Forms;

namespace LordeTro.Forms.UserControls
{
	/// <summary>
	/// A button drawn with a border of its own colour, which keeps its own colours, not the
	/// system's grey, while it is disabled.
	/// </summary>
	public class CommandButton : Button
	{
		public Color BorderColor { get; set; }

		public Color DisabledBackColor { get; set; }

		public Color DisabledBorderColor { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!Enabled)
			{
				e.Graphics.Clear(DisabledBackColor);
				TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, DisabledBorderColor);
			}
			using (var pen = new Pen(Enabled ? BorderColor : DisabledBorderColor))
			{
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}
		}
	}
}
