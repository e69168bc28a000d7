/*
 * Confines the embedded browser to dev tools and its own local resources. Any other http or https
 * navigation is handed to the operating system and cancelled inside CEF. Each hook that receives a
 * callback disposes it and returns without using it. The remaining hooks return values that leave
 * the request unchanged or decline CEF's optional actions.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;

using CefSharp;
using ModelBrowser;

namespace CEFRevitUtils.CEFHandlers
{
    class RequestHandler : IRequestHandler
    {
        /// <summary>
        /// The only constructor runs after this initializer and replaces the value with its
        /// argument, which is then used as a case-insensitive URL prefix.
        /// </summary>
        private string resourceFolderUri = new Uri(Utility.GetAssemblyFolder()).AbsoluteUri;

        public RequestHandler(string resourceFolderUri)
        {
            this.resourceFolderUri = resourceFolderUri;
        }

        public bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback)
        {
            // Returning false cancels the authentication request, so the callback is never
            // continued.
            callback.Dispose();
            return false;
        }

        public IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
        {
            return null;
        }

        public bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect)
        {
            // Returning false lets CEF continue the navigation.
            if (request.Url.StartsWith("chrome-devtools:")) // Dev tools.
            {
                return false;
            }

            if (request.Url.StartsWith(resourceFolderUri, StringComparison.OrdinalIgnoreCase)) // Our own resources.
            {
                return false;
            }

            Uri target;
            // URLs that are not absolute, or use schemes such as mailto or file outside the
            // resource folder, are neither launched nor loaded.
            if (Uri.TryCreate(request.Url, UriKind.Absolute, out target) &&
                (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
            {
                // Process.Start with a URL hands it to the shell, which usually opens the default
                // browser.
                System.Diagnostics.Process.Start(target.AbsoluteUri);
            }
            // True cancels the navigation in CEF, both for launched URLs and for everything else.
            return true;
        }

        public CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback)
        {
            callback.Dispose();
            // Continue lets the load proceed at once, so the asynchronous callback is not needed.
            return CefReturnValue.Continue;
        }

        public bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback)
        {
            callback.Dispose();
            // False cancels a request that has a certificate error.
            return false;
        }

        public bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture)
        {
            return false; // When false the target window is created.
        }

        public void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath)
        {
        }

        public bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url)
        {
            // False means CEF makes no attempt to launch an external handler for an unknown
            // protocol.
            return false;
        }

        public bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback)
        {
            callback.Dispose();
            // False denies the storage quota request straight away.
            return false;
        }

        public void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status)
        {
        }

        public void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser)
        {
        }

        public void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, Int64 receivedContentLength)
        {
        }

        public void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, ref string newUrl)
        {
        }

        public bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
        {
            // False lets the response proceed without changing or redirecting the request.
            return false;
        }

        public bool OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
        {
            callback.Dispose();
            // False selects CEF's default client certificate handling.
            return false;
        }
    }
}
