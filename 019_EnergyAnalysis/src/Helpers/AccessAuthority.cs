/*
 * Signs GET request URIs by calling, through reflection, a service singleton in an assembly loaded
 * by name at run time. Each assembly, type, instance and method handle is fetched lazily on first
 * use and cached in a field; any lookup that fails is caught and left null, so a later access
 * retries it. _tryInvokeMethod does nothing when its method or target is null, so without the
 * assembly SignInlineGet just returns false. The constructor refreshes the token first. Each
 * signing call rewrites the shared _params array, invokes the sign method, appends its result,
 * then clears and disposes the parameter objects it built.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace EnergyAnalysis.Helpers
{
    public class AccessAuthority : IDisposable
    {
        private Assembly _ssonet = null;
        private Type _servicetype = null;
        private Type _paramtype = null;
        private Type _listtype = null;
        private object _AdWebServicesBaseInstance = null;
        private MethodInfo _refreshTokenMethodInfo = null;
        private MethodInfo _signRequestMethodInfo = null;
        private MethodInfo _listAddMethodInfo = null;
        private MethodInfo _listClearMethodInfo = null;
        private MethodInfo _requestParmDisposeMethodInfo = null;
        private MethodInfo _adWebServicesBaseDisposeMethodInfo = null;
        /// <summary>
        /// Slots 0 to 3 are written through the URI, RequestParamList, HttpMethod and ParseMode
        /// properties before each sign call; slots 4 and 5 are never written and stay empty
        /// strings.
        /// </summary>
        private object[] _params = new object[] { "", null, 0, 1, "", "" };//for invoking method

        /// <summary>
        /// Resolving RefreshTokenMethod here also loads the assembly, its type and the singleton,
        /// so construction never throws even when none of them can be found.
        /// </summary>
        public AccessAuthority()
        {
            RefreshToken();
        }

        ~AccessAuthority()
        {
            Dispose();
        }

        public bool SignInlineGet(ref string getRequestUri)
        {
            return SignInlineGet(ref getRequestUri, null);
        }

        /// <summary>
        /// Returns true only when the sign method returns a non-empty string, which is appended to
        /// the end of getRequestUri; for example "…?a=1" with a returned "&amp;s=x" becomes
        /// "…?a=1&amp;s=x". A null or empty result leaves the URI unchanged.
        /// </summary>
        public bool SignInlineGet(ref string getRequestUri, RequestParams requestParams)
        {
            bool result = false;
            List<object> compos = null;
            var s = _tryInvokeMethod(SignRequestMethod, AdWebServicesBaseInstance, _inlineGetParams(getRequestUri, requestParams, out compos)) as string;
            if ((s != null) && (s.Length > 0))
            {
                getRequestUri = getRequestUri.Insert(getRequestUri.Length, s);
                result = true;
            }
            // Cleanup runs whether or not signing produced a result, so the parameter objects
            // built for this call never outlive it.
            _releaseRequestParams(RequestParamList, compos);
            return result;
        }

        /// <summary>
        /// The service's own Dispose is called first, while the cached instance and method handle
        /// still exist; after that every cached handle and _params are set to null.
        /// </summary>
        public void Dispose()
        {
            _tryInvokeMethod(AdWebServicesBaseDisposeMethod, AdWebServicesBaseInstance);
            _adWebServicesBaseDisposeMethodInfo = null;
            _AdWebServicesBaseInstance = null;
            _listAddMethodInfo = null;
            _listClearMethodInfo = null;
            _listtype = null;
            _params = null;
            _paramtype = null;
            _refreshTokenMethodInfo = null;
            _requestParmDisposeMethodInfo = null;
            _servicetype = null;
            _signRequestMethodInfo = null;
            _ssonet = null;
        }

        #region non-public staff

        private void RefreshToken()
        {
            // The sign step depends on a refreshed token, so this call is made once, from the
            // constructor, with the single argument true.
            _tryInvokeMethod(RefreshTokenMethod, AdWebServicesBaseInstance, new object[] { true });
        }

        /// <summary>
        /// Returns null, with forInvokeDispose null, when requestParams is null or empty or either
        /// reflected type is missing. Entries with a null value are skipped: {a:"1", b:null} yields
        /// a list holding one item built by the (key, value) constructor.
        /// </summary>
        private object _buildRequestParameterList(RequestParams requestParams, out List<object> forInvokeDispose)
        {
            forInvokeDispose = null;

            object result = null;
            if ((requestParams != null) && (requestParams.Count > 0) && (RequestParamListType != null) && (RequestParamType != null))
            {
                result = Activator.CreateInstance(RequestParamListType);
                forInvokeDispose = new List<object>();
                foreach (string key in requestParams.Keys)
                {
                    string v = requestParams[key];
                    if (v != null)
                    {
                        forInvokeDispose.Add(Activator.CreateInstance(RequestParamType, new object[] { key, v }));
                    }
                }
                // Every created item is also kept in forInvokeDispose, so _releaseRequestParams
                // can dispose each one after the list has been cleared.
                foreach (object item in forInvokeDispose)
                {
                    _tryInvokeMethod(ListAddMethod, result, new object[] { item });
                }
            }

            return result;
        }

        /// <summary>
        /// Each call overwrites the same shared array, writing the URI, a freshly built list
        /// (possibly null), and the fixed values 0 and 1 into slots 0 to 3.
        /// </summary>
        private object[] _inlineGetParams(string uri, RequestParams requestParams, out List<object> forInvokeDispose)
        {
            URI = uri;
            RequestParamList = _buildRequestParameterList(requestParams, out forInvokeDispose);
            HttpMethod = 0;
            ParseMode = 1;
            return _params;
        }

        private void _releaseRequestParams(object listInstance, IList<object> listItems)
        {
            // When no list was built, listInstance is null and _tryInvokeMethod skips the Clear
            // call.
            _tryInvokeMethod(ListClearMethod, listInstance);
            if (listItems != null)
            {
                foreach (object item in listItems)
                {
                    _tryInvokeMethod(RequestParamDisposeMethod, item);
                }
                // This empties the caller's list, so its items are no longer reachable once they
                // have been disposed.
                listItems.Clear();
            }
        }

        #endregion

        /// <summary>
        /// These four write-mostly properties give names to the fixed slot positions in _params.
        /// </summary>
        private string URI { set { _params[0] = value; } }

        private object RequestParamList { get { return _params[1]; } set { _params[1] = value; } }

        private int HttpMethod { set { _params[2] = value; } }

        private int ParseMode { set { _params[3] = value; } }

        private Assembly SSONET
        {
            get
            {
                if (_ssonet == null)
                {
                    try
                    {
                        // When this load fails, _ssonet stays null and the load is attempted again
                        // on the next access.
                        _ssonet = AppDomain.CurrentDomain.Load("SSONET");//if SSONET.dll not load before, it would throw an exception
                    }
                    catch { }
                }
                return _ssonet;
            }
        }

        private Type AdWebServiceBaseType
        {
            get
            {
                if (_servicetype == null)
                {
                    try
                    {
                        // If SSONET is null, the resulting exception is caught here and the type
                        // stays null.
                        _servicetype = SSONET.GetType("Autodesk.Revit.AdWebServicesBase");
                    }
                    catch { }
                }
                return _servicetype;
            }
        }

        private Type RequestParamType
        {
            get
            {
                if (_paramtype == null)
                {
                    try
                    {
                        _paramtype = SSONET.GetType("Autodesk.Revit.RequestParam");
                    }
                    catch { }
                }
                return _paramtype;
            }
        }

        private Type RequestParamListType
        {
            get
            {
                if (_listtype == null)
                {
                    try
                    {
                        // If RequestParamType is null, MakeGenericType throws; the exception is
                        // caught and the list type stays null.
                        _listtype = typeof(List<>).MakeGenericType(new Type[] { RequestParamType });
                    }
                    catch { }
                }
                return _listtype;
            }
        }

        private object AdWebServicesBaseInstance
        {
            get
            {
                if (_AdWebServicesBaseInstance == null)
                {
                    try
                    {
                        // GetInstance is invoked as a static member with a null target and no
                        // arguments; its return value becomes the cached instance.
                        _AdWebServicesBaseInstance = AdWebServiceBaseType.InvokeMember("GetInstance", BindingFlags.InvokeMethod, null, null, null);
                    }
                    catch { }
                }
                return _AdWebServicesBaseInstance;
            }
        }

        /// <summary>
        /// Returns null in four cases: a missing method, a missing instance, an invocation that
        /// throws, or a method that returns nothing. Callers cannot tell these cases apart.
        /// </summary>
        private object _tryInvokeMethod(MethodInfo method, object instance, params object[] parameters)
        {
            object result = null;
            if ((method != null) && (instance != null))
            {
                try
                {
                    result = method.Invoke(instance, parameters);
                }
                catch { }
            }
            return result;
        }

        private MethodInfo RefreshTokenMethod
        {
            get
            {
                if (_refreshTokenMethodInfo == null)
                {
                    try
                    {
                        // GetMethod looks up a public member by name alone, so a missing type or
                        // an ambiguous overload ends in the catch and a null result.
                        _refreshTokenMethodInfo = AdWebServiceBaseType.GetMethod("RefreshToken");
                    }
                    catch { }
                }
                return _refreshTokenMethodInfo;
            }
        }

        private MethodInfo SignRequestMethod
        {
            get
            {
                if (_signRequestMethodInfo == null)
                {
                    try
                    {
                        _signRequestMethodInfo = AdWebServiceBaseType.GetMethod("SignRequest");
                    }
                    catch { }
                }
                return _signRequestMethodInfo;
            }
        }

        private MethodInfo ListAddMethod
        {
            get
            {
                if (_listAddMethodInfo == null)
                {
                    try
                    {
                        _listAddMethodInfo = RequestParamListType.GetMethod("Add");
                    }
                    catch { }
                }
                return _listAddMethodInfo;
            }
        }

        private MethodInfo ListClearMethod
        {
            get
            {
                if (_listClearMethodInfo == null)
                {
                    try
                    {
                        _listClearMethodInfo = RequestParamListType.GetMethod("Clear");
                    }
                    catch { }
                }
                return _listClearMethodInfo;
            }
        }

        private MethodInfo RequestParamDisposeMethod
        {
            get
            {
                if (_requestParmDisposeMethodInfo == null)
                {
                    try
                    {
                        _requestParmDisposeMethodInfo = RequestParamType.GetMethod("Dispose");
                    }
                    catch { }
                }
                return _requestParmDisposeMethodInfo;
            }
        }

        private MethodInfo AdWebServicesBaseDisposeMethod
        {
            get
            {
                if (_adWebServicesBaseDisposeMethodInfo == null)
                {
                    try
                    {
                        _adWebServicesBaseDisposeMethodInfo = AdWebServiceBaseType.GetMethod("Dispose");
                    }
                    catch { }
                }
                return _adWebServicesBaseDisposeMethodInfo;
            }
        }

        /// <summary>
        /// Plain string dictionary whose entries become request parameter objects; the named
        /// property stores under a fixed key.
        /// </summary>
        public class RequestParams : Dictionary<string, string>
        {
            public string oauth_redirect_url { get { return _getValue("oauth_redirect_url"); } set { _setValue("oauth_redirect_url", value); } }


            /// <summary>
            /// Returns null for a key that is not present, where the indexer would throw.
            /// </summary>
            private string _getValue(string key)
            {
                if (!this.ContainsKey(key))
                    return null;
                return this[key];
            }

            private void _setValue(string key, string value)
            {
                // Null or empty keys and values are ignored, so assigning "" neither stores it nor
                // removes an existing entry; the old value stays.
                if ((key != null) && (key.Length > 0) && (value != null) && (value.Length > 0))
                {
                    this[key] = value;
                }
            }
        }
    }
}
