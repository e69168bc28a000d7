// Stand-in for the CAD host API: one typed field of an extensible-storage schema.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Field
    {
        internal Field(Schema schema, string fieldName, Type valueType)
        {
            Schema = schema;
            FieldName = fieldName;
            ValueType = valueType;
        }

        public Schema Schema { get; private set; }
        public string FieldName { get; private set; }
        public Type ValueType { get; private set; }
    }
}
