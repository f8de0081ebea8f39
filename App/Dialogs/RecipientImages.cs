using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// The images that lists of recipients show by the class of each object.
    /// </summary>
    internal static class RecipientImages
    {
        private static ImageList smallImageList;

        /// <summary>
        /// Gets the small images, made when first asked for.
        /// </summary>
        internal static ImageList SmallImageList
        {
            get
            {
                if (smallImageList == null)
                {
                    smallImageList = new ImageList();
                    smallImageList.Images.Add(UiResources.recipients);
                }

                return smallImageList;
            }
        }
    }
}
