/*
 * Converts IFC2X3 curve-style objects (fonts, their dash patterns, font-and-scaling styles and
 * predefined fonts) into IFCAnyHandle instances created in ASExporter.EDMFile. Each method first
 * looks up the source object's EIN in the ASExporter cache and returns the stored handle on a hit,
 * so an object reached from several places is written once. On a miss it creates the instance and
 * copies each attribute that is present. It converts referenced objects recursively through the
 * matching overload or SelectConverter, then registers the new handle under the same EIN before
 * returning it.
 */
using System;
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
    ///  A static class that provides methods to convert the IFC2X3 CurveStyle Objects to the Revit Entity
    /// </summary>
    public static class CurveStyleConverter
    {
        /// <summary>
        /// Creates a IfcCurveStyleFont handle from a IfcCurveStyleFont class
        /// </summary>
        /// <param name="font">The IfcCurveStyleFont Object</param>
        /// <returns>A IfcCurveStyleFont Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcCurveStyleFont font)
        {
            // A non-null result means this font was already converted under the same EIN;
            // returning it keeps one IfcCurveStyleFont instance in the file however many styles
            // refer to it.
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(font.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCurveStyleFont);
            if (font.Name != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "Name", font.Name.Value);

            // Patterns whose conversion yields a null or empty handle are dropped. For example,
            // three patterns of which one converts to no value give a two-handle list; if none
            // converts, PatternList is left unset rather than written as an empty list.
            if (font.PatternList != null && font.PatternList.Count > 0)
            {
                List<IFCAnyHandle> handles = new List<IFCAnyHandle>();
                foreach (IfcCurveStyleFontPattern pattern in font.PatternList)
                {
                    IFCAnyHandle handle = pattern.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                        handles.Add(handle);
                }
                if (handles.Count > 0)
                    Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "PatternList", handles);
            }

            // Registration comes after all attributes and child handles are set, so the handle a
            // later call with the same EIN receives already carries them.
            ASExporter.RegisterToCache(font.EIN, instance);
            return instance;
        }
        /// <summary>
        /// Creates a IfcCurveStyleFontPattern handle from a IfcCurveStyleFontPattern class
        /// </summary>
        /// <param name="pattern">The IfcCurveStyleFontPattern Object</param>
        /// <returns>A IfcCurveStyleFontPattern Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcCurveStyleFontPattern pattern)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(pattern.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCurveStyleFontPattern);
            // VisibleSegmentLength and InvisibleSegmentLength are each copied only when present,
            // passing their wrapped Value.
            if (pattern.VisibleSegmentLength != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "VisibleSegmentLength", pattern.VisibleSegmentLength.Value);
            if (pattern.InvisibleSegmentLength != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "InvisibleSegmentLength", pattern.InvisibleSegmentLength.Value);

            ASExporter.RegisterToCache(pattern.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Creates a IfcCurveStyleFontAndScaling handle from a IfcCurveStyleFontAndScaling class
        /// </summary>
        /// <param name="fontStyle">The IfcCurveStyleFontAndScaling Object</param>
        /// <returns>A IfcCurveStyleFontAndScaling Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcCurveStyleFontAndScaling fontStyle)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(fontStyle.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCurveStyleFontAndScaling);
            if (fontStyle.Name != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "Name", fontStyle.Name.Value);
            // CurveFont is a select value handed to SelectConverter, which picks the conversion
            // for the type it holds; a null or empty handle leaves the attribute unset.
            IFCAnyHandle handle = SelectConverter.ToIFCAnyHandle(fontStyle.CurveFont);
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(handle))
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "CurveFont", handle);
            if (fontStyle.CurveFontScaling != null)
                Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(instance, "CurveFontScaling", fontStyle.CurveFontScaling.Value);

            ASExporter.RegisterToCache(fontStyle.EIN, instance);
            return instance;
        }

        /// <summary>
        /// Creates a IfcPreDefinedCurveFont handle from a IfcPreDefinedCurveFont class. Creates a IfcDraughtingPreDefinedCurveFont if appropriate.
        /// </summary>
        /// <param name="curveFont">The IfcPreDefinedCurveFont Object</param>
        /// <returns>A IfcPreDefinedCurveFont Handle</returns>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPreDefinedCurveFont curveFont)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(curveFont.EIN);
            if (instance != null)
                return instance;
            // The cast is needed for dispatch: extension overloads are chosen by static type, so
            // without it the call would bind back to this method and recurse. The subtype overload
            // creates an IfcDraughtingPreDefinedCurveFont and caches it under the same EIN.
            if (curveFont is IfcDraughtingPreDefinedCurveFont)
                return ((IfcDraughtingPreDefinedCurveFont)curveFont).ToIFCAnyHandle();

            // Reached only for a plain IfcPreDefinedCurveFont; no attributes are copied, so the
            // instance is created empty.
            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPreDefinedCurveFont);

            ASExporter.RegisterToCache(curveFont.EIN, instance);
            return instance;
        }
        public static IFCAnyHandle ToIFCAnyHandle(this IfcDraughtingPreDefinedCurveFont curveFont)
        {
            IFCAnyHandle instance = ASExporter.GetHandleFromCache(curveFont.EIN);
            if (instance != null)
                return instance;

            instance = Revit.IFC.Common.Utility.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDraughtingPreDefinedCurveFont);

            ASExporter.RegisterToCache(curveFont.EIN, instance);
            return instance;
        }
    }
}
