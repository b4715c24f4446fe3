/*
 * Starts the Windows Forms app by running a ReturnROAM form.
 */
using System;
using System.Windows.Forms;

namespace CheckInCheckOutROAM
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ReturnROAM());
        }
    }
}
