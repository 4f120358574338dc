/*
 * Starts the application with a listViewDeleteList form as its main window.
 */
using System;
using System.Windows.Forms;

namespace Amazon2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new listViewDeleteList());
        }
    }
}
