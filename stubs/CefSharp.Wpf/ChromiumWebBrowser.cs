// Stand-in for the embedded browser's WPF control (CefSharp.Wpf.ChromiumWebBrowser): a plain WPF
// control that shows the address it was given and keeps the handlers and the .NET objects that the
// page may call. No browser engine runs, so no page is loaded or rendered.
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : ContentControl, IWebBrowser
    {
        private readonly Dictionary<string, object> m_jsObjects = new Dictionary<string, object>();
        private readonly PlainBrowser m_browser = new PlainBrowser();
        private string m_address;

        public ChromiumWebBrowser()
        {
            Content = new TextBlock();
        }

        /// <summary>The page address; shown as text since nothing is rendered.</summary>
        public string Address
        {
            get { return m_address; }
            set
            {
                m_address = value;
                var text = Content as TextBlock;
                if (text != null)
                {
                    text.Text = value;
                }
            }
        }

        public BrowserSettings BrowserSettings { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IDragHandler DragHandler { get; set; }
        public IKeyboardHandler KeyboardHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }

        /// <summary>Exposes a .NET object to the page's scripts under the given name.</summary>
        public void RegisterAsyncJsObject(string name, object objectToBind, bool camelCaseJavascriptNames = true)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name");
            }
            if (m_jsObjects.ContainsKey(name))
            {
                throw new ArgumentException("Object already bound with name: " + name);
            }
            m_jsObjects[name] = objectToBind;
        }

        public IBrowser GetBrowser()
        {
            return m_browser;
        }

        /// <summary>The browser behind the control: with no page, a reload or a key event has nothing to act on.</summary>
        private class PlainBrowser : IBrowser, IBrowserHost
        {
            public void Reload(bool ignoreCache = false)
            {
            }

            public IBrowserHost GetHost()
            {
                return this;
            }

            public void SendKeyEvent(int message, int wParam, int lParam)
            {
            }
        }
    }
}
