/*
 * Builds the browser window, wires a presenter to its events, and runs the window's message loop.
 */
using System;
using System.Windows.Forms;

namespace Maestro.Base.UI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var view = new WebBrowserView();
            new WebBrowserPresenter(view);
            Application.Run(view);
        }
    }
}
