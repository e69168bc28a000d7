/*
 * Adds F5 as a reload key for the embedded browser and otherwise leaves keyboard handling to CEF.
 */
using System;
using CefSharp;

namespace CEFRevitUtils.CEFHandlers
{
    class KeyboardHandler : IKeyboardHandler
    {
        public bool OnKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey)
        {
            return false;
        }
        public bool OnPreKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut)
        {
            // Reload with F5
            const int keyF5 = 0x74;
            // Character events are excluded, so only key events carrying virtual key 0x74 match.
            if (windowsKeyCode == keyF5 && type != KeyType.Char)
            {
                if (browser != null)
                    browser.Reload();
                // Returning true consumes the key even when browser is null, so the page never
                // sees F5.
                return true;
            }
            return false;
        }
    }
}
