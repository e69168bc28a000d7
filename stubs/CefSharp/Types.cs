// Stand-in for the embedded browser (CefSharp): plain data types and the global Cef entry point.
using System;

namespace CefSharp
{
    public class DraggableRegion
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Draggable { get; set; }
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    public class BrowserSettings
    {
        public CefState UniversalAccessFromFileUrls { get; set; }
        public CefState FileAccessFromFileUrls { get; set; }
        public CefState WebSecurity { get; set; }
    }

    /// <summary>Global browser-engine entry point. No engine runs here: the message loop has no work.</summary>
    public static class Cef
    {
        /// <summary>Number of times the message loop was pumped (host-side count; nothing else happens).</summary>
        public static int MessageLoopWorkCount { get; private set; }

        public static void DoMessageLoopWork()
        {
            MessageLoopWorkCount++;
        }
    }
}
