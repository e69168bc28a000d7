// Stand-in for the CAD host API: defines an extensible-storage schema; Finish registers it for the session.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private static readonly HashSet<Type> s_simpleTypes = new HashSet<Type>
        {
            typeof(bool), typeof(byte), typeof(short), typeof(int), typeof(float), typeof(double),
            typeof(ElementId), typeof(Guid), typeof(string), typeof(XYZ), typeof(UV), typeof(Entity)
        };

        private readonly Guid m_guid;
        private readonly List<Tuple<string, Type, bool>> m_fields = new List<Tuple<string, Type, bool>>();
        private string m_name;

        public SchemaBuilder(Guid guid)
        {
            if (Schema.Lookup(guid) != null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("A schema with this GUID already exists.", "guid");
            m_guid = guid;
        }

        public SchemaBuilder SetSchemaName(string schemaName)
        {
            m_name = schemaName;
            return this;
        }

        public FieldBuilder AddSimpleField(string fieldName, Type fieldType)
        {
            return AddField(fieldName, fieldType, false);
        }

        public FieldBuilder AddArrayField(string fieldName, Type fieldType)
        {
            return AddField(fieldName, fieldType, true);
        }

        private FieldBuilder AddField(string fieldName, Type fieldType, bool isArray)
        {
            // Only empty and repeated names are rejected here, while the host also rejects field
            // names that are not acceptable identifiers.
            if (string.IsNullOrEmpty(fieldName) || m_fields.Exists(f => f.Item1 == fieldName))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The field name is empty or already used.", "fieldName");
            if (!s_simpleTypes.Contains(fieldType))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The type " + fieldType + " is not a supported field type.", "fieldType");
            m_fields.Add(Tuple.Create(fieldName, fieldType, isArray));
            return new FieldBuilder(new Field(null, fieldName, fieldType, isArray));
        }

        public Schema Finish()
        {
            // Only a missing name is rejected here, while the host also rejects schema names that
            // are not acceptable identifiers.
            if (string.IsNullOrEmpty(m_name))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The schema has no name.");
            Schema schema = new Schema(m_guid, m_name);
            foreach (Tuple<string, Type, bool> f in m_fields)
                schema.AddField(new Field(schema, f.Item1, f.Item2, f.Item3));
            Schema.Register(schema);
            return schema;
        }
    }
}
