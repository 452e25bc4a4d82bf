using System;
using System.Collections.Generic;
using System.Reflection;
using Maestro.Base.UI;
using Xunit;

#pragma warning disable 67 // the recording view raises its events through reflection

namespace Tests
{
    public class WebBrowserPresenterTests
    {
        /// <summary>
        /// Records method calls as strings, with the URL appended for NavigateToUrl, so one list
        /// comparison checks both which call ran and its argument.
        /// </summary>
        class RecordingView : IWebBrowserView
        {
            public readonly List<string> Calls = new List<string>();
            public string Status;

            public event EventHandler GoBack, GoForward, RefreshPage, StopLoading, Navigate, BrowserLoading, BrowserLoaded;

            public string Url { get; set; }
            /// <summary>
            /// These start true so the startup test can tell that the presenter itself set them
            /// false.
            /// </summary>
            public bool GoBackEnabled { get; set; } = true;
            public bool GoForwardEnabled { get; set; } = true;
            public bool StopEnabled { get; set; } = true;

            public void Back() { Calls.Add("Back"); }
            public void Forward() { Calls.Add("Forward"); }
            public void Refresh() { Calls.Add("Refresh"); }
            public void Stop() { Calls.Add("Stop"); }
            public void NavigateToUrl(string url) { Calls.Add("NavigateToUrl " + url); }
            public void SetStatusText(string text) { Status = text; }

            /// <summary>
            /// Field-like events are backed by private fields of the same name, so GetField finds
            /// the delegate. With no subscriber the value is null and the call throws, which cannot
            /// happen once the presenter is wired.
            /// </summary>
            public void Raise(string name)
            {
                var handler = (EventHandler)GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                handler(this, EventArgs.Empty);
            }
        }

        private readonly RecordingView view = new RecordingView();

        public WebBrowserPresenterTests()
        {
            new WebBrowserPresenter(view);
        }

        [Fact]
        public void StartsWithBackForwardAndStopDisabled()
        {
            Assert.False(view.GoBackEnabled);
            Assert.False(view.GoForwardEnabled);
            Assert.False(view.StopEnabled);
        }

        [Theory]
        [InlineData("GoBack", "Back")]
        [InlineData("GoForward", "Forward")]
        [InlineData("RefreshPage", "Refresh")]
        [InlineData("StopLoading", "Stop")]
        [InlineData("Navigate", "NavigateToUrl http://localhost/page")]
        public void UserActionCallsItsMethod(string action, string call)
        {
            // Set for every case though only Navigate reads it, so the expected string for
            // Navigate carries this URL.
            view.Url = "http://localhost/page";
            view.Raise(action);
            // An exact one-item list also proves no action triggers a second method.
            Assert.Equal(new[] { call }, view.Calls);
        }

        [Fact]
        public void BlankAddressNavigatesNowhereAndAsksForOne()
        {
            // Whitespace, not empty, checks that the presenter trims rather than only testing for
            // an empty string.
            view.Url = " ";
            view.Raise("Navigate");
            Assert.Empty(view.Calls);
            // Status starts null, so any text at all proves the presenter asked for an address.
            Assert.NotNull(view.Status);
        }

        [Fact]
        public void LoadingEnablesStopUntilLoaded()
        {
            view.Raise("BrowserLoading");
            Assert.True(view.StopEnabled);
            Assert.Equal("Loading...", view.Status);
            view.Raise("BrowserLoaded");
            Assert.False(view.StopEnabled);
            Assert.Equal("Done", view.Status);
        }
    }
}
