// Stand-in for the CAD host API: the id of an element in a document (an integer value).
using System;

namespace Autodesk.Revit.DB
{
    public class ElementId : IComparable<ElementId>, IEquatable<ElementId>
    {
        private readonly long m_value;

        public ElementId(int id) { m_value = id; }
        public ElementId(long id) { m_value = id; }
        public ElementId(BuiltInCategory id) { m_value = (int)id; }
        public ElementId(BuiltInParameter id) { m_value = (int)id; }

        public static ElementId InvalidElementId { get { return new ElementId(-1); } }

        public int IntegerValue { get { return (int)m_value; } }
        public long Value { get { return m_value; } }

        public int Compare(ElementId id) { return CompareTo(id); }
        public int CompareTo(ElementId other) { return other == null ? 1 : m_value.CompareTo(other.m_value); }
        public bool Equals(ElementId other) { return !ReferenceEquals(other, null) && other.m_value == m_value; }
        public override bool Equals(object obj) { return Equals(obj as ElementId); }
        public override int GetHashCode() { return m_value.GetHashCode(); }
        public override string ToString() { return m_value.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public static bool operator ==(ElementId left, ElementId right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return false;
            return left.m_value == right.m_value;
        }
        public static bool operator !=(ElementId left, ElementId right) { return !(left == right); }
        public static bool operator <(ElementId left, ElementId right) { return left.m_value < right.m_value; }
        public static bool operator >(ElementId left, ElementId right) { return left.m_value > right.m_value; }
        public static bool operator <=(ElementId left, ElementId right) { return left.m_value <= right.m_value; }
        public static bool operator >=(ElementId left, ElementId right) { return left.m_value >= right.m_value; }
    }
}
