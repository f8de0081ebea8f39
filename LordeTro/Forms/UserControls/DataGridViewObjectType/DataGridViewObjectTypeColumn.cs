using System.Windows.Forms;

namespace LordeTro.Forms.UserControls.DataGridViewObjectType
{
	/// <summary>
	/// The grid column that shows the type of each recipient.
	/// </summary>
	public class DataGridViewObjectTypeColumn : DataGridViewTextBoxColumn
	{
	}
}
