// Stand-in for the CAD host API: an extensible-storage schema (a named set of typed fields under a GUID).
// Schemas made with SchemaBuilder.Finish are kept for the session and found again with Lookup.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> s_schemas = new Dictionary<Guid, Schema>();
        private readonly List<Field> m_fields = new List<Field>();

        internal Schema(Guid guid, string schemaName)
        {
            GUID = guid;
            SchemaName = schemaName;
        }

        public Guid GUID { get; private set; }
        public string SchemaName { get; private set; }

        public static Schema Lookup(Guid guid)
        {
            Schema schema;
            lock (s_schemas) return s_schemas.TryGetValue(guid, out schema) ? schema : null;
        }

        public Field GetField(string fieldName)
        {
            return m_fields.Find(f => f.FieldName == fieldName);
        }

        internal void AddField(Field field)
        {
            m_fields.Add(field);
        }

        internal static void Register(Schema schema)
        {
            lock (s_schemas)
            {
                if (s_schemas.ContainsKey(schema.GUID))
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException("A schema with GUID " + schema.GUID + " already exists.");
                s_schemas[schema.GUID] = schema;
            }
        }
    }
}
