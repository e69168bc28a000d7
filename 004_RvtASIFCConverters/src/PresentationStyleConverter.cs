/*
 * Converts IFC2X3 presentation styles (curve, text, fill-area, surface and symbol styles) into
 * handles in ASExporter.EDMFile. Each overload returns the handle cached under the style's EIN if
 * one exists. Otherwise it creates the matching entity and converts each referenced sub-object
 * through its own ToIFCAnyHandle, attaching only results that are non-null and have a value. It
 * then sets Name and registers the handle under the EIN. Collections are filtered the same way and
 * written only when at least one element converts, and the general overload dispatches to the
 * specific ones by runtime type.
 */
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using System.Collections.Generic;
using Autodesk.Revit.DB.IFC;
using RvtAS_IFC;
using Autodesk.Revit.DB;
using EbInstanceModel;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    public static class PresentationStyleConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPresentationStyle style)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(style.EIN);
            if (handle != null)
                return handle;
            // The casts bind each call to the subtype's own overload, which does its own cache
            // check and registration. A style of none of these five types falls through to the
            // generic entity with only a Name.
            if (style is IfcCurveStyle)
                return ((IfcCurveStyle)style).ToIFCAnyHandle();
            if (style is IfcTextStyle)
                return ((IfcTextStyle)style).ToIFCAnyHandle();
            if (style is IfcFillAreaStyle)
                return ((IfcFillAreaStyle)style).ToIFCAnyHandle();
            if (style is IfcSurfaceStyle)
                return ((IfcSurfaceStyle)style).ToIFCAnyHandle();
            if (style is IfcSymbolStyle)
                return ((IfcSymbolStyle)style).ToIFCAnyHandle();
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPresentationStyle);
            style.SetPresentationStyle(handle);
            ASExporter.RegisterToCache(style.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcCurveStyle curveStyle)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(curveStyle.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcCurveStyle);
            
            // A missing CurveFont or CurveColour is skipped, as is a handle with no value.
            IFCAnyHandle curveFont = curveStyle.CurveFont.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(curveFont))
                IFCAnyHandleUtil.SetAttribute(handle, "CurveFont", curveFont);

            // CurveWidth is written only when the wrapper and its inner Value are both present.
            if (curveStyle.CurveWidth != null && curveStyle.CurveWidth.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "CurveWidth", curveStyle.CurveWidth.ToValue());
            
            IFCAnyHandle curveColour = curveStyle.CurveColour.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(curveColour))
                IFCAnyHandleUtil.SetAttribute(handle, "CurveColour", curveColour);

            curveStyle.SetPresentationStyle(handle);
            // Registration comes after every attribute is set, so a later cache hit on this EIN
            // returns the fully populated handle.
            ASExporter.RegisterToCache(curveStyle.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcTextStyle textStyle)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(textStyle.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTextStyle);

            // Each of the three referenced parts is converted independently. One that yields no
            // valid handle leaves only its own attribute unset, and the others are still written.
            IFCAnyHandle textCharacterAppearance = textStyle.TextCharacterAppearance.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(textCharacterAppearance))
                IFCAnyHandleUtil.SetAttribute(handle, "TextCharacterAppearance", textCharacterAppearance);

            // The source member and the written attribute are both named TextStyle, separate from
            // the outer IfcTextStyle being built.
            IFCAnyHandle textStyleHandle = textStyle.TextStyle.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(textStyleHandle))
                IFCAnyHandleUtil.SetAttribute(handle, "TextStyle", textStyleHandle);

            IFCAnyHandle textFontStyle = textStyle.TextFontStyle.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(textFontStyle))
                IFCAnyHandleUtil.SetAttribute(handle, "TextFontStyle", textFontStyle);

            textStyle.SetPresentationStyle(handle);
            ASExporter.RegisterToCache(textStyle.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcFillAreaStyle areaStyle)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(areaStyle.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcFillAreaStyle);
            // Fill styles are select values converted by their own ToIFCAnyHandle, and invalid
            // results are dropped. If none remain, FillStyles stays unset, the same outcome as a
            // null or empty collection.
            if (areaStyle.FillStyles != null && areaStyle.FillStyles.Count > 0)
            {
                List<IFCAnyHandle> fillStyles = new List<IFCAnyHandle>();
                foreach (IfcFillStyleSelect fillStyle in areaStyle.FillStyles)
                {
                    IFCAnyHandle fs = fillStyle.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(fs))
                        fillStyles.Add(fs);
                }
                if (fillStyles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "FillStyles", fillStyles);
            }
            areaStyle.SetPresentationStyle(handle);
            ASExporter.RegisterToCache(areaStyle.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcSurfaceStyle surfaceStyle)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(surfaceStyle.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSurfaceStyle);
            // Side is an enumeration, so it is written through ToIFCEnumeration rather than as a
            // handle.
            if (surfaceStyle.Side != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Side", surfaceStyle.Side.ToIFCEnumeration());
            // Styles is filtered like FillStyles: for example, two elements of which one converts
            // to a valueless handle give a one-element list.
            if (surfaceStyle.Styles != null && surfaceStyle.Styles.Count > 0)
            {
                List<IFCAnyHandle> styles = new List<IFCAnyHandle>();
                foreach (IfcSurfaceStyleElementSelect style in surfaceStyle.Styles)
                {
                    IFCAnyHandle s = style.ToIFCAnyHandle();
                    if (!IFCAnyHandleUtil.IsNullOrHasNoValue(s))
                        styles.Add(s);
                }
                if (styles.Count > 0)
                    IFCAnyHandleUtil.SetAttribute(handle, "Styles", styles);
            }
            surfaceStyle.SetPresentationStyle(handle);
            ASExporter.RegisterToCache(surfaceStyle.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcSymbolStyle symbolStyle)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(symbolStyle.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcSymbolStyle);
            // StyleOfSymbol goes through the same convert-then-check step; if it yields no valid
            // handle, the symbol style carries only its Name.
            IFCAnyHandle styleOfSymbol = symbolStyle.StyleOfSymbol.ToIFCAnyHandle();
            if (!IFCAnyHandleUtil.IsNullOrHasNoValue(styleOfSymbol))
                IFCAnyHandleUtil.SetAttribute(handle, "StyleOfSymbol", styleOfSymbol);
            symbolStyle.SetPresentationStyle(handle);
            ASExporter.RegisterToCache(symbolStyle.EIN, handle);
            return handle;
        }
        /// <summary>
        /// Shared by every overload in this class. Name is written whenever its wrapper is
        /// non-null, with no check on the text inside.
        /// </summary>
        private static void SetPresentationStyle(this IfcPresentationStyle style, IFCAnyHandle handle)
        {
            if (style.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", style.Name.Value);

        }
     }
}
