using System;
using System.Drawing;
using System.Windows.Forms;

namespace dbFugRemote
{
    /// <summary>
    /// One cell of the FugChanneControl's display: its Text centred, in a font sized to the
    /// cell's height.
    /// </summary>
    public class FugControlLabel : Label
    {
        public FugControlLabel()
        {
            TextAlign = ContentAlignment.MiddleCenter;
        }

        #region Private Methods UI

        /// <summary>
        /// Sizes the font to about half the cell's height, so that a digit, letter or level fills
        /// its cell.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (ClientSize.Height > 0)
            {
                Font oldFont = myFont;
                myFont = new Font(Font.FontFamily, ClientSize.Height * 0.55f, GraphicsUnit.Pixel);
                Font = myFont;
                if (oldFont != null)
                {
                    oldFont.Dispose();
                }
            }
            base.OnSizeChanged(e);
        }

        #endregion

        #region Private Variables

        private Font myFont;

        #endregion
    }
}
