// Stand-in for the CAD host API: an add-in's binding to a host command. The host raises CanExecute to
// ask whether the command is enabled and Executed to run it (UIApplication.RunCommand).
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class AddInCommandBinding
    {
        private static readonly Dictionary<int, AddInCommandBinding> s_bindings = new Dictionary<int, AddInCommandBinding>();

        private AddInCommandBinding(RevitCommandId id) { RevitCommandId = id; }

        public RevitCommandId RevitCommandId { get; private set; }

        public event EventHandler<CanExecuteEventArgs> CanExecute;
        public event EventHandler<ExecutedEventArgs> Executed;

        internal static AddInCommandBinding Create(RevitCommandId id)
        {
            lock (s_bindings)
            {
                if (s_bindings.ContainsKey(id.Id))
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException("The command " + id.Name + " is already bound.");
                AddInCommandBinding b = new AddInCommandBinding(id);
                s_bindings[id.Id] = b;
                return b;
            }
        }

        internal static AddInCommandBinding Find(RevitCommandId id)
        {
            AddInCommandBinding b;
            lock (s_bindings) return s_bindings.TryGetValue(id.Id, out b) ? b : null;
        }

        /// <summary>Raises CanExecute; with no handler the command stays enabled (the host's own state).</summary>
        internal bool RaiseCanExecute(object sender, CanExecuteEventArgs args)
        {
            if (CanExecute == null)
                return true;
            CanExecute(sender, args);
            return args.CanExecute;
        }

        /// <summary>Raises Executed.</summary>
        internal void RaiseExecuted(object sender, ExecutedEventArgs args)
        {
            if (Executed != null)
                Executed(sender, args);
        }
    }
}
