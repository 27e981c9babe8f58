/*
 * A WinForms user control that works in one of two modes: in Kanal mode it shows a three-digit
 * channel plus two letter fields and lets the user step each part with up/down buttons, and in
 * FmsStatus mode the same ten buttons send status digits 0 to 9. myDisplayType selects the mode,
 * and every click handler, the display refresh methods and ShowTki branch on it. Host code sets
 * values through the properties, which refresh the labels without raising events. User clicks
 * raise KanalChanged (Kanal mode) or FmsStatusSendRequest (FmsStatus mode). A timer toggles the
 * label colors while the error flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dbFugRemote
{
    public partial class FugChanneControl : UserControl
    {
        #region Public

        /// <summary>
        /// Holds the digit of the last button clicked in FmsStatus mode; it is set just before
        /// FmsStatusSendRequest fires, so handlers should read it inside the event.
        /// </summary>
        public string StatusRequest
        {
            get
            {
                return myStatusRequest;
            }
        }

        /// <summary>
        /// The setter always stores the value but shows it in the leftmost label only in FmsStatus
        /// mode; in Kanal mode that label keeps the hundreds digit, and SwitchLedType shows the
        /// stored value on the next switch to FmsStatus.
        /// </summary>
        public string StatusAcked
        {
            get
            {
                return myStatusAcked;
            }
            set
            {
                myStatusAcked = value;
                if(myDisplayType == FugDisplayType.FmsStatus)
                {
                    lblKanal100.Text = myStatusAcked;
                }
            }
        }

        /// <summary>
        /// Same pattern as StatusAcked, using the second label; in Kanal mode the value is kept
        /// until the next switch to FmsStatus shows it.
        /// </summary>
        public string Anweisung
        {
            get
            {
                return myAnweisung;
            }
            set
            {
                myAnweisung = value;
                if (myDisplayType == FugDisplayType.FmsStatus)
                {
                    lblKanal10.Text = myAnweisung;
                }
            }
        }

        /// <summary>
        /// The setter wraps only values above 4 back to 1, so 5 becomes 1 while 0 or negative
        /// values are kept and make ShowTki blank the label.
        /// </summary>
        public int Tki
        {
            get
            {
                return myTki;
            }
            set
            {
                myTki = value;
                if (myTki > 4)
                    myTki = 1;

                ShowTki();
            }
        }

        /// <summary>
        /// Sets how the ten buttons look for the current mode; it changes only arrow style, colour
        /// and FmsText, not what a click does, since each click handler checks the mode itself.
        /// </summary>
        private void SwitchButtonType()
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                btnBandlageDown.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowDown;
                btnBetriebsartDown.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowDown;
                btnKanal1Down.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowDown;
                btnKanal10Down.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowDown;
                btnKanal100Down.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowDown;

                btnBandlageUp.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowUp;
                btnBetriebsartUp.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowUp;
                btnKanal1Up.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowUp;
                btnKanal10Up.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowUp;
                btnKanal100Up.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowUp;

                // Copies the colour of a sibling button to undo the Coral highlight that the
                // FmsStatus branch gives this button.
                btnKanal100Up.BackColor = btnKanal1Up.BackColor;
            }
            else
            {
                btnBandlageDown.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnBetriebsartDown.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnKanal1Down.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnKanal10Down.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnKanal100Down.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;

                btnBandlageUp.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnBetriebsartUp.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnKanal1Up.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnKanal10Up.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;
                btnKanal100Up.ArrowType = FugControlButton.FugControlButtonArrowType.ArrowText;

                btnKanal100Up.BackColor = System.Drawing.Color.Coral;

                // Each FmsText matches the digit its click handler writes to myStatusRequest, so a
                // button shows the status it sends: top row 0 to 4, bottom row 5 to 9, left to
                // right. FmsText is not reset in the Kanal branch.
                btnKanal1Down.FmsText= "7";
                btnKanal10Down.FmsText = "6";
                btnKanal100Down.FmsText = "5";
                btnBetriebsartDown.FmsText = "8";
                btnBandlageDown.FmsText = "9";

                btnKanal1Up.FmsText = "2";
                btnKanal10Up.FmsText = "1";
                btnKanal100Up.FmsText= "0";
                btnBetriebsartUp.FmsText = "3";
                btnBandlageUp.FmsText = "4";
            }
        }

        /// <summary>
        /// Fills the five labels for the current mode. In FmsStatus mode it blanks the three right
        /// labels and shows the stored Anweisung and StatusAcked. ShowTki must run afterwards to
        /// put the Tki numeral back into the rightmost label.
        /// </summary>
        private void SwitchLedType()
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                UpdateKanalDisplayFromExtern();
            }
            else
            {
                lblBandlage.Text = "";
                lblBetriebsart.Text = "";
                lblKanal1.Text = "";

                lblKanal10.Text = this.myAnweisung;
                lblKanal100.Text = this.myStatusAcked;
            }
        }

        /// <summary>
        /// fills Kanal-display with standard-values
        /// </summary>
        public void FugChannelControl()
        {
            // Goes through the Kanal setter, so the error flag is also cleared and the digit
            // labels are refreshed without raising KanalChanged.
            this.Kanal = 400;

            SwitchButtonType();
            SwitchLedType();
            ShowTki();
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Raised only by UpdateKanalDisplay, that is, after a user click in Kanal mode; setting
        /// Kanal, Bandlage or Betriebsart from code does not raise it.
        /// </summary>
        public event EventHandler KanalChanged;
        public event EventHandler FmsStatusSendRequest;

        #endregion

        #region Public Enums

        /// <summary>
        /// The numeric values are not used in this class; only equality checks on the two members
        /// are made.
        /// </summary>
        public enum FugDisplayType
        {
            Kanal = 0,
            FmsStatus =1
        }

        #endregion

        #region Public Properties Behavior

        /// <summary>
        /// not physical pin.property, stores/gets type of display.
        /// just changes type of buttons (with or without arrow)
        /// </summary>
        public FugDisplayType DisplayType
        {
            get
            {
                return myDisplayType;
            }
            set
            {
                // The order matters: SwitchLedType blanks the rightmost label in FmsStatus mode,
                // so ShowTki must come after it or the Tki numeral would be wiped.
                myDisplayType = value;
                SwitchButtonType();
                SwitchLedType();
                ShowTki();
                this.Refresh();
            }
        }

        /// <summary>
        /// returns the komplet Kanal, used for displaying, not for using -> use Kanal for that
        /// </summary>
        public string KanalKomplett
        {
            get
            {
                // Joins the unpadded number with the two letters, e.g. 400, "W", "U" gives "400
                // WU", while 50 gives "50 WU" even though the labels show 0, 5, 0.
                return this.myKanal.ToString() + " " + this.myBetriebsart + this.myBandlage;
            }
        }

        /// <summary>
        /// only Bandlage, not full Kanal
        /// "U"/"O"
        /// </summary>
        public string Bandlage
        {
            get
            {
                return myBandlage;
            }
            set
            {
                // Any string is accepted here; the toggle buttons only produce "U" or "O", and the
                // display shows whatever is stored.
                myBandlage = value;
                UpdateKanalDisplayFromExtern();
            }
        }
        /// <summary>
        /// only operation-mode, not full Kanal
        /// "W"/"G"
        /// </summary>
        public string Betriebsart
        {
            get
            {
                return myBetriebsart;
            }
            set
            {
                // Accepted without checking; ToggleBetriebsart turns any value other than "G" into
                // "G".
                myBetriebsart = value;
                UpdateKanalDisplayFromExtern();
            }
        }

        public bool KanalFug8
        {
            get
            {
                return myKanalFug8;
            }
            set
            {
                myKanalFug8 = value;
            }
        }

        /// <summary>
        /// if true, kanal is blinking
        /// </summary>
        public bool KanalError
        {
            get
            {
                return myKanalError;
            }
            set
            {
                // Setting true paints all five labels Tomato at once, and timError_Tick then makes
                // them blink. Setting false changes no colours here; the labels go back to
                // LemonChiffon on the next refresh that sees the flag false, such as setting
                // Kanal.
                myKanalError = value;

                if (myKanalError)
                {
                    lblBandlage.BackColor = System.Drawing.Color.Tomato;
                    lblBetriebsart.BackColor = System.Drawing.Color.Tomato;
                    lblKanal1.BackColor = System.Drawing.Color.Tomato;
                    lblKanal10.BackColor = System.Drawing.Color.Tomato;
                    lblKanal100.BackColor = System.Drawing.Color.Tomato;
                }
            }
        }

        /// <summary>
        /// set the Kanal
        /// </summary>
        public int Kanal
        {
            get
            {
                return myKanal;
            }
            set
            {
                // Setting a channel clears the error flag before the refresh, so the refresh
                // restores the normal colour and the timer stops blinking.
                myKanal = value;
                myKanalError = false;
                UpdateKanalDisplayFromExtern();
            }
        }

        /// <summary>
        /// Has an effect only in FmsStatus mode, where it shows Tki 1 to 4 as a Roman numeral in
        /// the rightmost label and blanks the two labels before it; any other value blanks all
        /// three. In Kanal mode the value waits until the mode switch calls this again.
        /// </summary>
        private void ShowTki()
        {
            if (this.myDisplayType == FugDisplayType.FmsStatus)
            {
                if (myTki == 1)
                {
                    lblKanal1.Text = "";
                    lblBetriebsart.Text = "";
                    lblBandlage.Text = "I";
                }
                else if (myTki == 2)
                {
                    lblKanal1.Text = "";
                    lblBetriebsart.Text = "";
                    lblBandlage.Text = "II";
                }
                else if (myTki == 3)
                {
                    lblKanal1.Text = "";
                    lblBetriebsart.Text = "";
                    lblBandlage.Text = "III";
                }
                else if (myTki == 4)
                {
                    lblKanal1.Text = "";
                    lblBetriebsart.Text = "";
                    lblBandlage.Text = "IV";
                }
                else
                {
                    lblKanal1.Text = "";
                    lblBetriebsart.Text = "";
                    lblBandlage.Text = "";
                }
            }
        }

        /// <summary>
        /// Splits myKanal into decimal digits, e.g. 407 gives 4, 0, 7. It does nothing in FmsStatus
        /// mode, where the labels show status text. It raises no event, so host code can set values
        /// without getting a KanalChanged call back.
        /// </summary>
        private void UpdateKanalDisplayFromExtern()
        {
            if (this.myDisplayType == FugDisplayType.FmsStatus)
                return;

            int digit0 = this.myKanal / 100;
            int digit1 = (this.myKanal % 100) / 10;
            int digit2 = (this.myKanal % 100) % 10;

            lblKanal100.Text = digit0.ToString();
            lblKanal10.Text = digit1.ToString();
            lblKanal1.Text = digit2.ToString();

            lblBandlage.Text = this.myBandlage;
            lblBetriebsart.Text = this.myBetriebsart;
            // While the error flag is set the colour is left alone, so the Tomato/blink state from
            // KanalError and the timer is kept.
            if (!myKanalError)
            {
                lblBandlage.BackColor = System.Drawing.Color.LemonChiffon;
                lblBetriebsart.BackColor = System.Drawing.Color.LemonChiffon;
                lblKanal1.BackColor = System.Drawing.Color.LemonChiffon;
                lblKanal10.BackColor = System.Drawing.Color.LemonChiffon;
                lblKanal100.BackColor = System.Drawing.Color.LemonChiffon;
            }            
        }

        /// <summary>
        /// Same refresh as UpdateKanalDisplayFromExtern, but it also raises KanalChanged; only the
        /// user-driven paths (click handlers and toggles) call this one.
        /// </summary>
        private void UpdateKanalDisplay()
        {
            if (this.myDisplayType == FugDisplayType.FmsStatus)
                return;

            int digit0 = this.myKanal / 100;
            int digit1 = (this.myKanal % 100) / 10;
            int digit2 = (this.myKanal % 100) % 10;

            lblKanal100.Text = digit0.ToString();
            lblKanal10.Text = digit1.ToString();
            lblKanal1.Text = digit2.ToString();

            lblBandlage.Text = this.myBandlage;
            lblBetriebsart.Text = this.myBetriebsart;
            if (!myKanalError)
            {
                lblBandlage.BackColor = System.Drawing.Color.LemonChiffon;
                lblBetriebsart.BackColor = System.Drawing.Color.LemonChiffon;
                lblKanal1.BackColor = System.Drawing.Color.LemonChiffon;
                lblKanal10.BackColor = System.Drawing.Color.LemonChiffon;
                lblKanal100.BackColor = System.Drawing.Color.LemonChiffon;
            }
            if (KanalChanged != null)
            {
                KanalChanged(this, new EventArgs());
            }
        }

        #endregion

        #region Private Variables

        private bool myKanalError;
        private bool myKanalFug8;
        /// <summary>
        /// Blink phase for timError_Tick; it flips on each tick while the error flag is set.
        /// </summary>
        private bool myBlinkRed;
        /// <summary>
        /// Defaults to Kanal (value 0), so the constructor's first refresh draws the channel
        /// digits.
        /// </summary>
        private FugDisplayType myDisplayType;

        private int myKanal = 400;
        private string myBandlage = "U";
        private string myBetriebsart = "W";
        private string myStatusRequest = "";
        /// <summary>
        /// The underscore is shown in FmsStatus mode until the host sets a real value.
        /// </summary>
        private string myStatusAcked = "_";
        private string myAnweisung = "_";
        private int myTki = 1;

        #endregion

        public FugChanneControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's placeholder label texts are
            // replaced with the digits of 400 and the stored letters.
            this.Kanal = 400;
        }

        #region Private Methods UI

        /// <summary>
        /// Both Bandlage buttons call this, so up and down do the same thing: "U" becomes "O", and
        /// any other value becomes "U".
        /// </summary>
        private void ToggleBandlage()
        {
            if (myBandlage == "U")
            {
                myBandlage = "O";
            }
            else
            {
                myBandlage = "U";
            }

            UpdateKanalDisplay();
        }

        /// <summary>
        /// "G" becomes "W", and any other value, including the initial "W", becomes "G"; both
        /// Betriebsart buttons use it.
        /// </summary>
        private void ToggleBetriebsart()
        {
            if (myBetriebsart == "G")
            {
                myBetriebsart = "W";
            }
            else
            {
                myBetriebsart = "G";
            }

            UpdateKanalDisplay();
        }

        #region Kanal

        /// <summary>
        /// In Kanal mode it steps the hundreds digit and wraps within 0 to 9 while the lower digits
        /// stay the same, e.g. 950 gives 1050 then 50. In FmsStatus mode it sends status "0"
        /// instead.
        /// </summary>
        private void btnKanal100Up_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                // increase the Kanal 
                int tmpDigit0 = (myKanal) / 100 + 1;
                myKanal = myKanal + 100;
                if (tmpDigit0 > 9)
                {
                    myKanal = myKanal - 1000;
                }
                UpdateKanalDisplay();
            }
            else
            {
                myStatusRequest = "0";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Wraps the hundreds digit downwards, e.g. 50: the digit would be -1, myKanal becomes -50
        /// then 950.
        /// </summary>
        private void btnKanal100Down_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                int tmpDigit0 = (myKanal) / 100 - 1;
                myKanal = myKanal - 100;
                if (tmpDigit0 < 0)
                {
                    myKanal = myKanal + 1000;
                }
                UpdateKanalDisplay();
            }
            else
            {
                myStatusRequest = "5";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Wraps only the tens digit, e.g. 495: the digit would be 10, myKanal becomes 505 then
        /// 405, so the hundreds digit never changes.
        /// </summary>
        private void btnKanal10Up_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                int tmpDigit1 = ((myKanal % 100) / 10) + 1;
                myKanal = myKanal + 10;
                if (tmpDigit1 > 9)
                {
                    myKanal = myKanal - 100;
                }
                UpdateKanalDisplay();
                }
            else
            {
                myStatusRequest = "1";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// E.g. 405: the tens digit would be -1, myKanal becomes 395 then 495.
        /// </summary>
        private void btnKanal10Down_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                int tmpDigit1 = ((myKanal % 100) / 10) - 1;
                myKanal = myKanal - 10;
                if (tmpDigit1 < 0)
                {
                    myKanal = myKanal + 100;
                }
                UpdateKanalDisplay();
            }
            else
            {
                myStatusRequest = "6";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// E.g. 409: the units digit would be 10, myKanal becomes 410 then 400.
        /// </summary>
        private void btnKanal1Up_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                int tmpDigit2 = ((myKanal % 100) % 10) + 1;
                myKanal = myKanal + 1;
                if (tmpDigit2 > 9)
                {
                    myKanal = myKanal - 10;
                }
                UpdateKanalDisplay();
            }
            else
            {
                myStatusRequest = "2";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// E.g. 400: the units digit would be -1, myKanal becomes 399 then 409.
        /// </summary>
        private void btnKanal1Down_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                int tmpDigit2 = ((myKanal % 100) % 10) - 1;
                myKanal = myKanal - 1;
                if (tmpDigit2 < 0)
                {
                    myKanal = myKanal + 10;
                }
                UpdateKanalDisplay();
            }
            else
            {
                myStatusRequest = "7";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }

        }

        /// <summary>
        /// In Kanal mode both Betriebsart buttons toggle the letter; in FmsStatus mode this one
        /// sends "3" and its partner sends "8".
        /// </summary>
        private void btnBetriebsartUp_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                ToggleBetriebsart();
            }
            else
            {
                myStatusRequest = "3";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        private void btnBetriebsartDown_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                ToggleBetriebsart();
            }
            else
            {
                myStatusRequest = "8";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// In FmsStatus mode this sends "4"; the down button sends "9".
        /// </summary>
        private void btnBandlageUp_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                ToggleBandlage();
            }
            else
            {
                myStatusRequest = "4";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        private void btnBandlageDown_Click(object sender, EventArgs e)
        {
            if (myDisplayType == FugDisplayType.Kanal)
            {
                ToggleBandlage();
            }
            else
            {
                myStatusRequest = "9";
                if (FmsStatusSendRequest != null)
                {
                    FmsStatusSendRequest(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Runs on every tick of the 500 ms timer, so one blink cycle takes a second. It changes
        /// colours only while the error flag is set; when the flag is cleared the labels keep
        /// whichever phase was last painted until the next refresh.
        /// </summary>
        private void timError_Tick(object sender, EventArgs e)
        {
            if (myKanalError)
            {
                if (!myBlinkRed)
                {
                    lblBandlage.BackColor = System.Drawing.Color.LemonChiffon;
                    lblBetriebsart.BackColor = System.Drawing.Color.LemonChiffon;
                    lblKanal1.BackColor = System.Drawing.Color.LemonChiffon;
                    lblKanal10.BackColor = System.Drawing.Color.LemonChiffon;
                    lblKanal100.BackColor = System.Drawing.Color.LemonChiffon;
                    myBlinkRed = true;
                }
                else
                {
                    lblBandlage.BackColor = System.Drawing.Color.Tomato;
                    lblBetriebsart.BackColor = System.Drawing.Color.Tomato;
                    lblKanal1.BackColor = System.Drawing.Color.Tomato;
                    lblKanal10.BackColor = System.Drawing.Color.Tomato;
                    lblKanal100.BackColor = System.Drawing.Color.Tomato;
                    myBlinkRed = false;
                }

            }
        }
        #endregion
        #endregion
    }
}
