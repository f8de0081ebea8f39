using System.Windows.Forms;

namespace LordeTro.Forms.UserControls
{
	/// <summary>
	/// A text box that takes digits only; control keys such as Backspace still work.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
			base.OnKeyPress(e);
		}
	}
}
