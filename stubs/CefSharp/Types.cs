// Stand-in for the embedded browser (CefSharp): plain data types and the global Cef entry point.
using System;

namespace CefSharp
{
    public class DraggableRegion
    {
    }

    public class JavascriptResponse
    {
    }

    public class BrowserSettings
    {
        public CefState UniversalAccessFromFileUrls { get; set; }
    }

    /// <summary>Global browser-engine entry point. No engine runs here: the message loop has no work.</summary>
    public static class Cef
    {
        public static void DoMessageLoopWork()
        {
        }
    }
}
