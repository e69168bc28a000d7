/*
 * Turns IFC2X3 representation-context entities into Revit IFCAnyHandle instances in
 * ASExporter.EDMFile, and caches each result in ASExporter by the entity's EIN so later calls
 * reuse it. Conversion dispatches from the general type to the specific one: a plain context hands
 * geometric contexts on, and a geometric context hands sub-contexts on, so the most specific
 * entity type is created. Every variant ends in SetRepresentationContext for ContextIdentifier and
 * ContextType, and the geometric variant first writes its own attributes through
 * SetGeometricRepresentationContext.
 */
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;

namespace RvtAS_IFC.Converters
{
  public static class RepresentationContextConverter
  {
    /// <summary>
    /// Convert an IfcRepresentationContext EDM entity to a Revit IFCAnyHandle
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcRepresentationContext context)
    {
      // A cache hit returns the handle built earlier for this EIN, so several references to one
      // context share one instance.
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(context.EIN);
      if (handle != null)
        return handle;

      // Subtypes are routed before any instance is created; without this step, a geometric context
      // would be written as a bare IfcRepresentationContext and lose its geometric attributes.
      if (context is IFC2X3.IfcGeometricRepresentationContext)
        return ((IFC2X3.IfcGeometricRepresentationContext)context).ToIFCAnyHandle();

      // Entities that are not geometric contexts reach this point and are written as the base
      // entity type with only the two base attributes.
      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcRepresentationContext);
      context.SetRepresentationContext(handle);
      ASExporter.RegisterToCache(context.EIN, handle);

      return handle;
    }


    /// <summary>
    /// Convert an IfcGeometricRepresentationContext EDM entity into a Revit IFCAnyHandle.
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcGeometricRepresentationContext geoContext)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(geoContext.EIN);
      if (handle != null)
        return handle;

      // Sub-contexts are routed away before creation, so they are written with their own entity
      // type and attribute set.
      if (geoContext is IFC2X3.IfcGeometricRepresentationSubContext)
        return ((IFC2X3.IfcGeometricRepresentationSubContext)geoContext).ToIFCAnyHandle();

      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcGeometricRepresentationContext);
      geoContext.SetGeometricRepresentationContext(handle);
      ASExporter.RegisterToCache(geoContext.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Convert an IfcGeometricRepresentationSubContext EDM entity into a Revit IFCAnyHandle
    /// </summary>
    public static IFCAnyHandle ToIFCAnyHandle(this IFC2X3.IfcGeometricRepresentationSubContext geoSubContext)
    {
      IFCAnyHandle handle = ASExporter.GetHandleFromCache(geoSubContext.EIN);
      if (handle != null)
        return handle;

      handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcGeometricRepresentationSubContext);

      // Set sub-context attributes
      if (geoSubContext.ParentContext != null)
      {
        // The parent is converted through the general context converter, which dispatches on its
        // actual type, and this happens before the sub-context is cached, so the parent handle
        // exists before the child refers to it.
        IFCAnyHandle parentHandle = geoSubContext.ParentContext.ToIFCAnyHandle();
        if (!IFCAnyHandleUtil.IsNullOrHasNoValue(parentHandle))
          IFCAnyHandleUtil.SetAttribute(handle, "ParentContext", parentHandle);
      }

      // TargetScale is unwrapped from its REAL wrapper; when it is null the attribute stays unset.
      if (geoSubContext.TargetScale != null)
        IFCAnyHandleUtil.SetAttribute(handle, "TargetScale", ((EbInstanceModel.REAL)geoSubContext.TargetScale).Value);

      // TargetView is mapped to the Revit-side enumeration by ToIFCEnumeration before being
      // written.
      if (geoSubContext.TargetView != null)
        IFCAnyHandleUtil.SetAttribute(handle, "TargetView", geoSubContext.TargetView.ToIFCEnumeration());

      if (geoSubContext.UserDefinedTargetView != null)
        IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedTargetView", ((EbInstanceModel.STRING)geoSubContext.UserDefinedTargetView).Value);

      // Set base representation context attributes; the geometric ones are derived from the parent
      geoSubContext.SetRepresentationContext(handle);
      // Caching happens last, after the parent and all attributes are in place.
      ASExporter.RegisterToCache(geoSubContext.EIN, handle);

      return handle;
    }

    /// <summary>
    /// Set common base context attributes (ContextIdentifier, ContextType).
    /// </summary>
    public static void SetRepresentationContext(this IFC2X3.IfcRepresentationContext context, IFCAnyHandle handle)
    {
      // Null attributes are skipped rather than written, which leaves them unset on the handle;
      // each present value is unwrapped from its STRING wrapper.
      if (context.ContextIdentifier != null)
        IFCAnyHandleUtil.SetAttribute(handle, "ContextIdentifier", ((EbInstanceModel.STRING)context.ContextIdentifier).Value);

      if (context.ContextType != null)
        IFCAnyHandleUtil.SetAttribute(handle, "ContextType", ((EbInstanceModel.STRING)context.ContextType).Value);
    }

    /// <summary>
    /// Set IfcGeometricRepresentationContext attributes.
    /// </summary>
    public static void SetGeometricRepresentationContext(this IFC2X3.IfcGeometricRepresentationContext geoContext, IFCAnyHandle handle)
    {
      // Optional numeric attributes are written only when present: CoordinateSpaceDimension is
      // unwrapped from INTEGER, while Precision is read through its own Value.
      if (geoContext.CoordinateSpaceDimension != null)
        IFCAnyHandleUtil.SetAttribute(handle, "CoordinateSpaceDimension", ((EbInstanceModel.INTEGER)geoContext.CoordinateSpaceDimension).Value);

      if (geoContext.Precision != null)
        IFCAnyHandleUtil.SetAttribute(handle, "Precision", geoContext.Precision.Value);

      // WorldCoordinateSystem is converted without a null check, and the attribute is set only
      // when the converted handle has a value.
      IFCAnyHandle worldCoordinateSystem = geoContext.WorldCoordinateSystem.ToIFCAnyHandle();
      if (!IFCAnyHandleUtil.IsNullOrHasNoValue(worldCoordinateSystem))
        IFCAnyHandleUtil.SetAttribute(handle, "WorldCoordinateSystem", worldCoordinateSystem);

      if (geoContext.TrueNorth != null)
      {
        // TrueNorth is optional: it is converted only when present and attached only if conversion
        // produced a value.
        IFCAnyHandle trueNorthH = geoContext.TrueNorth.ToIFCAnyHandle();
        if (!IFCAnyHandleUtil.IsNullOrHasNoValue(trueNorthH))
          IFCAnyHandleUtil.SetAttribute(handle, "TrueNorth", trueNorthH);
      }

      // The handle is cached here, before the base attributes are written, so the entity is
      // registered even for a caller that does not register it itself.
      ASExporter.RegisterToCache(geoContext.EIN, handle);

      geoContext.SetRepresentationContext(handle);
    }
  }
}
