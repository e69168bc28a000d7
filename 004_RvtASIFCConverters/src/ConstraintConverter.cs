/*
 * Turns IFC2X3 constraints into entity instances in the exporter's EDM file. Each overload returns
 * a handle already cached under the object's EIN. Otherwise the base overload routes objectives
 * and metrics to their own overloads by runtime type and creates a plain constraint entity for
 * anything else. Every path ends with the shared helper that writes the common constraint
 * attributes, and the handle is cached only after that. Enumerations go through EnumsConverters
 * and select-typed values through SelectConverter.
 */
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;
using Autodesk.Revit.DB.IFC;
using RvtAS_IFC;

namespace RvtAS_IFC.Converters
{
    public static class ConstraintConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcConstraint constraint)
        {
            var handle = ASExporter.GetHandleFromCache(constraint.EIN);
            if (handle != null) return handle;

            // Subtype checks come before anything is created, so an objective or metric is never
            // also written as a plain constraint.
            if (constraint is IFC2X3.IfcObjective)
                return ((IFC2X3.IfcObjective)constraint).ToIFCAnyHandle();

            if (constraint is IFC2X3.IfcMetric)
                return ((IFC2X3.IfcMetric)constraint).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcConstraint);

            constraint.SetConstraint(handle);

            ASExporter.RegisterToCache(constraint.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcObjective obj)
        {
            var handle = ASExporter.GetHandleFromCache(obj.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcObjective);

            // Benchmark and result values are converted by this class's own overload, chosen by
            // the property's static type, so a value already exported is taken from the cache; a
            // null property yields no attribute.
            var benchmarkValues = obj.BenchmarkValues != null ? ToIFCAnyHandle(obj.BenchmarkValues) : null;
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(benchmarkValues))
                IFCAnyHandleUtil.SetAttribute(handle, "BenchmarkValues", benchmarkValues);

            var resultValues = obj.ResultValues != null ? ToIFCAnyHandle(obj.ResultValues) : null;
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(resultValues))
                IFCAnyHandleUtil.SetAttribute(handle, "ResultValues", resultValues);

            // Enumerations are translated by EnumsConverters rather than written as read.
            if (obj.ObjectiveQualifier != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ObjectiveQualifier", EnumsConverters.ToIFCEnumeration(obj.ObjectiveQualifier));
            if (obj.UserDefinedQualifier != null)
                IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedQualifier", obj.UserDefinedQualifier.Value);

            obj.SetConstraint(handle);

            ASExporter.RegisterToCache(obj.EIN, handle);

            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcMetric metric)
        {
            var handle = ASExporter.GetHandleFromCache(metric.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcMetric);

            if (metric.Benchmark != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Benchmark", EnumsConverters.ToIFCEnumeration(metric.Benchmark));

            if (metric.ValueSource != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ValueSource", metric.ValueSource.Value);

            // DataValue
            var data = SelectConverter.ToIFCData(metric.DataValue);
            // DataValue is converted with SelectConverter.ToIFCData rather than ToIFCAnyHandle,
            // and only a null result is skipped before writing.
            if (data != null)
                IFCAnyHandleUtil.SetAttribute(handle, "DataValue", data);

            metric.SetConstraint(handle);

            ASExporter.RegisterToCache(metric.EIN, handle);

            return handle;
        }

        /// <summary>
        /// Writes the attributes that every constraint kind shares; each overload calls it last,
        /// just before caching.
        /// </summary>
        private static void SetConstraint(this IFC2X3.IfcConstraint constraint, IFCAnyHandle handle)
        {
            if (constraint.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", constraint.Name.Value);
            if (constraint.Description != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Description", constraint.Description.Value);
            if (constraint.ConstraintGrade != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ConstraintGrade", EnumsConverters.ToIFCEnumeration(constraint.ConstraintGrade));
            if (constraint.ConstraintSource != null)
                IFCAnyHandleUtil.SetAttribute(handle, "ConstraintSource", constraint.ConstraintSource.Value);

            // CreatingActor
            var author = SelectConverter.ToIFCAnyHandle(constraint.CreatingActor);
            // CreatingActor and CreationTime are select-typed references converted through
            // SelectConverter; each is attached only when a handle with a value results.
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(author))
                IFCAnyHandleUtil.SetAttribute(handle, "CreatingActor", author);

            // CreationTime
            var creationTime = SelectConverter.ToIFCAnyHandle(constraint.CreationTime);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(creationTime))
                IFCAnyHandleUtil.SetAttribute(handle, "CreationTime", creationTime);

            // UserDefinedGrade is written whenever present, independent of ConstraintGrade.
            if (constraint.UserDefinedGrade != null)
                IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedGrade", constraint.UserDefinedGrade.Value);
        }
    }
}
