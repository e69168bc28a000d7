using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB.IFC;
using EbInstanceModel;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    /// <summary>
    /// Converts select wrappers and defined-type values. A select holding an entity is converted
    /// by that entity's own converter (the most specific ToIFCAnyHandle overload for its type);
    /// a select holding a defined-type value becomes IFCData tagged with the defined type's name.
    /// </summary>
    public static class SelectConverter
    {
        private static Dictionary<Type, MethodInfo> converters;

        /// <summary>
        /// The public static ToIFCAnyHandle converters of this assembly, keyed by the entity type
        /// they take as first parameter.
        /// </summary>
        private static Dictionary<Type, MethodInfo> Converters
        {
            get
            {
                if (converters == null)
                {
                    var found = new Dictionary<Type, MethodInfo>();
                    foreach (var type in typeof(SelectConverter).Assembly.GetTypes().Where(t => t.IsClass && t.IsAbstract && t.IsSealed))
                    {
                        foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == "ToIFCAnyHandle" && m.ReturnType == typeof(IFCAnyHandle)))
                        {
                            var parameters = method.GetParameters();
                            if (parameters.Length == 0 || !typeof(P21Instance).IsAssignableFrom(parameters[0].ParameterType))
                                continue;
                            if (parameters.Skip(1).Any(p => p.ParameterType != typeof(string)))
                                continue;
                            MethodInfo existing;
                            // With two converters for one type, the one with fewer parameters wins.
                            if (!found.TryGetValue(parameters[0].ParameterType, out existing) || existing.GetParameters().Length > parameters.Length)
                                found[parameters[0].ParameterType] = method;
                        }
                    }
                    converters = found;
                }
                return converters;
            }
        }

        /// <summary>
        /// Converts an entity through the converter of its own type, or of its nearest base type
        /// that has one. Extra string parameters (a GUID) are passed as null.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(P21Instance instance)
        {
            if (instance == null)
                return null;
            for (Type type = instance.GetType(); type != null && type != typeof(P21Instance); type = type.BaseType)
            {
                MethodInfo method;
                if (Converters.TryGetValue(type, out method))
                {
                    var args = new object[method.GetParameters().Length];
                    args[0] = instance;
                    try
                    {
                        return (IFCAnyHandle)method.Invoke(null, args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The handle of the entity the select holds; null when it is empty or holds a value.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this SELECT select)
        {
            if (select == null)
                return null;
            return ToIFCAnyHandle(select.Value as P21Instance);
        }

        /// <summary>
        /// A colour select gives the colour's handle, or the factor as a boxed double.
        /// </summary>
        public static object ToIFCAnyHandle(IfcColourOrFactor colour)
        {
            if (colour == null || colour.Value == null)
                return null;
            if (colour.Value is P21Instance)
                return ToIFCAnyHandle((P21Instance)colour.Value);
            var real = colour.Value as REAL;
            return real == null ? null : (object)real.Value;
        }

        /// <summary>
        /// A hatch line distance gives the repeat factor's handle, or the scaled distance as a
        /// boxed double.
        /// </summary>
        public static object ToIFCData(this IfcHatchLineDistanceSelect distance)
        {
            if (distance == null || distance.Value == null)
                return null;
            if (distance.Value is P21Instance)
                return ToIFCAnyHandle((P21Instance)distance.Value);
            var real = distance.Value as REAL;
            return real == null ? null : (object)Utils.ToScaledLength(real.Value);
        }

        /// <summary>
        /// One IFCData for the select: an entity reference or a typed value. Null when the select
        /// is empty, its entity does not convert, or its value is a list.
        /// </summary>
        public static IFCData ToIFCData(this SELECT select)
        {
            if (select == null || select.Value == null)
                return null;
            if (select.Value is P21Instance)
            {
                var handle = ToIFCAnyHandle((P21Instance)select.Value);
                return handle == null ? null : IFCData.CreateIFCAnyHandle(handle);
            }
            var value = select.Value as BaseType;
            return value == null ? null : value.ToIFCData();
        }

        /// <summary>
        /// The select as a list of IFCData. isList tells whether the value is an aggregate (such
        /// as a complex number), whose items are all returned; otherwise the list has one item.
        /// With isSpan the value is written as a positive length measure, scaled like a length.
        /// </summary>
        public static List<IFCData> ToIFCData(this SELECT select, out bool isList, bool isSpan = false)
        {
            isList = false;
            if (select == null || select.Value == null)
                return null;
            var value = select.Value;
            if (value is IfcComplexNumber)
            {
                isList = true;
                return ((IfcComplexNumber)value).Value.Select(x => IFCData.CreateDoubleOfType(x, "IfcComplexNumber")).ToList();
            }
            if (value is IfcCompoundPlaneAngleMeasure)
            {
                isList = true;
                return ((IfcCompoundPlaneAngleMeasure)value).Value.Select(x => IFCData.CreateIntegerOfType(x, "IfcCompoundPlaneAngleMeasure")).ToList();
            }
            IFCData data;
            if (isSpan && value is REAL)
                data = IFCData.CreateDoubleOfType(Utils.ToScaledLength(((REAL)value).Value), "IfcPositiveLengthMeasure");
            else
                data = ToIFCData(select);
            return data == null ? null : new List<IFCData> { data };
        }

        /// <summary>
        /// A defined-type or enumeration value as IFCData tagged with its type name. Lengths,
        /// areas and volumes are scaled to the export units. Null for values it cannot hold.
        /// </summary>
        public static IFCData ToIFCData(this BaseType value)
        {
            if (value == null)
                return null;
            string typeName = value.GetType().Name;
            if (value is REAL)
            {
                double d = ((REAL)value).Value;
                switch (typeName)
                {
                    case "IfcLengthMeasure":
                    case "IfcPositiveLengthMeasure":
                        d = Utils.ToScaledLength(d);
                        break;
                    case "IfcAreaMeasure":
                        d = Utils.ToScaledArea(d);
                        break;
                    case "IfcVolumeMeasure":
                        d = Utils.ToScaledVolume(d);
                        break;
                }
                return value.GetType() == typeof(REAL) ? IFCData.CreateDouble(d) : IFCData.CreateDoubleOfType(d, typeName);
            }
            if (value is INTEGER)
                return value.GetType() == typeof(INTEGER) ? IFCData.CreateInteger(((INTEGER)value).Value) : IFCData.CreateIntegerOfType(((INTEGER)value).Value, typeName);
            if (value is STRING)
            {
                if (((STRING)value).Value == null)
                    return null;
                return value.GetType() == typeof(STRING) ? IFCData.CreateString(((STRING)value).Value) : IFCData.CreateStringOfType(((STRING)value).Value, typeName);
            }
            if (value is BOOLEAN)
                return value.GetType() == typeof(BOOLEAN) ? IFCData.CreateBoolean(((BOOLEAN)value).Value) : IFCData.CreateBooleanOfType(((BOOLEAN)value).Value, typeName);
            if (value is LOGICAL)
                return value.GetType() == typeof(LOGICAL) ? IFCData.CreateLogical(((LOGICAL)value).ToIFCLogical()) : IFCData.CreateLogicalOfType(((LOGICAL)value).ToIFCLogical(), typeName);
            return value.ToIFCEnumeration();
        }

        /// <summary>
        /// The specular exponent or roughness as a typed value; null when the select is empty.
        /// </summary>
        public static IFCData ToValue(IfcSpecularHighlightSelect highlight)
        {
            return ToIFCData((SELECT)highlight);
        }
    }
}
