/*
 * Converts IFC2X3 date, time, time-zone offset and time-series objects into IFCAnyHandle instances
 * in ASExporter.EDMFile, using the same cache-first pattern keyed by each source object's EIN. A
 * conversion walks down the object graph. A date-and-time converts its date through
 * OtherConverters and its local time here, and a local time converts its zone offset. A time
 * series converts its values, and converts its select-typed start, end and unit through
 * SelectConverter. Base-type overloads dispatch to the regular or irregular subtype, and one
 * private helper, called on every time-series path before registration, writes the shared
 * IfcTimeSeries attributes.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;
using RvtAS_IFC;
using EbInstanceModel;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    /// <summary>
    ///  A static class that provides methods to convert the IFC2X3 DateAndTime Objects to the Revit Entity
    /// </summary>
    public static class DateAndTimeConverter
    {
        /// <summary>
        /// Creates a IFC handle from a IFC DateAndTime class
        /// </summary>
        /// <param name="date">The IfcDateAndTime </param>
        /// <returns>A IfcDateAndTime Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcDateAndTime date)
        {
            // A non-null handle here means this IfcDateAndTime was already written under the same
            // EIN, so it is reused rather than duplicated.
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(date.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDateAndTime);
            if (date.DateComponent != null)
            {
                // DateComponent goes through OtherConverters rather than an overload in this
                // class; the attribute is set only when a usable handle comes back.
                IFCAnyHandle handle = OtherConverters.ToIFCAnyHandle(date.DateComponent);
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "DateComponent", handle);
            }
            if (date.TimeComponent != null)
            {
                // Shared local times are converted once: if two IfcDateAndTime objects point at
                // the same IfcLocalTime, the second call returns the handle cached under its EIN,
                // so both reference one instance.
                IFCAnyHandle handle = date.TimeComponent.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "TimeComponent", handle);
            }

            ASExporter.RegisterToCache(date.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Creates a IfcLocalTime handle from a IfcLocalTime class 
        /// </summary>
        /// <param name="time">The IfcLocalTime object</param>
        /// <returns>A IfcLocalTime Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcLocalTime time)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(time.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcLocalTime);
            // Each component is optional and copied only when present, so a time with just an hour
            // gives an instance whose minute, second and daylight-saving attributes stay unset.
            if (time.HourComponent != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "HourComponent", time.HourComponent.Value);
            if (time.MinuteComponent != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "MinuteComponent", time.MinuteComponent.Value);
            if (time.SecondComponent != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "SecondComponent", time.SecondComponent.Value);
            if (time.Zone != null)
            {
                // The zone is converted recursively and may already be cached, which lets many
                // local times share one offset instance.
                IFCAnyHandle handle = time.Zone.ToIFCAnyHandle();
                if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "Zone", handle);
            }
            if (time.DaylightSavingOffset != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "DaylightSavingOffset", time.DaylightSavingOffset.Value);

            ASExporter.RegisterToCache(time.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Creates a IfcCoordinatedUniversalTimeOffset handle from a IfcCoordinatedUniversalTimeOffset class 
        /// </summary>
        /// <param name="zone">The IfcCoordinatedUniversalTimeOffset object</param>
        /// <returns>A IfcCoordinatedUniversalTimeOffset Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcCoordinatedUniversalTimeOffset zone)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(zone.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCoordinatedUniversalTimeOffset);
            if (zone.HourOffset != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "HourOffset", zone.HourOffset.Value);
            if (zone.MinuteOffset != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "MinuteOffset", zone.MinuteOffset.Value);
            // Sense is an enumeration value, so ToIFCEnumeration turns it into IFCData by reading
            // the name stored in the value's nonpublic ename field.
            if (zone.Sense != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "Sense", zone.Sense.ToIFCEnumeration());

            ASExporter.RegisterToCache(zone.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Creates a IfcTimeSeries handle from a IfcTimeSeries class. Creates a IfcRegularTimeSeries or IfcIrregularTimeSeries if appropriate.
        /// </summary>
        /// <param name="time">The IfcTimeSeries object</param>
        /// <returns>A IfcTimeSeries Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcTimeSeries time)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(time.EIN);
            if (instance != null)
                return instance;

            // Subtypes are checked before any instance is created, so a regular or irregular
            // series is written as its own entity type with its Values. The casts make the call
            // bind to the subtype overload instead of recursing into this one.
            if (time is IfcRegularTimeSeries)
                return ((IfcRegularTimeSeries)time).ToIFCAnyHandle();
            else if (time is IfcIrregularTimeSeries)
                return ((IfcIrregularTimeSeries)time).ToIFCAnyHandle();

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTimeSeries);
            // A plain IfcTimeSeries gets only the attributes common to all time series.
            time.SetTimeSeries(instance);

            ASExporter.RegisterToCache(time.EIN, instance);
            return instance;
        }
        public static IFCAnyHandle ToIFCAnyHandle(this IfcRegularTimeSeries time)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(time.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRegularTimeSeries);

            // TimeStep belongs only to the regular subtype and is copied when present.
            if (time.TimeStep != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "TimeStep", time.TimeStep.Value);
            // Values that convert to a null or empty handle are skipped; if none survive, the
            // attribute is left unset instead of holding an empty list.
            if (time.Values != null && time.Values.Count > 0)
            {
                List<IFCAnyHandle> handles = new List<IFCAnyHandle>();
                foreach (IfcTimeSeriesValue value in time.Values)
                {
                    IFCAnyHandle handle = value.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                        handles.Add(handle);
                }
                if (handles.Count > 0)
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "Values", handles);
            }
            // The inherited IfcTimeSeries attributes are added to the same instance after the
            // subtype's own and before it is cached.
            time.SetTimeSeries(instance);

            ASExporter.RegisterToCache(time.EIN, instance);
            return instance;
        }
        public static IFCAnyHandle ToIFCAnyHandle(this IfcIrregularTimeSeries time)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(time.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcIrregularTimeSeries);

            // Irregular series have no TimeStep; each value carries its own timestamp, which the
            // IfcIrregularTimeSeriesValue overload converts.
            if (time.Values != null && time.Values.Count > 0)
            {
                List<IFCAnyHandle> handles = new List<IFCAnyHandle>();
                foreach (IfcIrregularTimeSeriesValue value in time.Values)
                {
                    IFCAnyHandle handle = value.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                        handles.Add(handle);
                }
                if (handles.Count > 0)
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "Values", handles);
            }
            time.SetTimeSeries(instance);

            ASExporter.RegisterToCache(time.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Creates a IfcTimeSeriesValue handle from a IfcTimeSeriesValue class.
        /// </summary>
        /// <param name="value">The IfcTimeSeriesValue object</param>
        /// <returns>A IfcTimeSeriesValue Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcTimeSeriesValue value)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(value.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTimeSeriesValue);
            
            // ListValues is written by Utils.SetMultipleIfcValue, which receives the collection as
            // it is.
            Utils.SetMultipleIfcValue(instance, "ListValues", value.ListValues);

            ASExporter.RegisterToCache(value.EIN, instance);
            return instance;
        }
        public static IFCAnyHandle ToIFCAnyHandle(this IfcIrregularTimeSeriesValue value)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(value.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcIrregularTimeSeriesValue);

            // TimeStamp is a select value, so SelectConverter chooses its conversion; the
            // attribute is set only when a usable handle comes back.
            IFCAnyHandle handle = SelectConverter.ToIFCAnyHandle(value.TimeStamp);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "TimeStamp", handle);
            Utils.SetMultipleIfcValue(instance, "ListValues", value.ListValues);

            ASExporter.RegisterToCache(value.EIN, instance);
            return instance;
        }
        
        /// <summary>
        /// Writes the attributes every IfcTimeSeries shares onto an already created handle, so all
        /// three time-series overloads can reuse it. Optional text and enumeration attributes are
        /// copied only when present. The select-typed StartTime, EndTime and Unit go through
        /// SelectConverter and are set only if that yields a handle with a value. Enumerations are
        /// converted by ToIFCEnumeration, which uses the name stored in the value.
        /// </summary>
        private static void SetTimeSeries(this IfcTimeSeries time, IFCAnyHandle handle)
        {
            if (time.Name != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "Name", time.Name.Value);
            if (time.Description != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "Description", time.Description.Value);
            IFCAnyHandle startTime = SelectConverter.ToIFCAnyHandle(time.StartTime);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(startTime))
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "StartTime", startTime); 
            IFCAnyHandle endTime = SelectConverter.ToIFCAnyHandle(time.EndTime);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(endTime))
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "EndTime", endTime);
            if (time.TimeSeriesDataType != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "TimeSeriesDataType", time.TimeSeriesDataType.ToIFCEnumeration());
            if (time.DataOrigin != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "DataOrigin", time.DataOrigin.ToIFCEnumeration());
            if (time.UserDefinedDataOrigin != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedDataOrigin", time.UserDefinedDataOrigin.Value);
            IFCAnyHandle unit = SelectConverter.ToIFCAnyHandle(time.Unit);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(unit))
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(handle, "Unit", unit);
        }
    }
}
