using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// Adjusts the texts the dialogs show for an Exchange object to the kind of object it is.
    /// </summary>
    internal sealed class TextMangager
    {
        internal static readonly TextMangager Instance = new TextMangager();

        private TextMangager()
        {
        }

        /// <summary>
        /// Adds the object's recipient type to the label's text, for example "Anna (UserMailbox)".
        /// </summary>
        internal void TranslateTextByType(IExchangeObject exchangeObject, Label label)
        {
            label.Text = string.Format("{0} ({1})", label.Text, exchangeObject.RecipientTypeDetails);
        }
    }
}
