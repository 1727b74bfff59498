/*
 * Runs the application with a KPRaport form as its main window.
 */
using System;
using System.Windows.Forms;

namespace nGSO.UI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new KPRaport());
        }
    }
}
