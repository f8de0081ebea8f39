using System.Drawing;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace LordeTro.Forms.Forms
{
    /// <summary>
    /// The About window, in its plainest working form: the product's name, edition and version,
    /// and an OK button.
    /// </summary>
    internal sealed class AboutForm : Form
    {
        private readonly Label productLabel;
        private readonly Button okButton;

        internal AboutForm(ProductInfo productInfo, IUserInteraction userInteraction)
        {
            this.productLabel = new Label();
            this.productLabel.SetBounds(12, 12, 360, 60);
            this.productLabel.Text = productInfo.ProductName + "\r\n" + productInfo.EditionName + "\r\n" + productInfo.Version;
            this.okButton = App.Dialogs.PlainCommandDialog.NewButton("OK", DialogResult.OK, 297, 80);
            App.Dialogs.PlainCommandDialog.SetDialogStyle(this, "About", new Size(384, 115), this.okButton, null);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.okButton);
        }
    }
}
