/*
 * Forwards WPF text input to a ChromiumWebBrowser as key events. One event goes to the browser
 * host for each UTF-16 code unit of the composed text, and the WPF event is then marked handled.
 */
using CefSharp.Wpf;
using System;
using System.Windows.Input;

namespace CEFRevitUtils.CEFHandlers
{
    public class WpfPreviewTextInputHandler
    {
        public static void onPreviewTextInput(Object o, TextCompositionEventArgs e)
        {
            var wb = (ChromiumWebBrowser)o;
            if (wb != null)
            {
                var unicodeString = e.Text;
                // Characters outside the Basic Multilingual Plane arrive as two surrogate code
                // units, so they are sent as two separate events.
                for (int i = 0; i < unicodeString.Length; i++)
                {
                    char unicodeChar = unicodeString[i];
                    wb.GetBrowser().GetHost().SendKeyEvent(258, (int)unicodeChar, 0);
                }
                // Marking the event handled stops WPF from routing the same text anywhere else.
                e.Handled = true;
            }
        }
    }
}
