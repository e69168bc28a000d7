// Stand-in for the CAD host API: the registry of updaters. When a transaction commits, the host runs each
// updater (by priority) whose triggers match the elements the transaction added or deleted; the updater
// runs inside the transaction, so its own changes are part of it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class UpdaterRegistry
    {
        private class Registration
        {
            public IUpdater Updater;
            public readonly List<Tuple<ElementFilter, ChangeType>> Triggers = new List<Tuple<ElementFilter, ChangeType>>();
        }

        private static readonly List<Registration> s_updaters = new List<Registration>();

        public static void RegisterUpdater(IUpdater updater, bool isOptional)
        {
            if (updater == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("updater");
            lock (s_updaters)
            {
                if (s_updaters.Any(r => r.Updater.GetUpdaterId().Equals(updater.GetUpdaterId())))
                    throw new Autodesk.Revit.Exceptions.ArgumentException("An updater with this id is already registered.", "updater");
                s_updaters.Add(new Registration { Updater = updater });
            }
        }

        public static void AddTrigger(UpdaterId id, ElementFilter filter, ChangeType change)
        {
            lock (s_updaters)
            {
                Registration r = s_updaters.FirstOrDefault(u => u.Updater.GetUpdaterId().Equals(id));
                if (r == null)
                    throw new Autodesk.Revit.Exceptions.ArgumentException("The updater is not registered.", "id");
                r.Triggers.Add(Tuple.Create(filter, change));
            }
        }

        /// <summary>Host-side: runs the matching updaters for a committing transaction. Deleted elements are
        /// matched against the filters as they were before the deletion.</summary>
        internal static void ExecuteUpdaters(Document document, ICollection<ElementId> added, ICollection<ElementId> deleted)
        {
            List<Registration> updaters;
            lock (s_updaters)
                updaters = s_updaters.OrderBy(r => (int)r.Updater.GetChangePriority()).ToList();

            foreach (Registration r in updaters)
            {
                HashSet<ElementId> matchedAdded = new HashSet<ElementId>(), matchedDeleted = new HashSet<ElementId>();
                foreach (Tuple<ElementFilter, ChangeType> trigger in r.Triggers)
                {
                    if ((trigger.Item2.HostKinds & ChangeType.Kinds.Addition) != 0)
                        foreach (ElementId id in added)
                            if (trigger.Item1.PassesFilter(document.GetElement(id)))
                                matchedAdded.Add(id);
                    if ((trigger.Item2.HostKinds & ChangeType.Kinds.Deletion) != 0)
                        foreach (ElementId id in deleted)
                            if (trigger.Item1.PassesFilter(document.GetDeletedElement(id)))
                                matchedDeleted.Add(id);
                }
                if (matchedAdded.Count + matchedDeleted.Count > 0)
                    r.Updater.Execute(new UpdaterData(document, matchedAdded, matchedDeleted));
            }
        }
    }
}
