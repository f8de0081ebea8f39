#region Area: Using

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion

namespace App.Dialogs
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PaintSurface : Control
    {
        /// <summary>
        /// Created with the control and never reassigned here, so every read of Scene returns this
        /// same instance.
        /// </summary>
        private ProtectedValue state = new ProtectedValue();

        #region Area: Properties

        /// <summary>
        /// Kept out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public ProtectedValue Scene
        {
            get
            {
                return this.state;
            }
        }
        #endregion

        #region Area: Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            // Runs before the drawing call so the shape is drawn over it.
            ValueHolderB.Invoke(this, e);
            Tourmaline.Apply(Holder40.Apply(e), StringPool.ReadString(145724), Holder11.Apply(this), CommonQueueHolder.Invoke(), new PointF(BlobReader.ReadSingle(94036), BlobReader.ReadSingle(94040)));
        }
        #endregion
    }
}
