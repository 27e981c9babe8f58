/*
 * Builds a window that hosts the channel control, with a checkbox docked at the bottom that
 * switches the control between channel and FMS status display. The two event handlers print the
 * full channel on each change. They print each requested status and write it straight back into
 * StatusAcked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dbFugRemote;

namespace FugExample
{
    /// <summary>
    /// A host of the FugChanneControl: writes its events to standard output and acknowledges
    /// each status request, as the radio would.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form();
            form.Text = "FugChanneControl";
            form.ClientSize = new Size(301, 238);

            FugChanneControl fug = new FugChanneControl();
            fug.Dock = DockStyle.Fill;

            CheckBox chkFms = new CheckBox();
            chkFms.Text = "FMS status";
            chkFms.Dock = DockStyle.Bottom;

            chkFms.CheckedChanged += delegate
            {
                fug.DisplayType = chkFms.Checked ? FugChanneControl.FugDisplayType.FmsStatus
                                                 : FugChanneControl.FugDisplayType.Kanal;
            };
            fug.KanalChanged += delegate
            {
                Console.WriteLine("KanalChanged " + fug.KanalKomplett);
            };
            fug.FmsStatusSendRequest += delegate
            {
                Console.WriteLine("FmsStatusSendRequest " + fug.StatusRequest);
                fug.StatusAcked = fug.StatusRequest;
            };

            // The control is added before the checkbox because WinForms docks from the last-added
            // control to the first. The checkbox therefore takes its strip at the bottom first,
            // and the Fill control gets the rest.
            form.Controls.Add(fug);
            form.Controls.Add(chkFms);
            Application.Run(form);
        }
    }
}
