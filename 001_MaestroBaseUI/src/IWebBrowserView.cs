/*
 * Declares a browser view contract: events for navigation requests and load state, a settable
 * address, and methods that drive navigation and set status text.
 */
using System;
using System.Windows.Forms;

namespace Maestro.Base.UI
{
    interface IWebBrowserView
    {
        event EventHandler GoBack;
        event EventHandler GoForward;
        event EventHandler RefreshPage;
        event EventHandler StopLoading;
        event EventHandler Navigate;

        event EventHandler BrowserLoading;
        event EventHandler BrowserLoaded;

        string Url { get; set; }

        /// <summary>
        /// Settable flags for whether going back, going forward and stopping are enabled.
        /// </summary>
        bool GoBackEnabled { get; set; }
        bool GoForwardEnabled { get; set; }
        bool StopEnabled { get; set; }

        void Back();
        void Forward();
        void Refresh();
        void Stop();
        void NavigateToUrl(string url);
        void SetStatusText(string text);
    }
}
