// Stand-in for the CAD host API: the values of one schema's fields, stored on an element
// (Element.SetEntity / GetEntity). Get of a field not set gives the type's default value.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Entity
    {
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        public Entity()
        {
        }

        public Entity(Schema schema)
        {
            if (schema == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("schema");
            Schema = schema;
        }

        public Entity(Entity other)
        {
            Schema = other.Schema;
            foreach (KeyValuePair<string, object> kv in other.m_values)
                m_values[kv.Key] = kv.Value;
        }

        public Schema Schema { get; private set; }

        public bool IsValid()
        {
            return Schema != null;
        }

        /// <summary>
        /// Get and Set accept float, double, XYZ and UV fields without a unit in this stub, while
        /// the host requires a unit argument for them.
        /// </summary>
        public T Get<T>(Field field)
        {
            return Get<T>(CheckField(field, typeof(T)).FieldName);
        }

        public T Get<T>(string fieldName)
        {
            Field field = CheckField(Schema == null ? null : Schema.GetField(fieldName), typeof(T));
            object value;
            return m_values.TryGetValue(field.FieldName, out value) ? (T)value : default(T);
        }

        public void Set<T>(Field field, T value)
        {
            Set(CheckField(field, typeof(T)).FieldName, value);
        }

        public void Set<T>(string fieldName, T value)
        {
            Field field = CheckField(Schema == null ? null : Schema.GetField(fieldName), typeof(T));
            m_values[field.FieldName] = value;
        }

        private Field CheckField(Field field, Type requested)
        {
            if (!IsValid())
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The entity is not valid.");
            if (field == null || field.Schema != Schema)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The field does not belong to the entity's schema.", "field");
            Type held = field.IsArray ? typeof(IList<>).MakeGenericType(field.ValueType) : field.ValueType;
            if (held != requested)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The field holds " + held + ", not " + requested + ".");
            return field;
        }
    }
}
