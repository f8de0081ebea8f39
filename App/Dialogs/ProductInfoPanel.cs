using System.Drawing;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	/// <summary>
	/// The main window's panel about the program: its name, edition and version, and the link
	/// the main window opens its details from.
	/// </summary>
	internal sealed class ProductInfoPanel : UserControl
	{
		private Label productLabel;
		private LinkLabel detailsLink;

		public ProductInfoPanel(ProductInfo productInfo, IUserInteraction interaction)
		{
			InitializeComponent();
			productLabel.Text = string.Join(System.Environment.NewLine, productInfo.ProductName, productInfo.EditionName, productInfo.Version);
		}

		internal LinkLabel DetailsLink
		{
			get { return detailsLink; }
		}

		private void InitializeComponent()
		{
			productLabel = new Label();
			detailsLink = new LinkLabel();
			SuspendLayout();
			productLabel.AutoSize = true;
			productLabel.Dock = DockStyle.Top;
			productLabel.Name = "productLabel";
			productLabel.Padding = new Padding(3);
			productLabel.Text = "Product";
			detailsLink.AutoSize = true;
			detailsLink.Dock = DockStyle.Top;
			detailsLink.Name = "detailsLink";
			detailsLink.Padding = new Padding(3);
			detailsLink.Text = "Details";
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(detailsLink);
			Controls.Add(productLabel);
			Name = "ProductInfoPanel";
			Size = new Size(400, 300);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
