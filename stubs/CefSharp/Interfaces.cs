// Stand-in for the embedded browser (CefSharp): browser, frame, request and callback interfaces,
// with only the members the add-ins call.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IBrowserHost
    {
        /// <summary>Sends a key event (message id, key code, modifiers) to the page.</summary>
        void SendKeyEvent(int message, int wParam, int lParam);
    }

    public interface IBrowser
    {
        void Reload(bool ignoreCache = false);
        IBrowserHost GetHost();
    }

    /// <summary>
    /// Empty in this stub, whereas the library's frame has members such as Url and
    /// ExecuteJavaScriptAsync, so a handler can use none of them through this type.
    /// </summary>
    public interface IFrame { }

    public interface IRequest { string Url { get; } }

    public interface IResponse { }

    public interface IDragData { }

    public interface ISslInfo { }

    public interface IResponseFilter : IDisposable { }

    public interface IAuthCallback : IDisposable { }

    /// <summary>
    /// Empty in this stub, whereas the library's request callback has Continue and Cancel, which a
    /// handler calls to finish a request it held back, for example after returning ContinueAsync.
    /// </summary>
    public interface IRequestCallback : IDisposable { }

    public interface ISelectClientCertificateCallback : IDisposable { }

    /// <summary>
    /// Empty in this stub, whereas the library's IWebBrowser declares the control's members such as
    /// Address and Load, so none of them can be reached through this interface.
    /// </summary>
    public interface IWebBrowser { }

    public interface IBrowserProcessHandler : IDisposable
    {
        void OnContextInitialized();
        void OnScheduleMessagePumpWork(long delay);
    }

    public interface IDragHandler
    {
        bool OnDragEnter(IWebBrowser browserControl, IBrowser browser, IDragData dragData, DragOperationsMask mask);
        void OnDraggableRegionsChanged(IWebBrowser browserControl, IBrowser browser, IList<DraggableRegion> regions);
    }

    public interface IKeyboardHandler
    {
        bool OnKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey);
        bool OnPreKeyEvent(IWebBrowser browserControl, IBrowser browser, KeyType type, int windowsKeyCode, int nativeKeyCode, CefEventFlags modifiers, bool isSystemKey, ref bool isKeyboardShortcut);
    }

    public interface IContextMenuParams { }

    public interface IMenuModel { bool Clear(); }

    public interface IRunContextMenuCallback : IDisposable { }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, int commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public interface IRequestHandler
    {
        bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback);
        IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);
        bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect);
        CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback);
        bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback);
        bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture);
        void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath);
        bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url);
        bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback);
        void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status);
        void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser);
        void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, Int64 receivedContentLength);
        void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, ref string newUrl);
        bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);
        bool OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host, int port, System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates, ISelectClientCertificateCallback callback);
    }

    /// <summary>A JavaScript function handed to .NET; calling it runs it in the page.</summary>
    public interface IJavascriptCallback : IDisposable
    {
        bool CanExecute { get; }
        Task<JavascriptResponse> ExecuteAsync(params object[] parms);
    }
}
