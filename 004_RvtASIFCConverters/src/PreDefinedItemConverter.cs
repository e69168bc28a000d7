/*
 * Converts IFC2X3 predefined items (text fonts, colours and symbols) into handles in
 * ASExporter.EDMFile. It reuses any handle already cached under the object's EIN and registers
 * each newly created one under it. The general overload dispatches on runtime subtype, and the
 * font and colour overloads pick a draughting-specific entity type when the object is of that
 * subtype. The text-style font model also carries family, style, variant, weight and size; every
 * other item receives only its Name, through the shared private helper.
 */
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using Autodesk.Revit.DB.IFC;
using RvtAS_IFC;
using Autodesk.Revit.DB;
using EbInstanceModel;
using IFC2X3;
using System.Linq;

namespace RvtAS_IFC.Converters
{
    public static class PreDefinedItemConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IfcPreDefinedItem item)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(item.EIN);
            if (handle != null)
                return handle;
            // The casts select the more specific overload at compile time; without them the call
            // would bind back to this method.
            if (item is IfcPreDefinedTextFont)
                return ((IfcPreDefinedTextFont)item).ToIFCAnyHandle();
            if (item is IfcPreDefinedColour)
                return ((IfcPreDefinedColour)item).ToIFCAnyHandle();
            if (item is IfcPreDefinedSymbol)
                return ((IfcPreDefinedSymbol)item).ToIFCAnyHandle();
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPreDefinedItem);
            item.SetPreDefinedItem(handle);
            ASExporter.RegisterToCache(item.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPreDefinedTextFont font)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(font.EIN);
            if (handle != null)
                return handle;
            // The draughting subtype is tested first and only changes the entity type, then falls
            // through to the shared Name and registration. A font model returns from its own
            // overload, which registers itself.
            if (font is IfcDraughtingPreDefinedTextFont)
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDraughtingPreDefinedTextFont);
            else if (font is IfcTextStyleFontModel)
                return ((IfcTextStyleFontModel)font).ToIFCAnyHandle();
            else
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPreDefinedTextFont);
            font.SetPreDefinedItem(handle);
            ASExporter.RegisterToCache(font.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcTextStyleFontModel model)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(model.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTextStyleFontModel);
            // FontFamily is written as a list of the inner string values, and only when the
            // collection is non-empty.
            if (model.FontFamily != null && model.FontFamily.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "FontFamily", model.FontFamily.Select(xx => xx.Value).ToList());
            if (model.FontStyle != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FontStyle", model.FontStyle.Value);
            if (model.FontVariant != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FontVariant", model.FontVariant.Value);
            if (model.FontWeight != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FontWeight", model.FontWeight.Value);
            // FontSize is tested through its inner Value and written through ToValue, the same
            // pattern used for CurveWidth in the curve-style converter.
            if (model.FontSize.Value != null)
                IFCAnyHandleUtil.SetAttribute(handle, "FontSize", model.FontSize.ToValue());
            model.SetPreDefinedItem(handle);
            ASExporter.RegisterToCache(model.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPreDefinedColour colour)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(colour.EIN);
            if (handle != null)
                return handle;
            // Both colour branches end with only a Name; the subtype decides only which entity is
            // created.
            if (colour is IfcDraughtingPreDefinedColour)
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDraughtingPreDefinedColour);
            else
                handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPreDefinedColour);
            colour.SetPreDefinedItem(handle);
            ASExporter.RegisterToCache(colour.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPreDefinedSymbol symbol)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(symbol.EIN);
            if (handle != null)
                return handle;
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPreDefinedSymbol);
            symbol.SetPreDefinedItem(handle);
            ASExporter.RegisterToCache(symbol.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Unlike the physical-quantity helper, this checks only the wrapper, so a present Name is
        /// passed on even if its text is empty.
        /// </summary>
        private static void SetPreDefinedItem(this IfcPreDefinedItem item, IFCAnyHandle handle)
        {
            if (item.Name != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Name", item.Name.Value);
        }
     }
}
