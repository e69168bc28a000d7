// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): one attribute value of an IFC instance, optionally tagged with its IFC defined type.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCData
    {
        private readonly object m_value;

        private IFCData(IFCDataPrimitiveType type, object value, string typeName)
        {
            PrimitiveType = type;
            m_value = value;
            TypeName = typeName;
        }

        public IFCDataPrimitiveType PrimitiveType { get; private set; }

        /// <summary>The IFC defined type the value is tagged with (e.g. IfcLengthMeasure), or null.</summary>
        public string TypeName { get; private set; }

        public bool HasValue { get { return m_value != null; } }

        public static IFCData CreateString(string value) { return new IFCData(IFCDataPrimitiveType.String, value, null); }
        public static IFCData CreateStringOfType(string value, string typeName) { return new IFCData(IFCDataPrimitiveType.String, value, typeName); }
        public static IFCData CreateDouble(double value) { return new IFCData(IFCDataPrimitiveType.Double, value, null); }
        public static IFCData CreateDoubleOfType(double value, string typeName) { return new IFCData(IFCDataPrimitiveType.Double, value, typeName); }
        public static IFCData CreateInteger(int value) { return new IFCData(IFCDataPrimitiveType.Integer, value, null); }
        public static IFCData CreateIntegerOfType(int value, string typeName) { return new IFCData(IFCDataPrimitiveType.Integer, value, typeName); }
        public static IFCData CreateBoolean(bool value) { return new IFCData(IFCDataPrimitiveType.Boolean, value, null); }
        public static IFCData CreateBooleanOfType(bool value, string typeName) { return new IFCData(IFCDataPrimitiveType.Boolean, value, typeName); }
        public static IFCData CreateLogical(IFCLogical value) { return new IFCData(IFCDataPrimitiveType.Logical, value, null); }
        public static IFCData CreateLogicalOfType(IFCLogical value, string typeName) { return new IFCData(IFCDataPrimitiveType.Logical, value, typeName); }
        public static IFCData CreateEnumeration(string value) { return new IFCData(IFCDataPrimitiveType.Enumeration, value, null); }
        public static IFCData CreateIFCAnyHandle(IFCAnyHandle value) { return new IFCData(IFCDataPrimitiveType.Instance, value, null); }
        public static IFCData CreateIFCAggregate(IFCAggregate value) { return new IFCData(IFCDataPrimitiveType.Aggregate, value, null); }

        public string AsString() { return m_value as string; }
        public double AsDouble() { return (double)m_value; }
        public int AsInteger() { return (int)m_value; }
        public IFCAnyHandle AsInstance() { return m_value as IFCAnyHandle; }
        public IFCAggregate AsAggregate() { return m_value as IFCAggregate; }

        /// <summary>STEP-like text of the value.</summary>
        public override string ToString()
        {
            string s;
            switch (PrimitiveType)
            {
                case IFCDataPrimitiveType.String: s = "'" + m_value + "'"; break;
                case IFCDataPrimitiveType.Double: s = ((double)m_value).ToString("0.0###########", CultureInfo.InvariantCulture); break;
                case IFCDataPrimitiveType.Boolean: s = (bool)m_value ? ".T." : ".F."; break;
                case IFCDataPrimitiveType.Logical: s = (IFCLogical)m_value == IFCLogical.True ? ".T." : (IFCLogical)m_value == IFCLogical.False ? ".F." : ".U."; break;
                case IFCDataPrimitiveType.Enumeration: s = "." + m_value + "."; break;
                case IFCDataPrimitiveType.Instance: s = "#" + ((IFCAnyHandle)m_value).StepId; break;
                default: s = Convert.ToString(m_value, CultureInfo.InvariantCulture); break;
            }
            return TypeName == null ? s : TypeName.ToUpperInvariant() + "(" + s + ")";
        }
    }
}
