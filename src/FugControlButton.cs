using System;
using System.Drawing;
using System.Windows.Forms;

namespace dbFugRemote
{
    /// <summary>
    /// One of the ten buttons of the FugChanneControl: in Kanal mode it draws an arrow up or
    /// down, in status mode it shows its FMS status digit instead.
    /// </summary>
    public class FugControlButton : Button
    {
        #region Public Enums

        public enum FugControlButtonArrowType
        {
            ArrowUp = 0,
            ArrowDown = 1,
            ArrowText = 2
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// ArrowUp or ArrowDown draws that arrow and hides FmsText; ArrowText shows FmsText.
        /// </summary>
        public FugControlButtonArrowType ArrowType
        {
            get
            {
                return myArrowType;
            }
            set
            {
                myArrowType = value;
                Invalidate();
            }
        }

        /// <summary>
        /// the FMS status digit, shown only with ArrowType ArrowText
        /// </summary>
        public string FmsText
        {
            get
            {
                return myFmsText;
            }
            set
            {
                myFmsText = value;
                Invalidate();
            }
        }

        #endregion

        #region Private Variables

        private FugControlButtonArrowType myArrowType;
        private string myFmsText = "";

        #endregion

        #region Private Methods UI

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle area = ClientRectangle;
            int size = Math.Min(area.Width, area.Height) / 2;

            using (Brush brush = new SolidBrush(ForeColor))
            {
                if (myArrowType == FugControlButtonArrowType.ArrowText)
                {
                    using (Font font = new Font(Font.FontFamily, size, FontStyle.Bold, GraphicsUnit.Pixel))
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(myFmsText, font, brush, area, format);
                    }
                }
                else
                {
                    int centerX = area.Width / 2;
                    int centerY = area.Height / 2;
                    int half = size / 2;
                    // the tip points up for ArrowUp and down for ArrowDown
                    int tip = myArrowType == FugControlButtonArrowType.ArrowUp ? -half : half;

                    Point[] arrow =
                    {
                        new Point(centerX, centerY + tip),
                        new Point(centerX - half, centerY - tip),
                        new Point(centerX + half, centerY - tip)
                    };
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
        }

        #endregion
    }
}
