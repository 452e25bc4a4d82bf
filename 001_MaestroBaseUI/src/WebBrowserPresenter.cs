/*
 * Turns the view's events back into calls on the same view: each button action maps straight to
 * one navigation method, while an address request is checked first and page-load progress toggles
 * Stop and the status text. Handlers capture only the view, so the presenter object needs no
 * reference kept.
 */
namespace Maestro.Base.UI
{
    /// <summary>
    /// Handles the events of an <see cref="IWebBrowserView"/> and decides when to call its navigation methods.
    /// </summary>
    class WebBrowserPresenter
    {
        public WebBrowserPresenter(IWebBrowserView view)
        {
            view.GoBack += (s, e) => view.Back();
            view.GoForward += (s, e) => view.Forward();
            view.RefreshPage += (s, e) => view.Refresh();
            view.StopLoading += (s, e) => view.Stop();
            view.Navigate += (s, e) =>
            {
                // A blank or whitespace-only address, such as " ", shows a prompt and never
                // reaches NavigateToUrl.
                if (string.IsNullOrWhiteSpace(view.Url))
                    view.SetStatusText("Enter an address to go to");
                else
                    view.NavigateToUrl(view.Url);
            };
            view.BrowserLoading += (s, e) =>
            {
                view.StopEnabled = true;
                view.SetStatusText("Loading...");
            };
            view.BrowserLoaded += (s, e) =>
            {
                view.StopEnabled = false;
                view.SetStatusText("Done");
            };
            // Starting state; in WebBrowserView, Back and Forward are re-enabled from the
            // browser's history changes, and Stop only between loading and loaded.
            view.GoBackEnabled = false;
            view.GoForwardEnabled = false;
            view.StopEnabled = false;
        }
    }
}
