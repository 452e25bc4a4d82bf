/*
 * A Windows Forms browser window that passes every button click, Enter key and browser load notice
 * to subscribers as parameterless events, and exposes plain setters and navigation methods for
 * them to call back. Events flow outward through the handlers wired in the constructor. Commands
 * flow inward through the interface members, which forward to the hosted WebBrowser, the buttons'
 * Enabled flags, the address box and the status label. The window itself makes no decisions about
 * what to enable or show, except keeping the Back and Forward buttons in step with the browser's
 * history.
 */
using System;
using System.Windows.Forms;

namespace Maestro.Base.UI
{
    /// <summary>
    /// The web browser window: raises the user's actions as events and leaves the decisions to the code handling them.
    /// </summary>
    class WebBrowserView : Form, IWebBrowserView
    {
        private readonly WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };
        private readonly Button back = new Button { Text = "Back" };
        private readonly Button forward = new Button { Text = "Forward" };
        private readonly Button stop = new Button { Text = "Stop" };
        private readonly TextBox address = new TextBox { Width = 300 };
        private readonly ToolStripStatusLabel status = new ToolStripStatusLabel();

        public event EventHandler GoBack;
        public event EventHandler GoForward;
        public event EventHandler RefreshPage;
        public event EventHandler StopLoading;
        public event EventHandler Navigate;
        public event EventHandler BrowserLoading;
        public event EventHandler BrowserLoaded;

        public WebBrowserView()
        {
            Text = "Web Browser";
            Width = 800;
            Height = 600;
            var refresh = new Button { Text = "Refresh" };
            var go = new Button { Text = "Go" };
            // The null-conditional invoke lets a click with no subscriber do nothing instead of
            // throwing.
            back.Click += (s, e) => GoBack?.Invoke(this, EventArgs.Empty);
            forward.Click += (s, e) => GoForward?.Invoke(this, EventArgs.Empty);
            refresh.Click += (s, e) => RefreshPage?.Invoke(this, EventArgs.Empty);
            stop.Click += (s, e) => StopLoading?.Invoke(this, EventArgs.Empty);
            go.Click += (s, e) => Navigate?.Invoke(this, EventArgs.Empty);
            address.KeyDown += (s, e) =>
            {
                // Only Enter navigates; other keys just edit the address text.
                if (e.KeyCode == Keys.Enter)
                    Navigate?.Invoke(this, EventArgs.Empty);
            };
            // Fires for every navigation, including link clicks inside the page, not only those
            // started from the address box.
            browser.Navigating += (s, e) => BrowserLoading?.Invoke(this, EventArgs.Empty);
            browser.DocumentCompleted += (s, e) =>
            {
                // Shows the URL actually loaded, so after a link click or redirect the box no
                // longer holds what the user typed.
                address.Text = e.Url.ToString();
                BrowserLoaded?.Invoke(this, EventArgs.Empty);
            };
            // The browser's own history state drives these buttons directly, overriding whatever
            // the presenter set at start.
            browser.CanGoBackChanged += (s, e) => GoBackEnabled = browser.CanGoBack;
            browser.CanGoForwardChanged += (s, e) => GoForwardEnabled = browser.CanGoForward;
            // Plain controls: Mono lays out and types into a TextBox hosted in a ToolStrip badly.
            var tools = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            // Added in this order, the controls flow left to right as back, forward, refresh,
            // stop, address box, then go.
            tools.Controls.AddRange(new Control[] { back, forward, refresh, stop, address, go });
            var statusBar = new StatusStrip();
            statusBar.Items.Add(status);
            // Docking is laid out from the last-added control back to the first, so the Fill
            // browser is added first and takes only the space left by the top and bottom bars.
            Controls.Add(browser);
            Controls.Add(tools);
            Controls.Add(statusBar);
        }

        /// <summary>
        /// Reads the text box as typed, so navigation uses the user's entry rather than the page
        /// currently shown.
        /// </summary>
        public string Url
        {
            get { return address.Text; }
            set { address.Text = value; }
        }

        public bool GoBackEnabled
        {
            get { return back.Enabled; }
            set { back.Enabled = value; }
        }

        public bool GoForwardEnabled
        {
            get { return forward.Enabled; }
            set { forward.Enabled = value; }
        }

        public bool StopEnabled
        {
            get { return stop.Enabled; }
            set { stop.Enabled = value; }
        }

        public void Back() { browser.GoBack(); }
        public void Forward() { browser.GoForward(); }

        // Form.Refresh only repaints the window: the interface's Refresh reloads the page.
        void IWebBrowserView.Refresh() { browser.Refresh(); }

        public void Stop() { browser.Stop(); }
        public void NavigateToUrl(string url) { browser.Navigate(url); }
        public void SetStatusText(string text) { status.Text = text; }
    }
}
