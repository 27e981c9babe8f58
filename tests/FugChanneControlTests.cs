/*
 * xUnit creates a fresh class instance per test, so each test gets its own shown Form, control and
 * event counters, and Dispose closes the form afterwards. Parallelization is turned off for the
 * assembly, so tests run one after another. Helpers find children by name, read the five cells as
 * one space-joined string, and pump messages while waiting on the blink timer. Jobs tests check
 * what a host sees through the public surface, and Rules tests check wrapping, limits and drawing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dbFugRemote.Tests
{
    /// <summary>
    /// Drives the control as a host does: on a shown Form, through its public surface, its
    /// buttons' PerformClick and the Text and BackColor of its five display cells.
    /// </summary>
    public class FugChanneControlTests : IDisposable
    {
        /// <summary>
        /// Display joins the cells in this order, so "4 7 2 G O" reads hundreds, tens, units,
        /// Betriebsart, then Bandlage.
        /// </summary>
        private static readonly string[] myCells =
            { "lblKanal100", "lblKanal10", "lblKanal1", "lblBetriebsart", "lblBandlage" };

        // top row then bottom row, in the order of the status digits 0-9
        private static readonly string[] myButtons =
        {
            "btnKanal100Up", "btnKanal10Up", "btnKanal1Up", "btnBetriebsartUp", "btnBandlageUp",
            "btnKanal100Down", "btnKanal10Down", "btnKanal1Down", "btnBetriebsartDown", "btnBandlageDown"
        };

        private readonly Form myForm = new Form();
        private readonly FugChanneControl myFug = new FugChanneControl();
        /// <summary>
        /// These count raised events, which lets tests tell button presses, which raise
        /// KanalChanged, from host-set properties, which do not.
        /// </summary>
        private int myKanalChanged;
        private int myStatusSendRequests;

        public FugChanneControlTests()
        {
            myForm.Controls.Add(myFug);
            myFug.KanalChanged += delegate { myKanalChanged++; };
            myFug.FmsStatusSendRequest += delegate { myStatusSendRequests++; };
            // PerformClick raises Click only when the button can be selected, which needs it
            // visible, so the form is shown before any test runs.
            myForm.Show();
        }

        public void Dispose()
        {
            myForm.Dispose();
        }

        #region Helpers

        private T Child<T>(string name) where T : Control
        {
            // With searchAllChildren set, Find also looks inside nested containers, and Single
            // throws when a name is missing or duplicated.
            return (T)myFug.Controls.Find(name, true).Single();
        }

        private FugControlButton Button(string name)
        {
            return Child<FugControlButton>(name);
        }

        private void Press(string name)
        {
            Button(name).PerformClick();
        }

        private string Display()
        {
            // An empty cell still gets its separators; for example "5", "2", "", "", "III" joins
            // to "5 2   III" with three spaces.
            return string.Join(" ", myCells.Select(name => Child<Label>(name).Text));
        }

        private bool CellsAre(Color color)
        {
            // Every cell must match, so a display caught mid-change counts as neither colour.
            return myCells.All(name => Child<Label>(name).BackColor == color);
        }

        private void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the WinForms timer tick on this thread. After three seconds the loop
            // gives up, and the final Assert then fails the test.
            while (!condition() && watch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
            }
            Assert.True(condition());
        }

        private Bitmap Draw(FugControlButton button)
        {
            Bitmap bitmap = new Bitmap(button.Width, button.Height);
            button.DrawToBitmap(bitmap, new Rectangle(0, 0, button.Width, button.Height));
            return bitmap;
        }

        private static bool SamePixels(Bitmap a, Bitmap b)
        {
            // b must be at least as large as a or GetPixel throws; both bitmaps always come from
            // the same button here.
            for (int x = 0; x < a.Width; x++)
            {
                for (int y = 0; y < a.Height; y++)
                {
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
                }
            }
            return true;
        }

        #endregion

        #region Jobs

        [Fact]
        public void ShowsTheChannelTheHostSets()
        {
            myFug.Kanal = 472;
            myFug.Betriebsart = "G";
            myFug.Bandlage = "O";

            // Host-set values show at once without raising KanalChanged, and KanalKomplett is the
            // three digits, a space, then Betriebsart and Bandlage.
            Assert.Equal("4 7 2 G O", Display());
            Assert.Equal("472 GO", myFug.KanalKomplett);
            Assert.Equal(0, myKanalChanged);
        }

        [Fact]
        public void DialsEachDigitInsideItsPlace()
        {
            myFug.Kanal = 995;
            // The hundreds digit 9 goes up to 0 while the other digits stay, so 995 becomes 095,
            // which is 95 and shows padded as "0 9 5".
            Press("btnKanal100Up");
            Assert.Equal(95, myFug.Kanal);
            Assert.Equal("0 9 5 W U", Display());

            myFug.Kanal = 995;
            Press("btnKanal10Up");
            Assert.Equal(905, myFug.Kanal);

            myFug.Kanal = 990;
            Press("btnKanal1Down");
            Assert.Equal(999, myFug.Kanal);
            Assert.Equal("9 9 9 W U", Display());
            // One event was raised per press; the three Kanal assignments raised none.
            Assert.Equal(3, myKanalChanged);
        }

        [Fact]
        public void TogglesBetriebsartAndBandlage()
        {
            // Starting from 400 W U, Up gives G and Down gives O, and the second pair of presses
            // brings back W and U.
            Press("btnBetriebsartUp");
            Press("btnBandlageDown");
            Assert.Equal("4 0 0 G O", Display());

            Press("btnBetriebsartDown");
            Press("btnBandlageUp");
            Assert.Equal("W", myFug.Betriebsart);
            Assert.Equal("U", myFug.Bandlage);
            Assert.Equal(4, myKanalChanged);
        }

        [Fact]
        public void ChannelErrorBlinksUntilAChannelIsSet()
        {
            myFug.KanalError = true;
            Assert.True(CellsAre(Color.Tomato));
            // Cells turn Tomato at once, then alternate with LemonChiffon while messages are
            // pumped.
            PumpUntil(() => CellsAre(Color.LemonChiffon));
            PumpUntil(() => CellsAre(Color.Tomato));

            // A button press leaves the error set; only a channel set by the host clears it and
            // restores LemonChiffon.
            Press("btnKanal1Up");
            Assert.True(myFug.KanalError);
            Assert.True(CellsAre(Color.Tomato));

            myFug.Kanal = 401;
            Assert.False(myFug.KanalError);
            Assert.True(CellsAre(Color.LemonChiffon));
        }

        [Fact]
        public void SwitchesToStatusModeAndBack()
        {
            myFug.StatusAcked = "5";
            myFug.Anweisung = "2";
            myFug.Tki = 3;

            myFug.DisplayType = FugChanneControl.FugDisplayType.FmsStatus;
            // In status mode the button at index n of myButtons shows digit n.
            for (int code = 0; code < 10; code++)
            {
                Assert.Equal(FugControlButton.FugControlButtonArrowType.ArrowText, Button(myButtons[code]).ArrowType);
                Assert.Equal(code.ToString(), Button(myButtons[code]).FmsText);
            }
            Assert.Equal(Color.Coral, Button("btnKanal100Up").BackColor);
            // The cells show StatusAcked 5, Anweisung 2, two blank cells, and Tki 3 as "III".
            Assert.Equal("5 2   III", Display());

            myFug.DisplayType = FugChanneControl.FugDisplayType.Kanal;
            Assert.Equal(FugControlButton.FugControlButtonArrowType.ArrowUp, Button("btnKanal100Up").ArrowType);
            Assert.Equal(FugControlButton.FugControlButtonArrowType.ArrowDown, Button("btnBandlageDown").ArrowType);
            // Back in Kanal mode the digit-0 button loses its Coral colour and matches its
            // neighbours.
            Assert.Equal(Button("btnKanal1Up").BackColor, Button("btnKanal100Up").BackColor);
            Assert.Equal("4 0 0 W U", Display());
        }

        [Fact]
        public void StatusKeysSendTheDigitTheyShow()
        {
            myFug.DisplayType = FugChanneControl.FugDisplayType.FmsStatus;

            foreach (string name in myButtons)
            {
                // Each press puts the shown digit into StatusRequest and raises
                // FmsStatusSendRequest, leaving the channel at 400.
                Press(name);
                Assert.Equal(Button(name).FmsText, myFug.StatusRequest);
            }
            Assert.Equal(10, myStatusSendRequests);
            Assert.Equal(0, myKanalChanged);
            Assert.Equal(400, myFug.Kanal);
        }

        [Fact]
        public void ShowsTheStatusTheHostReports()
        {
            myFug.DisplayType = FugChanneControl.FugDisplayType.FmsStatus;
            myFug.StatusAcked = "4";
            myFug.Anweisung = "7";
            myFug.Tki = 2;
            Assert.Equal("4 7   II", Display());

            myFug.DisplayType = FugChanneControl.FugDisplayType.Kanal;
            // Values set in Kanal mode are kept but not shown until status mode returns, where
            // they show with the earlier Anweisung 7.
            myFug.StatusAcked = "9";
            myFug.Tki = 4;
            Assert.Equal("4 0 0 W U", Display());

            myFug.DisplayType = FugChanneControl.FugDisplayType.FmsStatus;
            Assert.Equal("9 7   IV", Display());
        }

        [Fact]
        public void ResetsToTheStandardChannel()
        {
            myFug.Kanal = 472;
            // FugChannelControl resets the channel to 400 W U.
            myFug.FugChannelControl();

            Assert.Equal(400, myFug.Kanal);
            Assert.Equal("4 0 0 W U", Display());
        }

        #endregion

        #region Rules

        [Fact]
        public void DigitsWrapAtZeroAndStepOtherwise()
        {
            myFug.Kanal = 45;
            // 45 is 045. The hundreds digit 0 wraps down to 9, giving 945, then steps from 9 to 8,
            // giving 845.
            Press("btnKanal100Down");
            Assert.Equal(945, myFug.Kanal);
            Press("btnKanal100Down");
            Assert.Equal(845, myFug.Kanal);

            myFug.Kanal = 405;
            // The tens digit wraps 0 down to 9, giving 495, and 9 up to 0, giving 405 again.
            Press("btnKanal10Down");
            Assert.Equal(495, myFug.Kanal);
            Press("btnKanal10Up");
            Assert.Equal(405, myFug.Kanal);

            myFug.Kanal = 409;
            Press("btnKanal1Up");
            Assert.Equal(400, myFug.Kanal);
            Press("btnKanal1Down");
            Assert.Equal(409, myFug.Kanal);
        }

        [Fact]
        public void TkiAboveFourFallsBackToOneAndZeroBlanks()
        {
            myFug.DisplayType = FugChanneControl.FugDisplayType.FmsStatus;

            // A Tki of 5 reads back as 1 and shows "I", and a Tki of 0 blanks the cell.
            myFug.Tki = 5;
            Assert.Equal(1, myFug.Tki);
            Assert.Equal("I", Child<Label>("lblBandlage").Text);

            myFug.Tki = 0;
            Assert.Equal("", Child<Label>("lblBandlage").Text);
        }

        [Fact]
        public void ResetInStatusModeKeepsTheStatusShown()
        {
            myFug.DisplayType = FugChanneControl.FugDisplayType.FmsStatus;
            myFug.StatusAcked = "3";
            myFug.Tki = 2;

            myFug.FugChannelControl();
            // After the reset, StatusAcked 3 and Tki II stay, the Anweisung cell shows "_", and
            // the buttons keep their digits.
            Assert.Equal("3 _   II", Display());
            Assert.Equal("0", Button("btnKanal100Up").FmsText);

            myFug.DisplayType = FugChanneControl.FugDisplayType.Kanal;
            Assert.Equal("4 0 0 W U", Display());
        }

        [Fact]
        public void ButtonsDrawArrowsOrTheirDigitAndCellsReadLarge()
        {
            FugControlButton button = Button("btnKanal1Up");
            button.FmsText = "3";
            Bitmap arrowWith3 = Draw(button);
            button.FmsText = "7";
            // In arrow mode FmsText has no effect on the pixels.
            Assert.True(SamePixels(arrowWith3, Draw(button)));

            button.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
            Bitmap text7 = Draw(button);
            button.FmsText = "3";
            // In text mode the digits 7 and 3 draw differently from each other and from the arrow.
            Assert.False(SamePixels(text7, Draw(button)));
            Assert.False(SamePixels(arrowWith3, Draw(button)));

            Label cell = Child<Label>("lblKanal100");
            // FugControlLabel sizes its font to 0.55 of its client height, which passes this
            // one-third check.
            Assert.True(cell.Font.GetHeight() > cell.Height / 3f);
        }

        #endregion
    }
}
