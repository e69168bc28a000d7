// Stand-in for the host's open IFC exporter library (Revit.IFC.Common.Utility): creating IFC instances and setting their attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;

namespace Revit.IFC.Common.Utility
{
    public class IFCAnyHandleUtil
    {
        public static IFCAnyHandle CreateInstance(IFCFile file, IFCEntityType type)
        {
            if (file == null)
                throw new ArgumentNullException("file");
            return file.CreateInstance(type.ToString());
        }

        public static bool IsNullOrHasNoValue(IFCAnyHandle handle)
        {
            return handle == null || !handle.HasValue;
        }

        private static void Check(IFCAnyHandle handle)
        {
            if (IsNullOrHasNoValue(handle))
                throw new ArgumentException("Invalid handle.", "handle");
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, IFCData value)
        {
            Check(handle);
            handle.SetAttribute(name, value);
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, string value)
        {
            if (value != null)
                SetAttribute(handle, name, IFCData.CreateString(value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, double value)
        {
            SetAttribute(handle, name, IFCData.CreateDouble(value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, double? value)
        {
            if (value.HasValue)
                SetAttribute(handle, name, IFCData.CreateDouble(value.Value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, int value)
        {
            SetAttribute(handle, name, IFCData.CreateInteger(value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, int? value)
        {
            if (value.HasValue)
                SetAttribute(handle, name, IFCData.CreateInteger(value.Value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, bool value)
        {
            SetAttribute(handle, name, IFCData.CreateBoolean(value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, IFCLogical value)
        {
            SetAttribute(handle, name, IFCData.CreateLogical(value));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, IFCAnyHandle value)
        {
            if (value != null)
                SetAttribute(handle, name, IFCData.CreateIFCAnyHandle(value));
        }

        private static void SetAggregate<T>(IFCAnyHandle handle, string name, IEnumerable<T> values, Func<T, IFCData> make)
        {
            if (values == null)
                return;
            var aggregate = new IFCAggregate();
            foreach (var v in values)
                aggregate.Add(make(v));
            SetAttribute(handle, name, IFCData.CreateIFCAggregate(aggregate));
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, ICollection<IFCAnyHandle> values)
        {
            SetAggregate(handle, name, values, IFCData.CreateIFCAnyHandle);
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, List<IFCData> values)
        {
            SetAggregate(handle, name, values, v => v);
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, List<double> values)
        {
            SetAggregate(handle, name, values, IFCData.CreateDouble);
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, List<int> values)
        {
            SetAggregate(handle, name, values, IFCData.CreateInteger);
        }

        public static void SetAttribute(IFCAnyHandle handle, string name, List<string> values)
        {
            SetAggregate(handle, name, values, IFCData.CreateString);
        }

        public static IFCData GetAttribute(IFCAnyHandle handle, string name)
        {
            Check(handle);
            return handle.GetAttribute(name);
        }

        public static IFCAnyHandle GetInstanceAttribute(IFCAnyHandle handle, string name)
        {
            var d = GetAttribute(handle, name);
            return d == null ? null : d.AsInstance();
        }
    }
}
