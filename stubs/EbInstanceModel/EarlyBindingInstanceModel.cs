// Stand-in for the steel engine's early-binding instance model (EbInstanceModel): the current model, holding the instances by their numbers
// (Interval, 2*Interval, ... up to Index).
using System.Collections.Generic;

namespace EbInstanceModel
{
    public static class EarlyBindingInstanceModel
    {
        private static readonly Dictionary<uint, P21Instance> s_instances = new Dictionary<uint, P21Instance>();

        /// <summary>Step between two instance numbers.</summary>
        public static uint Interval { get; } = 1;

        /// <summary>Number of the last instance created.</summary>
        public static uint Index { get; private set; }

        internal static uint Add(P21Instance instance)
        {
            Index += Interval;
            s_instances[Index] = instance;
            return Index;
        }

        public static P21Instance Get(uint ein)
        {
            P21Instance instance;
            s_instances.TryGetValue(ein, out instance);
            return instance;
        }

        public static void Reset()
        {
            s_instances.Clear();
            Index = 0;
        }
    }
}
