/*
 * Drives the CEF message loop from a WPF dispatcher rather than a separate thread. A repeating
 * timer posts Cef.DoMessageLoopWork to the dispatcher at Render priority. CEF's schedule requests
 * that are already due, with a delay of zero or less, post one extra call at Normal priority. The
 * timer stops once the dispatcher begins shutting down, and Dispose detaches that handler and
 * releases the timer.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Threading;

using CefSharp;

namespace CEFRevitUtils.CEFHandlers
{
    public class CefBrowserProcessHandler : IBrowserProcessHandler, IDisposable
    {
        private Timer timer;
        private Dispatcher dispatcher;
        /// <summary>
        /// In integer math 1000 / 30 gives 33 ms, about 30 ticks per second; the value is both the
        /// timer interval and the cap on requested delays.
        /// </summary>
        protected const int MaxTimerDelay = 1000 / 30;

        public CefBrowserProcessHandler(Dispatcher dispatcher)
        {
            timer = new Timer
            {
                Interval = MaxTimerDelay,
                AutoReset = true

            };
            timer.Start();
            timer.Elapsed += TimerTick;

            this.dispatcher = dispatcher;
            this.dispatcher.ShutdownStarted += DispatcherShutdownStarted;
        }

        private void DispatcherShutdownStarted(object sender, EventArgs e)
        {
            //Stop the timer so no more message loop work is scheduled.
            if (timer != null)
            {
                timer.Stop();
            }
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // The System.Timers.Timer raises Elapsed on a thread-pool thread, so the CEF work is
            // marshalled onto the dispatcher thread.
            dispatcher.BeginInvoke(new Action(() => Cef.DoMessageLoopWork()), System.Windows.Threading.DispatcherPriority.Render);
        }

        protected void OnScheduleMessagePumpWork(int delay)
        {
            // Positive delays are left to the periodic timer, which fires within MaxTimerDelay
            // anyway.
            if (delay <= 0)
            {
                dispatcher.BeginInvoke(new Action(() => Cef.DoMessageLoopWork()), System.Windows.Threading.DispatcherPriority.Normal);
            }
        }

        public void Dispose()
        {
            if (dispatcher != null)
            {
                dispatcher.ShutdownStarted -= DispatcherShutdownStarted;
                dispatcher = null;
            }

            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        public void OnContextInitialized()
        {
            // no-op.
        }

        public void OnScheduleMessagePumpWork(long delay)
        {
            // For example, a request of 500 ms becomes 33 ms, while zero or negative values pass
            // through unchanged and cause immediate work.
            if (delay > MaxTimerDelay) // Just in case.
                delay = MaxTimerDelay;

            OnScheduleMessagePumpWork((int)delay);
        }
    }
}
