/*
 * Counts and traces log messages, times code sections with numbered timers, measures heap growth
 * and keeps named running sums. StartTimer stores a start tick under a new id, and ElapsedTicks or
 * EndTimer read it back, so a timer must be started first. EndTimer also adds its span to
 * AggregatedTicks and drops the id. StartMemoryAllocationTracking must be called before
 * EndMemoryAllocationTracking, whose results add up in AggregatedMemoryAllocated. Accumulators are
 * created on first use by name and printed through Log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using AnalyticalVolumes.Interfaces;

namespace AnalyticalVolumes
{
    public class MinStatistics : IStatistics               // a minimum IStatistics
    {
        private static readonly string AVHdr = "--- AV: ---";

        public long AggregatedTicks { get; private set; }
        public long AggregatedMemoryAllocated { get; private set; }
        public int Count { get; set; }

        private int nextTimerId = 0;
        private Dictionary<int, long> startTimes = new Dictionary<int, long>();
        private long memoryBeforeAllocation;
        private List<Accumulator> _Accumulators = new List<Accumulator>();

        public MinStatistics()          // constructor
        {
            Count = 0;
        }

        public virtual void Log(string msg)
        {
            // Count counts every message, including each line written by LogAccumulators.
            ++Count;
            Trace.WriteLine(AVHdr + msg);
        }

        public int StartTimer()
        {
            // The counter is incremented before use, so ids start at 1 and each call gets a fresh
            // key that Add cannot find already present.
            startTimes.Add(++nextTimerId, DateTime.Now.Ticks);
            return nextTimerId;
        }

        public long ElapsedTicks(int timerId)
        {
            // An id that was never started, or was already ended, makes the dictionary indexer
            // throw KeyNotFoundException.
            return DateTime.Now.Ticks - startTimes[timerId];
        }

        public TimeSpan EndTimer(int timerId)
        {
            long ticks = ElapsedTicks(timerId);
            AggregatedTicks += ticks;
            TimeSpan spanElapsed = new TimeSpan(ticks);
            // The entry is removed only after the ticks are read, so a second EndTimer on the same
            // id throws.
            startTimes.Remove(timerId);
            return spanElapsed;
        }

        public void StartMemoryAllocationTracking()
        {
            // Collecting first keeps already-dead objects out of the baseline; the end reading
            // does not collect, so the difference can include garbage made in between, or be
            // negative if a collection ran.
            GC.Collect();
            memoryBeforeAllocation = GC.GetTotalMemory(false);
        }

        public long EndMemoryAllocationTracking()
        {
            long memoryAfterAllocation = GC.GetTotalMemory(false);
            long memoryAllocated = memoryAfterAllocation - memoryBeforeAllocation;
            AggregatedMemoryAllocated += memoryAllocated;
            return memoryAllocated;
        }

        public List<Accumulator> Accumulators { get { return _Accumulators; } }

        public Accumulator GetAccumulator(string name)
        {
            // This is a linear search by exact name, and the first match wins; an unknown name
            // adds a new accumulator starting at 0.0, so Accumulate never fails on a new name.
            for (int i = 0; i < _Accumulators.Count; i++)
            {
                if (_Accumulators[i].Name == name)
                {
                    return _Accumulators[i];
                }
            }
            Accumulator accumulator = new Accumulator(name);
            _Accumulators.Add(accumulator);
            return accumulator;
        }

        public void Accumulate(string AccumulatorName, double value)
        {
            GetAccumulator(AccumulatorName).Value += value;
        }

        public void LogAccumulators()
        {
            foreach (Accumulator a in Accumulators)
            {
                Log(a.ToString());
            }
        }

        public class Accumulator
        {
            public string Name;

            public Accumulator(string Name)
            {
                this.Name = Name;
                FormatString = "  {0} = {1}";
                Value = 0.0;
            }

            public override string ToString()     // used by LogAccumulators
            {
                return string.Format(FormatString, Name, Value);
            }

            public string FormatString { get; set; }

            public double Value { get; set; }
        }
    }
}
