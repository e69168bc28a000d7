/*
 * Converts IFC2X3 representation entities into Revit IFCAnyHandle instances by following the
 * representation type tree. A general representation routes style models and shape models to their
 * converters, and these route styled, shape and topology representations further, so the most
 * specific entity type is created. Each converter first looks up the entity's EIN in ASExporter's
 * cache and returns a hit unchanged. Otherwise it creates the instance in ASExporter.EDMFile,
 * fills it through SetRepresentation and registers it. SetRepresentation is where attributes are
 * copied, calling the context converter for ContextOfItems and the item converters for Items.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
using System.Collections.Generic;

namespace RvtAS_IFC.Converters
{
  public static class RepresentationConverter
  {
    /// <summary>
    /// Convert an IfcRepresentation EDM entity to a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRepresentation representation)
    {
      // Each overload repeats the cache check because it can also be called directly, not only
      // through the dispatching overload above it.
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(representation.EIN);
      if (handle != null)
        return handle;

      // Determine the concrete type and use the appropriate conversion
      if (representation is IFC2X3.IfcStyleModel)
        return ((IFC2X3.IfcStyleModel)representation).ToIFCAnyHandle();

      // Each type test must run before the generic fallback; an entity that is neither a style
      // model nor a shape model becomes a plain IfcRepresentation.
      if (representation is IFC2X3.IfcShapeModel)
        return ((IFC2X3.IfcShapeModel)representation).ToIFCAnyHandle();

      // Otherwise create a generic IfcRepresentation handle
      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRepresentation);
      // Attributes, including the converted context and items, are filled in before the handle
      // enters the cache.
      representation.SetRepresentation(handle);
      ASExporter.RegisterToCache(representation.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Convert an IfcStyleModel EDM entity to a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStyleModel styleModel)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(styleModel.EIN);
      if (handle != null)
        return handle;

      // Styled representations are sent to their own converter, and other style models are written
      // as the IfcStyleModel entity itself.
      if (styleModel is IFC2X3.IfcStyledRepresentation)
        return ((IFC2X3.IfcStyledRepresentation)styleModel).ToIFCAnyHandle();

      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStyleModel);
      styleModel.SetRepresentation(handle);
      ASExporter.RegisterToCache(styleModel.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Convert an IfcStyledRepresentation EDM entity to a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcStyledRepresentation styledRepresentation)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(styledRepresentation.EIN);
      if (handle != null)
        return handle;

      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcStyledRepresentation);
      styledRepresentation.SetRepresentation(handle);
      ASExporter.RegisterToCache(styledRepresentation.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Convert an IfcShapeModel EDM entity to a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcShapeModel shapeModel)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(shapeModel.EIN);
      if (handle != null)
        return handle;

      // Determine concrete type
      if (shapeModel is IFC2X3.IfcShapeRepresentation)
        return ((IFC2X3.IfcShapeRepresentation)shapeModel).ToIFCAnyHandle();

      // Shape and topology representations each get their concrete entity type, and any other
      // shape model falls through to a generic IfcShapeModel.
      if (shapeModel is IFC2X3.IfcTopologyRepresentation)
        return ((IFC2X3.IfcTopologyRepresentation)shapeModel).ToIFCAnyHandle();

      // Generic IfcShapeModel
      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcShapeModel);
      shapeModel.SetRepresentation(handle);
      ASExporter.RegisterToCache(shapeModel.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Convert an IfcShapeRepresentation EDM entity to a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcShapeRepresentation shape)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(shape.EIN);
      if (handle != null)
        return handle;

      // A leaf converter with no further dispatch: it creates, fills and caches the handle.
      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcShapeRepresentation);
      shape.SetRepresentation(handle);
      ASExporter.RegisterToCache(shape.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Convert an IfcTopologyRepresentation EDM entity to a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcTopologyRepresentation topology)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(topology.EIN);
      if (handle != null)
        return handle;

      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTopologyRepresentation);
      topology.SetRepresentation(handle);
      ASExporter.RegisterToCache(topology.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Set the common IfcRepresentation attributes (ContextOfItems, RepresentationIdentifier, RepresentationType, Items).
    /// </summary>
    private static void SetRepresentation(this IFC2X3.IfcRepresentation representation, IFCAnyHandle handle)
    {
      // Set attributes of IfcRepresentation
      if (representation.ContextOfItems != null)
      {
        // An explicit context is converted through the context converter, which picks the
        // geometric or sub-context form. If it converts to no value, the attribute stays unset;
        // the exporter-wide geometricContext is used only when ContextOfItems is null, and only if
        // it has a value.
        IFCAnyHandle contextH = representation.ContextOfItems.ToIFCAnyHandle();
        if (!IFCAnyHandleUtil.IsNullOrHasNoValue(contextH))
          IFCAnyHandleUtil.SetAttribute(handle, "ContextOfItems", contextH);
      }
      else if (!IFCAnyHandleUtil.IsNullOrHasNoValue(ASExporter.geometricContext))
        IFCAnyHandleUtil.SetAttribute(handle, "ContextOfItems", ASExporter.geometricContext);

      // Identifier and type are optional strings unwrapped from STRING; a null value leaves the
      // attribute unset.
      if (representation.RepresentationIdentifier != null)
        IFCAnyHandleUtil.SetAttribute(handle, "RepresentationIdentifier", ((EbInstanceModel.STRING)representation.RepresentationIdentifier).Value);

      if (representation.RepresentationType != null)
        IFCAnyHandleUtil.SetAttribute(handle, "RepresentationType", ((EbInstanceModel.STRING)representation.RepresentationType).Value);

      // A null or empty Items collection writes no Items attribute at all.
      if (representation.Items != null && representation.Items.Count > 0)
      {
        List<IFCAnyHandle> items = new List<IFCAnyHandle>();

        foreach (IFC2X3.IfcRepresentationItem repItem in representation.Items)
        {
          // Items are converted in collection order, so the resulting list keeps the source order.
          IFCAnyHandle repItemHandle = repItem.ToIFCAnyHandle();
          // Items that convert to no value are dropped: with three items and one failing, the list
          // holds two.
          if (!IFCAnyHandleUtil.IsNullOrHasNoValue(repItemHandle))
            items.Add(repItemHandle);
        }

        // If every item was dropped, Items stays unset rather than being written as an empty list.
        if (items.Count > 0)
          IFCAnyHandleUtil.SetAttribute(handle, "Items", items);
      }
    }
  }
}
