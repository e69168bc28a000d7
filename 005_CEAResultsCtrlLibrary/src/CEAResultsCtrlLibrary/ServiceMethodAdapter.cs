/*
 * Calls web service client methods through reflection and downloads a URL to a local file,
 * retrying when a WebException occurs. TryInvokeUntilSuccess retries without limit. TryInvoke
 * stops after a retry count or an elapsed-time budget, or makes a single attempt when retrying is
 * off. All three settings are static and shared by every caller, and each call reads them once at
 * its start. The logging methods have empty bodies, so their calls produce no output.
 */
using System;
using System.Net;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace CEAResultsCtrlLibrary
{
    internal static class ServiceMethodAdapter
    {
        #region OurMethods
        /// <summary>
        /// Retries the whole request forever on WebException, at RetryPause intervals, so an
        /// unreachable URL blocks the caller. Returns true only when the stream ends normally.
        /// </summary>
        public static bool TryDownloadUntilSuccess(string url, string localpath)
        {
            // Stays false on every path that jumps to Cleanup; it becomes true only when the outer
            // loop is left by the break after a clean end of stream.
            bool bRet = false;

            // Declared before the try blocks so the Cleanup label can dispose whichever of the two
            // was opened.
            Stream stream = null;
            FileStream outputFile = null;
            try
            {
                // Create truncates an existing file, so a shorter download leaves no stale
                // trailing bytes from an older file.
                outputFile = File.Open(localpath, FileMode.Create);
            }
            catch (Exception e)
            {
                LogException(e);
                // When the local file cannot be opened, the method returns false without sending
                // any request.
                goto Cleanup;
            }
           
            if(null != outputFile)
            {
                while (true)
                {
                    WebRequest request = null;
                    try
                    {
                        // A new request is built on every pass of the loop. UseDefaultCredentials
                        // sends the current user's credentials with it.
                        request = WebRequest.Create(url);
                        request.UseDefaultCredentials = true;
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                        goto Cleanup;
                    }
                    if (null == request)
                        goto Cleanup;

                    HttpWebResponse response = null;
                    try
                    {
                        // The as cast yields null for a response that is not HTTP, and that case
                        // ends at Cleanup with false instead of retrying.
                        response = request.GetResponse() as HttpWebResponse;
                    }
                    catch (WebException e)
                    {
                        LogException(e);
                        Thread.Sleep(RetryPause);
                        continue;
                    }

                    if (null == response)
                        goto Cleanup;

                    try
                    {
                        stream = response.GetResponseStream();
                    }
                    catch (WebException e)
                    {
                        LogException(e);
                        Thread.Sleep(RetryPause);
                        continue;
                    }
                    if (null == stream)
                        goto Cleanup;

                    // Copies the body in chunks of at most 1024 bytes, writing only the nRead
                    // bytes each read returned.
                    byte[] buf = new byte[1024];
                    using (outputFile)
                    {
                        using (stream)
                        {
                            int nRead = 0;
                            while (true)
                            {
                                try
                                {
                                    nRead = stream.Read(buf, 0, buf.Length);
                                }
                                catch (Exception e)
                                {
                                    LogException(e);
                                    // A failed read starts the whole request again from the top of
                                    // the outer loop rather than resuming.
                                    goto OuterLoopContinue;
                                }
                                // Read returns 0 at the end of the stream.
                                if (nRead <= 0)
                                {
                                    break;
                                }

                                try
                                {
                                    outputFile.Write(buf, 0, nRead);
                                }
                                catch (Exception e)
                                {
                                    LogException(e);
                                    // A local write failure is not retried; the method returns
                                    // false.
                                    goto Cleanup;
                                }
                            }
                            // Leaves the outer retry loop after a complete copy.
                            break;
                        }
                    }
                    
                // Label at the end of the outer loop body; falling through it begins the next
                // attempt.
                OuterLoopContinue: 
                    ;
                } // while (true)
                bRet = true;
            } // if outputFile
        Cleanup:
            if (null != outputFile)
            {
                // Exceptions from disposal are swallowed so they cannot replace the result being
                // returned.
                try { outputFile.Dispose(); }
                catch { }
            }
            if (null != stream)
            {
                try { stream.Dispose(); }
                catch { }
            }
            return bRet;
        }

        /// <summary>
        /// clientType needs a public parameterless constructor, a settable Url property and a
        /// method of the given name. The result is null when that method returns something that is
        /// not a string. Only WebException is retried; every other exception reaches the caller.
        /// </summary>
        public static string TryInvokeUntilSuccess(Type clientType, string url, string method, params object[] parameters)
        {
            string result = string.Empty;

            int retryPause = RetryPause;

            while (true)
            {
                try
                {
                    // Create client instance
                    object client = Activator.CreateInstance(clientType);

                    // Set 'Url' property - this may also throw but we won't retry here
                    try
                    {
                        clientType.InvokeMember("Url", BindingFlags.SetProperty, null, client, new object[] { url });
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                        throw e;
                    }

                    try
                    {
                        result = clientType.InvokeMember(method, BindingFlags.InvokeMethod, null, client, parameters) as string;
                    }
                    catch (TargetInvocationException targetInvEx)
                    {
                        // Without an inner exception the reflection wrapper itself is rethrown and
                        // is not retried.
                        if (null == targetInvEx.InnerException)
                        {
                            throw targetInvEx;
                        }
                        // Unwrapping lets a WebException raised inside the client method reach the
                        // WebException handler below; reflection alone would deliver it wrapped
                        // and skip the retry.
                        throw targetInvEx.InnerException;
                    }
                }
                catch (System.Net.WebException x)
                {
                    LogException(x);

                    Thread.Sleep(retryPause);
                    continue;
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// With bShouldRetry false, a WebException is swallowed and string.Empty is returned. When
        /// the time budget runs out, the loop stops and returns the last result, string.Empty,
        /// without throwing. Each attempt is only checked before it starts, so a slow call is not
        /// cut short.
        /// </summary>
        public static string TryInvoke(Type clientType, string url, string method, bool bShouldRetry, params object[] parameters)
        {
            string result = string.Empty;
 
            int retryPause = RetryPause;
            long retries = 0;
            long retryLimit = RetryLimit;
            long retryTimeout = RetryTimeout;
            Stopwatch watch = Stopwatch.StartNew();

            while (true)
            {
                // check if we've exceeded the allotted timeout
                if (!WithinAllottedTime(watch.ElapsedMilliseconds, retryTimeout, method))
                {
                    // stop executing if we can't do this in the jiffy we're allotted
                    break;
                }

                try
                {
                    // Create client instance
                    object client = Activator.CreateInstance(clientType);

                    // Set 'Url' property - this may also throw but we won't retry here
                    try
                    {
                        clientType.InvokeMember("Url", BindingFlags.SetProperty, null, client, new object[] { url });
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                        throw e;
                    }

                    try
                    {
                        result = clientType.InvokeMember(method, BindingFlags.InvokeMethod, null, client, parameters) as string;
                    }
                    catch (TargetInvocationException targetInvEx)
                    {
                        if(null == targetInvEx.InnerException)
                        {
                            throw targetInvEx; 
                        }
                        throw targetInvEx.InnerException;
                    }
                }
                catch (System.Net.WebException x)
                {
                    // retry logic
                    if (bShouldRetry)
                    {
                        // retries++ passes the count before incrementing: with a limit of 2,
                        // failures at counts 0 and 1 retry and the third failure rethrows, so
                        // there are 3 attempts; the default limit of 10 allows 11.
                        if (CanRetryMethodOnException(retries++, retryLimit, method, x))
                        {
                            Thread.Sleep(retryPause);
                            continue;
                        }
                    }
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Returns true or throws; it never returns false. The message reports limit minus retries
        /// remaining, for example 10 at the first failure under the default limit.
        /// </summary>
        private static bool CanRetryMethodOnException(long retries, long limit, string method, Exception x)
        {
            bool shouldRetry = false;
            if (retries < limit)
            {
                LogWarning(x.Message);                
                LogDebugInfo(string.Format("api methd {0} has failed - will retry {1} more time(s)", method, limit - retries));
                shouldRetry = true;
            }
            else
            {
                LogError(x.Message);
                LogDebugInfo(string.Format("api methd {0} has failed - retry limit of {1} has been exceeded.", method, limit));
                // since we're not retrying anymore, allow the exception to propagate to the caller
                throw x;
            }
            return shouldRetry;
        }

        /// <summary>
        /// The comparison is strict, so a limit of 0 fails the first check and TryInvoke returns
        /// string.Empty without making any attempt.
        /// </summary>
        private static bool WithinAllottedTime(long elapsed, long limit, string method)
        {
            bool bWithinLimit = false;
            if (elapsed < limit)
            {
                LogDebugInfo(string.Format("method {0} has {1} to execute", method,
                    TimeSpan.FromMilliseconds(limit) - TimeSpan.FromMilliseconds(elapsed)));
                bWithinLimit = true;
            }
            else
            {
                // notify the client that we've exceeded the timeout
                LogError(string.Format("method {0} has exceeded its allotted {1} milliseconds", method, limit));
            }
            return bWithinLimit;
        }
        #endregion OurMethods

        #region Properties

        /// <summary>
        /// Static and shared by every caller in the process; none of the setters validate their
        /// values.
        /// </summary>
        private static long _RetryLimit = 10; // default retry limit
        /// <summary>
        /// Passed to Thread.Sleep, which treats -1 as an infinite wait and rejects other negative
        /// values.
        /// </summary>
        private static int _RetryPause = 1000; // milliseconds
        /// <summary>
        /// 120 * 1000 milliseconds, measured from the start of a TryInvoke call.
        /// </summary>
        private static long _RetryTimeout = 120 * 1000; // 120 seconds

        /// <summary>
        /// Get/Set the maximum number of times to try to call a method, in case of exceptions from ther server
        /// </summary>
        public static long RetryLimit
        {
            set
            {
                _RetryLimit = value;
            }
            get
            {
                return _RetryLimit;
            }
        }

        /// <summary>
        /// Get/Set the number of milliseconds to pause between retries
        /// </summary>
        public static int RetryPause
        {
            set
            {
                _RetryPause = value;
            }
            get
            {
                return _RetryPause;
            }
        }

        /// <summary>
        /// Get/Set the  number of milliseconds to wait before we stop retrying a method after the first exception
        /// </summary>
        public static long RetryTimeout
        {
            set
            {
                _RetryTimeout = value;
            }
            get
            {
                return _RetryTimeout;
            }
        }
        #endregion

        #region Loggers
        /// <summary>
        /// Empty: the messages passed here are formatted and then discarded.
        /// </summary>
        static private void LogDebugInfo(string s)
        {
        }
        static private void LogInfo(string s)
        {
        }
        static private void LogWarning(string s)
        {
        }
        static private void LogError(string s)
        {
        }
        private static void LogException(Exception x)
        {
        }
        #endregion
    }
}
