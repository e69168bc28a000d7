// Stand-in for the embedded browser (CefSharp): the enums its handler interfaces use.
using System;

namespace CefSharp
{
    public enum CefState { Default = 0, Enabled = 1, Disabled = 2 }

    [Flags]
    public enum DragOperationsMask : uint { None = 0, Copy = 1, Link = 2, Generic = 4, Private = 8, Move = 16, Delete = 32, Every = uint.MaxValue }

    public enum KeyType { RawKeyDown = 0, KeyDown = 1, KeyUp = 2, Char = 3 }

    [Flags]
    public enum CefEventFlags : uint { None = 0, CapsLockOn = 1, ShiftDown = 2, ControlDown = 4, AltDown = 8 }

    public enum CefReturnValue { Cancel = 0, Continue = 1, ContinueAsync = 2 }

    /// <summary>
    /// Only three of the network error codes are defined here; the library's enum has many more, at
    /// the same negative values.
    /// </summary>
    public enum CefErrorCode { None = 0, Failed = -2, Aborted = -3, CertCommonNameInvalid = -200 }

    public enum WindowOpenDisposition { Unknown = 0, CurrentTab = 1, SingletonTab = 2, NewForegroundTab = 3, NewBackgroundTab = 4, NewPopup = 5, NewWindow = 6 }

    public enum CefTerminationStatus { AbnormalTermination = 0, ProcessWasKilled = 1, ProcessCrashed = 2 }

    public enum UrlRequestStatus { Unknown = 0, Success = 1, IoPending = 2, Canceled = 3, Failed = 4 }
}
