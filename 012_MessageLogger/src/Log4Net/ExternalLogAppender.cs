using log4net.Appender;
using log4net.Core;


namespace MessageLogger.Log4Net
{
    /// <summary>
    /// Forwards each log4net event's rendered message to a static callback, which
    /// Config.CallbackHandler sets; with no callback set, events are dropped.
    /// </summary>
    public class ExternalLogAppender : AppenderSkeleton
    {
        public delegate void CallbackHandlerDelegate(string warning);
        /// <summary>
        /// Static, so every instance of this appender shares one callback.
        /// </summary>
        public static CallbackHandlerDelegate CallbackHandler
        {
            get; set;
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            if (null != CallbackHandler)
            {
                CallbackHandler(loggingEvent.RenderedMessage);              
            }
        }
        
    }
}
