// Stand-in for the CAD host API: a parameter of an element, holding one value in memory. Setting a value
// needs an open transaction of the element's document and is recorded there as a modification.
using System;

namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private object m_value;

        /// <summary>Host-only: makes a parameter; elements hold them (Element.AddParameter).</summary>
        public Parameter(Element element, string name, BuiltInParameter builtIn, StorageType storageType, object value)
        {
            Element = element;
            Definition = new InternalDefinition(name, builtIn);
            StorageType = storageType;
            m_value = value;
        }

        public Element Element { get; private set; }
        public Definition Definition { get; private set; }
        public StorageType StorageType { get; private set; }
        /// <summary>
        /// This stub lets the host set IsReadOnly for its own data, while the host API only lets
        /// callers read it.
        /// </summary>
        public bool IsReadOnly { get; set; }
        public bool HasValue { get { return m_value != null; } }
        public ElementId Id
        {
            get
            {
                InternalDefinition d = Definition as InternalDefinition;
                // Any parameter that is not built in gets InvalidElementId here, while in the host
                // a project or shared parameter's Id is the id of its ParameterElement.
                return d != null && d.BuiltInParameter != BuiltInParameter.INVALID ? new ElementId(d.BuiltInParameter) : ElementId.InvalidElementId;
            }
        }

        public string AsString() { return StorageType == StorageType.String ? m_value as string : null; }
        public int AsInteger() { return StorageType == StorageType.Integer && m_value != null ? Convert.ToInt32(m_value) : 0; }
        public double AsDouble() { return StorageType == StorageType.Double && m_value != null ? Convert.ToDouble(m_value) : 0.0; }
        public ElementId AsElementId() { return StorageType == StorageType.ElementId ? (m_value as ElementId ?? ElementId.InvalidElementId) : ElementId.InvalidElementId; }

        public string AsValueString()
        {
            switch (StorageType)
            {
                // Gives the raw internal double in invariant culture, while the host's
                // AsValueString formats the value in the document's display units, so the strings
                // differ.
                case StorageType.Double: return AsDouble().ToString(System.Globalization.CultureInfo.InvariantCulture);
                case StorageType.Integer: return AsInteger().ToString(System.Globalization.CultureInfo.InvariantCulture);
                case StorageType.String: return AsString();
                case StorageType.ElementId:
                    {
                        ElementId id = AsElementId();
                        Element e = Element != null && Element.Document != null ? Element.Document.GetElement(id) : null;
                        return e != null ? e.Name : id.ToString();
                    }
                default: return null;
            }
        }

        public bool Set(string value) { return SetValue(StorageType.String, value); }
        public bool Set(int value) { return SetValue(StorageType.Integer, value); }
        public bool Set(double value) { return SetValue(StorageType.Double, value); }
        public bool Set(ElementId value) { return SetValue(StorageType.ElementId, value); }

        private bool SetValue(StorageType type, object value)
        {
            if (type != StorageType)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter's storage type is not " + type + ".");
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter is read-only.");
            Document doc = Element != null ? Element.Document : null;
            if (doc != null)
            {
                object old = m_value;
                doc.RecordModification(Element.Id, () => m_value = old);
            }
            m_value = value;
            return true;
        }

        /// <summary>Host-only: sets the value without a transaction (the host filling in its own data).</summary>
        public void HostSetValue(object value) { m_value = value; }
    }
}
