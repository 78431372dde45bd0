using System;
using System.Windows.Forms;

namespace USB_RW_Tag_VM_VL_C
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, otherwise Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TCPIP_RW_Tag_VM_VL_C());
        }
    }
}
