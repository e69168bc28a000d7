// Stand-in for the visual-programming host: the queue of tasks (runs) of a model. Tasks are run in order by
// ProcessTasks; HasPendingTasks is true while any is queued or running.
using System;
using System.Collections.Generic;

namespace Dynamo.Scheduler
{
    public class DynamoScheduler
    {
        private readonly Queue<Action> m_tasks = new Queue<Action>();
        private int m_running;

        public bool HasPendingTasks
        {
            get { lock (m_tasks) return m_tasks.Count > 0 || m_running > 0; }
        }

        public void ScheduleForExecution(Action task)
        {
            lock (m_tasks) m_tasks.Enqueue(task);
        }

        /// <summary>Runs the queued tasks one after the other.</summary>
        public void ProcessTasks()
        {
            while (true)
            {
                Action task;
                lock (m_tasks)
                {
                    if (m_tasks.Count == 0)
                        return;
                    task = m_tasks.Dequeue();
                    m_running++;
                }
                try { task(); }
                finally { lock (m_tasks) m_running--; }
            }
        }
    }
}
