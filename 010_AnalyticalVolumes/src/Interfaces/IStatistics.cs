using System;

namespace AnalyticalVolumes.Interfaces
{
	/// <summary>
	/// Contains statistics about the algorithms used by Analytical Volumes.
	/// </summary>
	public interface IStatistics
	{
		/// <summary>
		/// Gets or sets a number customized for each statistic.
		/// Used as an internal counter (i.e., Statistics_Logger).
		/// </summary>
		int Count { get; set; }

		/// <summary>
		/// Logs the provided text.
		/// </summary>
		/// <param name="msg">The message to log.</param>
		void Log(String msg);

		/// <summary>
		/// Starts a stop-watch timer, returning an identifier for future access to the timer.
		/// </summary>
		/// <returns>The timer ID.</returns>
		int StartTimer();

		/// <summary>
		/// Returns the number of ticks elapsed by the specified timer.
		/// </summary>
		/// <param name="timerId">The timer ID.</param>
		/// <returns>The number of ticks.</returns>
		long ElapsedTicks(int timerId);

		/// <summary>
		/// Ends the stop-watch timer.
		/// </summary>
		/// <param name="timerId">The timer ID.</param>
		/// <returns>How long the timer ran for.</returns>
		TimeSpan EndTimer(int timerId);

		/// <summary>
		/// Returns the number of ticks accumulated by the timer.
		/// </summary>
		long AggregatedTicks { get; }

		/// <summary>
		/// Adds a value to an internal accumulator.
		/// </summary>
		void Accumulate(string AccumulatorName, double value);

		/// <summary>
		/// Dumps the internal accumulator.
		/// </summary>
		void LogAccumulators();

		/// <summary>
		/// Returns the amount of memory allocated by .Net during the last profiled execution.
		/// </summary>
		long AggregatedMemoryAllocated { get; }

		/// <summary>
		/// Starts the tracking the memory allocated by .Net on behalf of the CLR.
		/// </summary>
		void StartMemoryAllocationTracking();

		/// <summary>
		/// Ends the tracking of memory allocated by .Net on behalf of the CLR.
		/// </summary>
		/// <returns>The amount of memory allocated in bytes.</returns>
		long EndMemoryAllocationTracking();
	}

	/// <summary>
	/// Receives user-facing log, info, warning and error messages.
	/// </summary>
	public interface IUserMessageTarget
	{
		void Log(string strMessage);

		/// <summary>
		/// Normal debug message.
		/// </summary>
		/// <param name="strMessage">The message.</param>
		void Info(string strMessage);
		/// <summary>
		/// The owner and date overloads attach a responsible person and a date to the message, as
		/// the warnings in the algorithms do.
		/// </summary>
		void Info(string strMessage, string strOwner, string strDate);

		/// <summary>
		/// Warning (typically non-fatal) error level message.
		/// </summary>
		/// <param name="strMessage">The message.</param>
		void Warn(string strMessage);
		/// <summary>
		/// Warnings here are usually followed by the caller returning false, but the message itself
		/// does not stop processing.
		/// </summary>
		void Warn(string strMessage, string strOwner, string strDate);

		/// <summary>
		/// non-fatal error message
		/// </summary>
		/// <param name="strMessage">The message.</param>
		void Error(string strMessage);
		/// <summary>
		/// Error with owner and date, the same as the owner and date overloads above.
		/// </summary>
		void Error(string strMessage, string strOwner, string strDate);
	}
}
