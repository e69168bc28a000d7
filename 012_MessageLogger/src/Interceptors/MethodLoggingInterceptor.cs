/*
 * Intercept takes the shared logger, then throws an exception, which it logs as an error and
 * rethrows to the caller.
 */
using log4net;
using System;

namespace MessageLogger.Interceptors
{
    public class MethodLoggingInterceptor
    {
        public void Intercept()
        {
            ILog log = Config.Logger;

            try
            {
                throw new Exception("The implementation of this method is commented out temporarily to fix Jira task GMAN-766.");
            }
            catch (Exception e)
            {
                log.Error(e);
                // Bare throw keeps the exception's original stack trace.
                throw;
            }
        }
    }
}
