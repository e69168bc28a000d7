using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Lighting;
using ShppBase1;

internal partial class Module1
{
  #region Converter function

  /// <summary>
  /// The method converts TransformProxy to its native transform.
  /// </summary>
  internal static unsafe void TransformProxyToNative(
           Autodesk.Revit.Proxy.DB.TransformProxy managedObj,
           NativeTransform** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // There are three outcomes for a null wrapper. With a null convParam, the call returns and the
    // output slot is left untouched. With UseDefaultIfNull, the slot is set to null. With any other
    // option, an ArgumentNullExceptionProxy is thrown naming convParam.ArgName.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        // The output slot keeps whatever value it had before the call, so callers passing a null
        // convParam must initialise it themselves.
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        // Writing null here tells the native side explicitly that no object was supplied.
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\utilityapi\\inc\\apitrfproxytypeconverter.h", 70, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsTrf());
  }

  /// <summary>
  /// Converts ExtrusionProxyTypeConverter&lt;ExtrusionElem> to ExtrusionProxy.
  /// </summary>
  /// <returns>Returns ExtrusionProxy</returns>
  internal static unsafe object ExtrusionProxy_ExtrusionElem_Creator(ExtrusionElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // The owned flag is passed straight through. It tells the wrapper whether it must release the
    // native extrusion itself.
    return new Autodesk.Revit.Proxy.DB.ExtrusionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts CurveLoopProxy (CurveLoop) to CurveLoopProxy.
  /// </summary>
  internal static unsafe void CurveLoopProxyToNative(
           Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj,
           CurveLoop** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The rules match the transform converter. A null convParam leaves the slot untouched,
    // UseDefaultIfNull writes null, and any other option throws with the argument name.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apicurveloopproxytypeconverter.h", 79, "APICurveLoopProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsCurveLoop());
  }

  /// <summary>
  /// Converts FaceSplitterProxyTypeConverter&lt;FaceSplitter> to FaceSplitterProxy.
  /// </summary>
  /// <returns>Returns FaceSplitterProxy</returns>
  internal static unsafe object FaceSplitterProxy_FaceSplitter_Creator(FaceSplitter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.FaceSplitterProxy(pNativeObj, owned);
  }

  internal static unsafe void ReleaseAcl(Standard.NativeAcl* h)
  {
  }


  /// <summary>
  /// Converts GeomCombinationProxyTypeConverter&lt;FamilyGeomCombination> to GeomCombinationProxy.
  /// </summary>
  /// <returns>Returns GeomCombinationProxy</returns>
  internal static unsafe object GeomCombinationProxy_FamilyGeomCombination_Creator(FamilyGeomCombination* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.GeomCombinationProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts ColorProxy (AColor) to ColorProxy.
  /// </summary>
  internal static unsafe void NativeToColorProxy(
           uint* nativeObj,
           ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
  {
    // The native value is read through the pointer, so nativeObj must point to a valid uint. A new
    // wrapper is created on every call, and any earlier managedObj is replaced.
    managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
  }

  /// <summary>
  /// The method converts ColorProxy (AColor) to ColorProxy.
  /// </summary>
  internal static unsafe void ColorProxyToNative(
           Autodesk.Revit.Proxy.DB.ColorProxy managedObj,
           uint* nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // This converter writes a color value rather than a pointer. With UseDefaultIfNull, a null wrapper
    // leaves the target value untouched instead of zeroing it.
    if (managedObj == null)
    {
      if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\utilityapi\\source\\apiacolorproxytypeconverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (uint)(managedObj.getAColor());
  }

  /// <summary>
  /// Converts FilledRegionTypeProxyTypeConverter&lt;FilledRegionAttributes> to FilledRegionTypeProxy.
  /// </summary>
  /// <returns>Returns FilledRegionTypeProxy</returns>
  internal static unsafe object FilledRegionTypeProxy_FilledRegionAttributes_Creator(FilledRegionAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.FilledRegionTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Clears the native handle.
  /// </summary>
  internal static unsafe NativeHandle* ClearNativeHandle(NativeHandle* h)
  {
    *((long*)h) = 0L;
    // Only the first eight bytes of the handle are zeroed, and the same pointer is returned so the
    // call can be chained. The handle must be at least eight bytes long.
    return h;
  }


  /// <summary>
  /// Converts FilledRegionProxyTypeConverter&lt;FilledRegion> to FilledRegionProxy.
  /// </summary>
  /// <returns>Returns FilledRegionProxy</returns>
  internal static unsafe object FilledRegionProxy_FilledRegion_Creator(FilledRegion* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.FilledRegionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts GenericFormProxyTypeConverter&lt;GenSweep> to GenericFormProxy.
  /// </summary>
  /// <returns>Returns GenericFormProxy</returns>
  internal static unsafe object GenericFormProxy_GenSweep_Creator(GenSweep* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.GenericFormProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts SiteLocationProxy (GeoSite) to SiteLocationProxy.
  /// </summary>
  internal static unsafe void SiteLocationProxyToNative(
           Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj,
           GeoSite** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // With a null wrapper, only UseDefaultIfNull writes null to the slot. A null convParam returns
    // without writing, and any other option throws.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apigeositeproxytypeconverter.h", 79, "APIGeoSiteProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsGeoSite());
  }

  /// <summary>
  /// The method converts ProjectPositionProxy (ProjectPosition) to ProjectPositionProxy.
  /// </summary>
  internal static unsafe void ProjectPositionProxyToNative(
           Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj,
           ProjectPosition** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the project position slot.
    if ((managedObj) == (null))
    {
      if ((convParam) == (null))
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *(nativeObj) = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiprojectpositionproxytypeconverter.h", 70, "APIProjectPositionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *(nativeObj) = ((managedObj.getNativeObjectAsProjectPosition()));
  }

  /// <summary>
  /// Converts ProjectLocationProxyTypeConverter&lt;GeoLocation> to ProjectLocationProxy.
  /// </summary>
  /// <returns>Returns ProjectLocationProxy</returns>
  internal static unsafe object ProjectLocationProxy_GeoLocation_Creator(GeoLocation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.ProjectLocationProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts SiteLocationProxyTypeConverter&lt;GeoSite> to SiteLocationProxy.
  /// </summary>
  /// <returns>Returns SiteLocationProxy</returns>
  internal static unsafe object SiteLocationProxy_GeoSite_Creator(GeoSite* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.SiteLocationProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts GridTypeProxyTypeConverter&lt;GridAttributes> to GridTypeProxy.
  /// </summary>
  /// <returns>Returns GridTypeProxy</returns>
  internal static unsafe object GridTypeProxy_GridAttributes_Creator(GridAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.GridTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts GridProxy (Grid) to GridProxy.
  /// </summary>
  internal static unsafe void GridProxyToNative(
           Autodesk.Revit.Proxy.DB.GridProxy managedObj,
           Grid** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the grid slot.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apigridproxytypeconverter.h", 79, "APIGridProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsGrid());
  }

  /// <summary>
  /// Converts MultiSegmentGridProxyTypeConverter&lt;GridChain> to MultiSegmentGridProxy.
  /// </summary>
  /// <returns>Returns MultiSegmentGridProxy</returns>
  internal static unsafe object MultiSegmentGridProxy_GridChain_Creator(GridChain* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.MultiSegmentGridProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts GridProxyTypeConverter&lt;Grid> to GridProxy.
  /// </summary>
  /// <returns>Returns GridProxy</returns>
  internal static unsafe object GridProxy_Grid_Creator(Grid* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // The owned flag is passed unchanged. When it is true, the grid wrapper is responsible for
    // releasing the native grid.
    return new Autodesk.Revit.Proxy.DB.GridProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts HVACLoadBuildingTypeProxyTypeConverter&lt;HVACLoadBuildingTypeElem> to HVACLoadBuildingTypeProxy.
  /// </summary>
  /// <returns>Returns HVACLoadBuildingTypeProxy</returns>
  internal static unsafe object HVACLoadBuildingTypeProxy_HVACLoadBuildingTypeElem_Creator(HVACLoadBuildingTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts HVACLoadSpaceTypeProxyTypeConverter&lt;HVACLoadSpaceTypeElem> to HVACLoadSpaceTypeProxy.
  /// </summary>
  /// <returns>Returns HVACLoadSpaceTypeProxy</returns>
  internal static unsafe object HVACLoadSpaceTypeProxy_HVACLoadSpaceTypeElem_Creator(HVACLoadSpaceTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts HVACLoadTypeProxyTypeConverter&lt;HVACLoadTypeElem> to HVACLoadTypeProxy.
  /// </summary>
  /// <returns>Returns HVACLoadTypeProxy</returns>
  internal static unsafe object HVACLoadTypeProxy_HVACLoadTypeElem_Creator(HVACLoadTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Analysis.HVACLoadTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts HemisphericalLightDistributionProxyTypeConverter&lt;HemisphericalLightDistribution> to HemisphericalLightDistributionProxy.
  /// </summary>
  /// <returns>Returns HemisphericalLightDistributionProxy</returns>
  internal static unsafe object HemisphericalLightDistributionProxy_HemisphericalLightDistribution_Creator(HemisphericalLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts ImagePlacementOptionsProxy (ImagePlacementOptions) to ImagePlacementOptionsProxy.
  /// </summary>
  internal static unsafe void ImagePlacementOptionsProxyToNative(
           Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy managedObj,
           ImagePlacementOptions** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the image placement options slot.
    if ((managedObj) == (null))
    {
      if ((convParam) == (null))
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *(nativeObj) = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiimageplacementoptionsproxytypeconverter.h", 83, "APIImagePlacementOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *(nativeObj) = ((managedObj.getNativeObjectAsImagePlacementOptions()));
  }

  /// <summary>
  /// Converts ImageInstanceProxyTypeConverter&lt;ImageInstance> to ImageInstanceProxy.
  /// </summary>
  /// <returns>Returns ImageInstanceProxy</returns>
  internal static unsafe object ImageInstanceProxy_ImageInstance_Creator(ImageInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.ImageInstanceProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts ImageTypeProxyTypeConverter&lt;ImageSymbol> to ImageTypeProxy.
  /// </summary>
  /// <returns>Returns ImageTypeProxy</returns>
  internal static unsafe object ImageTypeProxy_ImageSymbol_Creator(ImageSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.ImageTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts ExternalResourceReferenceProxy (ExternalResourceReference) to ExternalResourceReferenceProxy.
  /// </summary>
  internal static unsafe void ExternalResourceReferenceProxyToNative(
           Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj,
           ExternalResourceReference** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the external resource reference slot.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apiexternalresourcereferenceproxytypeconverter.h", 83, "APIExternalResourceReferenceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsExternalResourceReference());
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteImageTypeOptions(ImageTypeOptions* h, uint flags)
  {
    // This call always runs first, whatever the flags are. Only bit 0 of flags decides whether the
    // memory block is also freed afterwards.
    mua(h);
    // When bit 0 is clear, the object is torn down in place and its storage stays allocated. When
    // bit 0 is set, all 136 bytes are released.
    if ((flags & 1) != 0)
    {
      operator_delete(h, 136ul);
    }
    // The same pointer is returned in both cases. After a freeing call it must not be
    // dereferenced.
    return h;
  }

  /// <summary>
  /// The method converts DGNImportOptionsProxy (DGNImportOptions) to DGNImportOptionsProxy.
  /// </summary>
  internal static unsafe void DGNImportOptionsProxyToNative(
           Autodesk.Revit.Proxy.DB.DGNImportOptionsProxy managedObj,
           DGNImportOptions** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The DGN, DWG, SAT and SKP import converters all follow this rule. Only a non-null wrapper
    // ever yields a native pointer.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apidgnimportoptionsproxytypeconverter.h", 79, "APIDGNImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsDGNImportOptions());
  }

  /// <summary>
  /// The method converts DWGImportOptionsProxy (DWGImportOptions) to DWGImportOptionsProxy.
  /// </summary>
  internal static unsafe void DWGImportOptionsProxyToNative(
           Autodesk.Revit.Proxy.DB.DWGImportOptionsProxy managedObj,
           DWGImportOptions** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apidwgimportoptionsproxytypeconverter.h", 79, "APIDWGImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsDWGImportOptions());
  }

  /// <summary>
  /// The method converts SATImportOptionsProxy (SATImportOptions) to SATImportOptionsProxy.
  /// </summary>
  internal static unsafe void SATImportOptionsProxyToNative(
           Autodesk.Revit.Proxy.DB.SATImportOptionsProxy managedObj,
           SATImportOptions** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apisatimportoptionsproxytypeconverter.h", 79, "APISATImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsSATImportOptions());
  }

  /// <summary>
  /// The method converts SKPImportOptionsProxy (SKPImportOptions) to SKPImportOptionsProxy.
  /// </summary>
  internal static unsafe void SKPImportOptionsProxyToNative(
           Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy managedObj,
           SKPImportOptions** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apiskpimportoptionsproxytypeconverter.h", 79, "APISKPImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsSKPImportOptions());
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteLinkLoadResult(LinkLoadResult* h, uint flags)
  {
    // This teardown call always runs before any freeing, so the object is never freed without it.
    nnx(h);
    if ((flags & 1u) != 0u)
    {
      // Bit 2 (value 4) picks how the memory is released when bit 0 is set. If bit 2 is clear, muc
      // is called. If bit 2 is set, operator_delete is called with a size of 232 bytes. With flags
      // equal to 0, nothing is freed. With 1, muc runs. With 5, the sized delete runs.
      if ((flags & 4u) == 0u)
      {
        muc(h);
      }
      else
      {
        operator_delete(h, 232ul);
      }
    }
    // The pointer is returned unchanged, even when its memory has been released.
    return h;
  }

  /// <summary>
  /// Converts ImportInstanceProxyTypeConverter&lt;ImportInstance> to ImportInstanceProxy.
  /// </summary>
  /// <returns>Returns ImportInstanceProxy</returns>
  internal static unsafe object ImportInstanceProxy_ImportInstance_Creator(ImportInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.ImportInstanceProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts IndependentTagProxyTypeConverter&lt;IndependentTag> to IndependentTagProxy.
  /// </summary>
  /// <returns>Returns IndependentTagProxy</returns>
  internal static unsafe object IndependentTagProxy_IndependentTag_Creator(IndependentTag* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.IndependentTagProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts InitialColorProxy (InitialColor) to InitialColorProxy.
  /// </summary>
  internal static unsafe void InitialColorProxyToNative(
           Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj,
           InitialColor** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies here. A missing convParam is treated as "leave the
    // slot alone", not as an error.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiinitialcolorproxytypeconverter.h", 79, "APIInitialColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsInitialColor());
  }

  /// <summary>
  /// Converts InitialColorProxyTypeConverter&lt;InitialColor> to InitialColorProxy.
  /// </summary>
  /// <returns>Returns InitialColorProxy</returns>
  internal static unsafe object InitialColorProxy_InitialColor_Creator(InitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts InitialFluxIntensityProxyTypeConverter&lt;InitialFluxIntensity> to InitialFluxIntensityProxy.
  /// </summary>
  /// <returns>Returns InitialFluxIntensityProxy</returns>
  internal static unsafe object InitialFluxIntensityProxy_InitialFluxIntensity_Creator(InitialFluxIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts InitialIlluminanceIntensityProxyTypeConverter&lt;InitialIlluminanceIntensity> to InitialIlluminanceIntensityProxy.
  /// </summary>
  /// <returns>Returns InitialIlluminanceIntensityProxy</returns>
  internal static unsafe object InitialIlluminanceIntensityProxy_InitialIlluminanceIntensity_Creator(InitialIlluminanceIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts InitialIntensityProxy (InitialIntensity) to InitialIntensityProxy.
  /// </summary>
  internal static unsafe void InitialIntensityProxyToNative(
           Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj,
           InitialIntensity** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the initial intensity slot.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiinitialintensityproxytypeconverter.h", 79, "APIInitialIntensityProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsInitialIntensity());
  }

  /// <summary>
  /// Converts InitialIntensityProxyTypeConverter&lt;InitialIntensity> to InitialIntensityProxy.
  /// </summary>
  /// <returns>Returns InitialIntensityProxy</returns>
  internal static unsafe object InitialIntensityProxy_InitialIntensity_Creator(InitialIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts InitialLuminousIntensityProxyTypeConverter&lt;InitialLuminousIntensity> to InitialLuminousIntensityProxy.
  /// </summary>
  /// <returns>Returns InitialLuminousIntensityProxy</returns>
  internal static unsafe object InitialLuminousIntensityProxy_InitialLuminousIntensity_Creator(InitialLuminousIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts InitialWattageIntensityProxyTypeConverter&lt;InitialWattageIntensity> to InitialWattageIntensityProxy.
  /// </summary>
  /// <returns>Returns InitialWattageIntensityProxy</returns>
  internal static unsafe object InitialWattageIntensityProxy_InitialWattageIntensity_Creator(InitialWattageIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts InsertableObjectProxyTypeConverter&lt;InsertableObj> to InsertableObjectProxy.
  /// </summary>
  /// <returns>Returns InsertableObjectProxy</returns>
  internal static unsafe object InsertableObjectProxy_InsertableObj_Creator(InsertableObj* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // The native object is passed to the constructor as ElementType*, which is the pointer type
    // that constructor takes for InsertableObjectProxy.
    return new Autodesk.Revit.Proxy.DB.InsertableObjectProxy((ElementType*)(pNativeObj), owned);
  }

  /// <summary>
  /// Converts InstanceProxyTypeConverter&lt;Instance> to InstanceProxy.
  /// </summary>
  /// <returns>Returns InstanceProxy</returns>
  internal static unsafe object InstanceProxy_Instance_Creator(Instance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.InstanceProxy(pNativeObj, owned);
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteLeader(Leader* h, uint flags)
  {
    // Same flag scheme as DeleteLinkLoadResult. nlp always runs first, bit 0 asks for the memory
    // to be freed, and bit 2 chooses between mtc and a sized delete of 144 bytes.
    nlp(h);
    if ((flags & 1) != 0)
    {
      // flags equal to 1 calls mtc, flags equal to 5 calls operator_delete with 144, and any value
      // with bit 0 clear frees nothing.
      if ((flags & 4) == 0)
      {
        mtc(h);
      }
      else
      {
        operator_delete(h, 144ul);
      }
    }
    return h;
  }

  /// <summary>
  /// Converts LeaderProxyTypeConverter&lt;Leader> to LeaderProxy.
  /// </summary>
  /// <returns>Returns LeaderProxy</returns>
  internal static unsafe object LeaderProxy_Leader_Creator(Leader* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.LeaderProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts LevelTypeProxyTypeConverter&lt;LevelAttributes> to LevelTypeProxy.
  /// </summary>
  /// <returns>Returns LevelTypeProxy</returns>
  internal static unsafe object LevelTypeProxy_LevelAttributes_Creator(LevelAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.LevelTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts LevelProxyTypeConverter&lt;Level> to LevelProxy.
  /// </summary>
  /// <returns>Returns LevelProxy</returns>
  internal static unsafe object LevelProxy_Level_Creator(Level* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.LevelProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts LightDistributionProxy (LightDistribution) to LightDistributionProxy.
  /// </summary>
  internal static unsafe void LightDistributionProxyToNative(
           Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj,
           LightDistribution** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the light distribution slot.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apilightdistributionproxytypeconverter.h", 79, "APILightDistributionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsLightDistribution());
  }

  /// <summary>
  /// Converts LightDistributionProxyTypeConverter&lt;LightDistribution> to LightDistributionProxy.
  /// </summary>
  /// <returns>Returns LightDistributionProxy</returns>
  internal static unsafe object LightDistributionProxy_LightDistribution_Creator(LightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts LightFamilyProxy (LightFamily*) to LightFamilyProxy.
  /// </summary>
  internal static unsafe void NativeToLightFamilyProxy(
           NativeBlock27* nativeObj,
           ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj)
  {
    LightFamily* pObj;
    // A null pointer in the block means there is nothing to hand over, so the wrapper comes back
    // null and the block is left as it is.
    if ((pObj = *(LightFamily**)nativeObj) == null)
    {
      managedObj = null;
      return;
    }
    *(long*)nativeObj = 0L;
    // The pointer was taken from the block just before this line, so the new wrapper is created
    // with owned set to true and becomes the only holder. If the block were not zeroed first, both
    // the block and the wrapper would hold the same object.
    managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy(pObj, true);
  }

  /// <summary>
  /// The method converts LightTypeProxy (LightType*) to LightTypeProxy.
  /// </summary>
  internal static unsafe void NativeToLightTypeProxy(
           NativeBlock32* nativeObj,
           ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj)
  {
    LightType* pObj;
    // Same hand-over rule as for the light family: a null slot gives a null wrapper, and a
    // non-null slot is moved into an owning wrapper.
    if ((pObj = *(LightType**)nativeObj) == null)
    {
      managedObj = null;
      return;
    }
    *(long*)nativeObj = 0L;
    // The first eight bytes of the block were zeroed before this line, so the wrapper is now the
    // sole owner of the light type.
    managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy(pObj, true);
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteLightFamily(LightFamily* h, uint flags)
  {
    // Bit 0 of flags decides whether the 32-byte block is freed after teardown. Any other bits are
    // ignored.
    nkx(h);
    if ((flags & 1) != 0)
    {
      operator_delete(h, 32ul);
    }
    return h;
  }

  /// <summary>
  /// The method converts LightGroupManagerProxy (LightGroupManager*) to LightGroupManagerProxy.
  /// </summary>
  internal static unsafe void NativeToLightGroupManagerProxy(
           NativeBlock28* nativeObj,
           ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj)
  {
    LightGroupManager* pObj;
    // A null slot leaves the block untouched and yields a null wrapper. Only a non-null manager is
    // moved out.
    if ((pObj = *(LightGroupManager**)nativeObj) == null)
    {
      managedObj = null;
      return;
    }
    *(long*)nativeObj = 0L;
    // The wrapper takes ownership (true) only after the slot has been zeroed. This keeps the block
    // from holding a second live reference.
    managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy(pObj, true);
  }

  /// <summary>
  /// The method converts LightGroupProxy (LightGroupProxy*) to LightGroupProxy.
  /// </summary>
  internal static unsafe void NativeToLightGroupProxy(
           NativeBlock29* nativeObj,
           ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj)
  {
    LightGroupProxy* pObj;
    // The same move pattern applies here. The pointer is read as the first eight bytes of the
    // block, and a null value gives a null wrapper.
    if ((pObj = *(LightGroupProxy**)nativeObj) == null)
    {
      managedObj = null;
      return;
    }
    *(long*)nativeObj = 0L;
    // The slot has already been cleared, so the owning wrapper created here is the only remaining
    // holder of the group.
    managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(pObj, true);
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteLightGroupManager(LightGroupManager* h, uint flags)
  {
    // The teardown always runs. The 24 bytes are released only when bit 0 of flags is set.
    mud(h);
    if ((flags & 1) != 0)
    {
      operator_delete(h, 24ul);
    }
    return h;
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteLightGroupProxy(LightGroupProxy* h, uint flags)
  {
    // The teardown always runs. The 32 bytes are released only when bit 0 of flags is set.
    mue(h);
    if ((flags & 1) != 0)
    {
      operator_delete(h, 32ul);
    }
    return h;
  }

  /// <summary>
  /// The method converts LightShapeProxy (LightShape) to LightShapeProxy.
  /// </summary>
  internal static unsafe void LightShapeProxyToNative(
           Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj,
           LightShape** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the light shape slot.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apilightshapeproxytypeconverter.h", 79, "APILightShapeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsLightShape());
  }

  /// <summary>
  /// Converts LightShapeProxyTypeConverter&lt;LightShape> to LightShapeProxy.
  /// </summary>
  /// <returns>Returns LightShapeProxy</returns>
  internal static unsafe object LightShapeProxy_LightShape_Creator(LightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The method converts LossFactorProxy (LossFactor) to LossFactorProxy.
  /// </summary>
  internal static unsafe void LossFactorProxyToNative(
           Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj,
           LossFactor** nativeObj,
           ManagedProxyToNativeParameter convParam)
  {
    // The same three-way null handling applies to the loss factor slot.
    if (managedObj == null)
    {
      if (convParam == null)
      {
        return;
      }
      else if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
      {
        *nativeObj = null;
        return;
      }
      else
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apilossfactorproxytypeconverter.h", 79, "APILossFactorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = (managedObj.getNativeObjectAsLossFactor());
  }

  /// <summary>
  /// 'scalar deleting destructor'
  /// </summary>
  internal static unsafe void* DeleteLightType(LightType* h, uint flags)
  {
    // The teardown always runs. The 24 bytes are released only when bit 0 of flags is set, and the
    // pointer is returned either way.
    njv(h);
    if ((flags & 1) != 0)
    {
      operator_delete(h, 24ul);
    }
    return h;
  }


  #endregion
}
