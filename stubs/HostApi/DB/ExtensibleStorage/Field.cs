// Stand-in for the CAD host API: one typed field of an extensible-storage schema (one value, or an array
// of values taken and given as IList<ValueType>).
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Field
    {
        internal Field(Schema schema, string fieldName, Type valueType, bool isArray)
        {
            Schema = schema;
            FieldName = fieldName;
            ValueType = valueType;
            IsArray = isArray;
        }

        public Schema Schema { get; private set; }
        public string FieldName { get; private set; }
        public Type ValueType { get; private set; }
        internal bool IsArray { get; private set; }
    }
}
