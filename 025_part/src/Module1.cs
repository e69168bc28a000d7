/*
 * Static helpers on the partial Module1 class move objects between managed proxy wrappers and
 * native pointers. The _Creator functions wrap a native pointer in a new proxy and pass the owned
 * flag through unchanged. The Convert...ToNative functions go the other way: they write the
 * proxy's native pointer through a caller-supplied double pointer, and the
 * ManagedProxyToNativeParameter decides what a null proxy means. The Delete helpers run a per-type
 * call on the object and then free it or not, depending on bits in flags. EnterCriticalBlock and
 * LeaveCriticalBlock share state through the block they are given, so a block must be entered
 * before it is left.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Records cs in the first eight bytes of the block before entering, so LeaveCriticalBlock can
    /// find the same section from the block alone. The caller owns both the block and the section.
    /// Nothing here allocates or initialises either, so cs must already be initialised before
    /// EnterCriticalSection can use it.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h, _RTL_CRITICAL_SECTION* cs)
    {
        *(long*)h = (long)((ulong)cs);
        // EnterCriticalSection waits until the calling thread owns cs. A thread that already owns
        // it enters again, and each entry needs its own matching leave.
        EnterCriticalSection(cs);
        // Returning the same block pointer lets the caller keep it for the later
        // LeaveCriticalBlock call.
        return h;
    }

    /// <summary>
    /// Reads back the section pointer that EnterCriticalBlock stored in the block's first eight
    /// bytes. On a block that was never entered it reads whatever those bytes hold. So each call
    /// must follow an EnterCriticalBlock on the same block, made by the thread that now owns the
    /// section.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
    }

    /// <summary>
    /// The body is empty, so any pointer, null included, leaves memory untouched.
    /// </summary>
    internal static unsafe void ReleaseNothing(void* p)
    {
    }

    /// <summary>
    /// Destroys the object and frees its 16 bytes only when bit 0 of flags is set. Unlike the 72- and
    /// 128-byte helpers, there is no bit 2 choice here; freeing always goes through the sized
    /// delete.
    /// </summary>
    internal static unsafe void* DeleteFolderItemInfo(FolderItemInfo* h, uint flags)
    {
        // mrw runs before the free below, so it still sees the object's memory. With flags = 1 the
        // 16 bytes are then freed; flags = 4 frees nothing because bit 0 is clear.
        mrw(h);
        if ((flags & 0x1u) != 0U)
        {
            delete((void*)h, 16UL);
        }
        // The same address comes back whether or not it was freed, so after a call with bit 0 set
        // the returned pointer must not be dereferenced.
        return (void*)h;
    }

    /// <summary>
    /// Each _Creator helper builds one proxy type around a native pointer, passes the owned flag
    /// through unchanged and returns the proxy typed as object. MarshalAs U1 makes the flag a
    /// one-byte boolean where it crosses to native code.
    /// </summary>
    internal static unsafe object BrowserOrganizationProxy_BrowserOrganization_Creator(BrowserOrganization* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new BrowserOrganizationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// pNativeObj is not checked here, so a null pointer reaches the proxy constructor as it is.
    /// </summary>
    internal static unsafe object CircleLightShapeProxy_CircleLightShape_Creator(CircleLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CircleLightShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Writes the proxy's native ConnectorElem pointer into *nativeObj. A null proxy gives a null
    /// pointer only when convParam asks for UseDefaultIfNull, and any other option throws. With a
    /// null convParam the method neither writes nor throws, so *nativeObj keeps whatever the caller
    /// put there.
    /// </summary>
    internal static unsafe void ConvertConnectorElementToNative(ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Casting to object makes this a plain reference test, so no equality operator defined on
        // the proxy type is consulted.
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                // UseDefaultIfNull is the only option that turns a null proxy into a null native
                // pointer; every other option value reaches the throw below.
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (ConnectorElem*)IntPtr.Zero;
                    return;
                }
                // Throwing here leaves *nativeObj unwritten, so if the exception is caught the
                // caller's slot still holds its earlier value.
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiconnectorelemproxytypeconverter.h", 79, "APIConnectorElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConnectorElem();
        }
    }

    /// <summary>
    /// Reads the EdgeProxy through getNativeObjectAsConstGEdge, the const accessor. This null test
    /// has no object cast, so it uses whatever == the compiler resolves for EdgeProxy.
    /// </summary>
    internal static unsafe void ConvertEdgeToNative(EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (GEdge*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apigedgeproxytypeconverter.h", 99, "APIGEdgeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGEdge();
        }
    }

    /// <summary>
    /// The ConnectorElementProxy made here is the type that ConvertConnectorElementToNative
    /// accepts, so these two helpers cover both directions for ConnectorElem.
    /// </summary>
    internal static unsafe object ConnectorElementProxy_ConnectorElem_Creator(ConnectorElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConnectorElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native CoordinateSystemDisplayElem with InternalOriginProxy. The proxy name
    /// differs from the native type, and this helper is where that pairing is fixed.
    /// </summary>
    internal static unsafe object InternalOriginProxy_CoordinateSystemDisplayElem_Creator(CoordinateSystemDisplayElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new InternalOriginProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Uses the same null rules as ConvertConnectorElementToNative, here for CurveElementProxy and
    /// CurveElem. A non-null proxy supplies its pointer through getNativeObjectAsCurveElem.
    /// </summary>
    internal static unsafe void ConvertCurveElementToNative(CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (CurveElem*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apicurveelemproxytypeconverter.h", 79, "APICurveElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCurveElem();
        }
    }

    /// <summary>
    /// ReferencePointProxy follows the same pattern. A null proxy with UseDefaultIfNull writes
    /// null, a null proxy with another option throws, and a null convParam writes nothing.
    /// </summary>
    internal static unsafe void ConvertReferencePointToNative(ReferencePointProxy managedObj, ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (ReferencePoint*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apireferencepointproxytypeconverter.h", 79, "APIReferencePointProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsReferencePoint();
        }
    }

    /// <summary>
    /// Same pattern as DeleteFolderItemInfo: msa runs first, and the 16-byte block is freed only
    /// when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteCurveByPointsUtils(CurveByPointsUtils* h, uint flags)
    {
        // msa is called unconditionally, so flags = 0 still runs it. Only the free depends on bit
        // 0, and once bit 0 is set the returned address no longer refers to live memory.
        msa(h);
        if ((flags & 0x1u) != 0U)
        {
            delete((void*)h, 16UL);
        }
        return (void*)h;
    }

    /// <summary>
    /// The const and non-const GCurve converters share their null handling. They differ in the
    /// accessor they call: getNativeObjectAsConstGCurve here, getNativeObjectAsGCurve in
    /// ConvertCurveToNative.
    /// </summary>
    internal static unsafe void ConvertCurveToConstNative(CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (GCurve*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apigcurveproxytypeconverter.h", 99, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGCurve();
        }
    }

    /// <summary>
    /// The non-const twin of ConvertCurveToConstNative. It writes into the same GCurve** slot type,
    /// but a live proxy yields its pointer from getNativeObjectAsGCurve.
    /// </summary>
    internal static unsafe void ConvertCurveToNative(CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (GCurve*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apigcurveproxytypeconverter.h", 118, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsGCurve();
        }
    }

    /// <summary>
    /// SketchPlaneProxy uses the reference-only null test of the object cast, and the non-null
    /// branch calls getNativeObjectAsSketchPlane.
    /// </summary>
    internal static unsafe void ConvertSketchPlaneToNative(SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (SketchPlane*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apisketchplaneproxytypeconverter.h", 79, "APISketchPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsSketchPlane();
        }
    }

    /// <summary>
    /// The CurveElementFilter creator forwards owned without interpreting it, like the other
    /// creators.
    /// </summary>
    internal static unsafe object CurveElementFilterProxy_CurveElementFilter_Creator(CurveElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CurveElementFilterProxy(pNativeObj, owned);
    }

    internal static unsafe object CustomInitialColorProxy_CustomInitialColor_Creator(CustomInitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CustomInitialColorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The managed type is BoundingBoxXYZProxy, but the native target is BoundedSpace, read through
    /// getNativeObjectAsBoundedSpace. Callers pass a BoundedSpace** slot.
    /// </summary>
    internal static unsafe void ConvertBoundingBoxToNative(BoundingBoxXYZProxy managedObj, BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (BoundedSpace*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\utilityapi\\inc\\apiboundedspaceproxytypeconverter.h", 75, "APIBoundedSpaceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsBoundedSpace();
        }
    }

    /// <summary>
    /// RenderingSettingsProxy maps to the native GRenderSettings, with the same null outcomes as
    /// the other converters.
    /// </summary>
    internal static unsafe void ConvertRenderingSettingsToNative(RenderingSettingsProxy managedObj, GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (GRenderSettings*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\graphicsapi\\inc\\apigrendersettingsproxytypeconverter.h", 83, "APIGRenderSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsGRenderSettings();
        }
    }

    /// <summary>
    /// This null test for ViewOrientation3DProxy uses the type's own == resolution rather than an
    /// object cast.
    /// </summary>
    internal static unsafe void ConvertViewOrientation3DToNative(ViewOrientation3DProxy managedObj, ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (ViewOrientation3D*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apivieworientation3dproxytypeconverter.h", 70, "APIViewOrientation3DProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsViewOrientation3D();
        }
    }

    /// <summary>
    /// View3DProxy wraps a DBView3d, and ViewDraftingProxy below wraps a DBViewAnonDrafting. In
    /// each pair the proxy name and the native name differ, and the choice of proxy is fixed here.
    /// </summary>
    internal static unsafe object View3DProxy_DBView3d_Creator(DBView3d* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new View3DProxy(pNativeObj, owned);
    }

    internal static unsafe object ViewDraftingProxy_DBViewAnonDrafting_Creator(DBViewAnonDrafting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewDraftingProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A null proxy with UseDefaultIfNull writes a null Viewport*; otherwise
    /// getNativeObjectAsViewport supplies the pointer.
    /// </summary>
    internal static unsafe void ConvertViewportToNative(ViewportProxy managedObj, Viewport** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (Viewport*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apiviewportproxytypeconverter.h", 79, "APIViewportProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsViewport();
        }
    }

    /// <summary>
    /// A DBViewDrafting pointer becomes a ViewSheetProxy here, not a ViewDraftingProxy. Changing
    /// the proxy type would change what managed callers receive for every DBViewDrafting passed
    /// through this creator.
    /// </summary>
    internal static unsafe object ViewSheetProxy_DBViewDrafting_Creator(DBViewDrafting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewSheetProxy(pNativeObj, owned);
    }

    /// <summary>
    /// PlanViewRange has the same three null outcomes: a null pointer, an exception, or no write
    /// when convParam is null.
    /// </summary>
    internal static unsafe void ConvertPlanViewRangeToNative(PlanViewRangeProxy managedObj, PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (PlanViewRange*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiplanviewrangeproxytypeconverter.h", 70, "APIPlanViewRangeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsPlanViewRange();
        }
    }

    internal static unsafe object ViewPlanProxy_DBViewPlan_Creator(DBViewPlan* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewPlanProxy(pNativeObj, owned);
    }

    /// <summary>
    /// This helper writes only the pointer returned by the ImageTypeOptionsProxy accessor into the
    /// ImageTypeOptions slot.
    /// </summary>
    internal static unsafe void ConvertImageTypeOptionsToNative(ImageTypeOptionsProxy managedObj, ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (ImageTypeOptions*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiimagetypeoptionsproxytypeconverter.h", 75, "APIImageTypeOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsImageTypeOptions();
        }
    }

    /// <summary>
    /// DBViewRendering reaches managed code as ImageViewProxy.
    /// </summary>
    internal static unsafe object ImageViewProxy_DBViewRendering_Creator(DBViewRendering* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ImageViewProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Copies count elements of four bytes each and hands mht the same byte size for both
    /// destination and source, so the destination must hold at least that many bytes. With count =
    /// 3 the size is 12. For counts of 2^62 or more, unchecked lets the product wrap to a smaller
    /// size instead of raising an exception.
    /// </summary>
    internal static unsafe void CopyFourByteElements(void* toObj, void* fromObj, ulong count)
    {
        ulong size = unchecked(count * 4UL);
        mht(toObj, size, fromObj, size);
    }

    /// <summary>
    /// The body is empty, so size and p are ignored and any values are accepted, including zero and
    /// null.
    /// </summary>
    internal static unsafe void IgnoreMemoryOperation(ulong size, void* p)
    {
    }

    /// <summary>
    /// Returns its result through the ref argument rather than a return value. A null nativeObj
    /// yields the default ScheduleDefinitionProxy value. Otherwise a new proxy is built with false
    /// in the position where the creator helpers pass owned.
    /// </summary>
    internal static unsafe void WrapScheduleDefinition(ScheduleSchema* nativeObj, ref ScheduleDefinitionProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = default(ScheduleDefinitionProxy);
        }
        else
        {
            managedObj = new ScheduleDefinitionProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// ViewScheduleExportOptionsProxy has the same outcome table as the other converters.
    /// </summary>
    internal static unsafe void ConvertViewScheduleExportOptionsToNative(ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (ViewScheduleExportOptions*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiviewscheduleexportoptionsproxytypeconverter.h", 70, "APIViewScheduleExportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsViewScheduleExportOptions();
        }
    }

    /// <summary>
    /// The ViewSchedule and ViewSection creators both pass owned unchanged to their proxy
    /// constructors.
    /// </summary>
    internal static unsafe object ViewScheduleProxy_DBViewSchedule_Creator(DBViewSchedule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewScheduleProxy(pNativeObj, owned);
    }

    internal static unsafe object ViewSectionProxy_DBViewSection_Creator(DBViewSection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewSectionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// LeaderProxy is tested for null with the object-cast reference test.
    /// </summary>
    internal static unsafe void ConvertLeaderToNative(LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (Leader*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apileaderproxytypeconverter.h", 79, "APILeaderProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsLeader();
        }
    }

    internal static unsafe object DatumPlaneProxy_DatumPlane_Creator(DatumPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DatumPlaneProxy(pNativeObj, owned);
    }

    /// <summary>
    /// FormatOptionsProxy maps to FormatOptions through getNativeObjectAsFormatOptions, with the
    /// usual null outcomes.
    /// </summary>
    internal static unsafe void ConvertFormatOptionsToNative(FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (FormatOptions*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\utilityapi\\inc\\apiformatoptionsproxytypeconverter.h", 70, "APIFormatOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsFormatOptions();
        }
    }

    /// <summary>
    /// Destroys the object and, if asked, frees its memory. Bit 0 of flags decides whether memory is
    /// freed at all; bit 2 then picks the routine that frees it. With flags = 0 the object is only
    /// destroyed and its storage is left to the caller.
    /// </summary>
    internal static unsafe void* DeleteDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* h, uint flags)
    {
        // nwe runs before either free path, so it acts on memory that is still allocated. flags =
        // 4 runs nwe alone because bit 0 is clear.
        nwe(h);
        if ((flags & 0x1u) != 0U)
        {
            // Bit 2 clear sends the pointer to mrq without a size; bit 2 set frees it through
            // delete with the fixed size of 72 bytes. For example, flags = 1 takes the mrq path and
            // flags = 5 takes the sized delete.
            if ((flags & 0x4u) == 0U)
            {
                mrq((void*)h);
            }
            else
            {
                delete((void*)h, 72UL);
            }
        }
        // As with the other delete helpers, the address is returned unchanged even when it has
        // just been freed.
        return (void*)h;
    }

    /// <summary>
    /// Native-to-managed wrapping for DimensionEqualityLabelFormatting is left entirely to kac,
    /// which receives the same ref slot. This helper adds no null check of its own.
    /// </summary>
    internal static unsafe void WrapDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* nativeObj, ref DimensionEqualityLabelFormattingProxy managedObj)
    {
        kac(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The managed-to-native counterpart of WrapDimensionEqualityLabelFormatting, with the usual
    /// null outcomes.
    /// </summary>
    internal static unsafe void ConvertDimensionEqualityLabelFormattingToNative(DimensionEqualityLabelFormattingProxy managedObj, DimensionEqualityLabelFormatting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (DimensionEqualityLabelFormatting*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apidimensionequalitylabelformattingproxytypeconverter.h", 83, "APIDimensionEqualityLabelFormattingProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsDimensionEqualityLabelFormatting();
        }
    }

    internal static unsafe object DimensionProxy_Dimension_Creator(Dimension* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The managed OrdinateDimensionSettingProxy maps to the shorter native name
    /// OrdinateDimSetting.
    /// </summary>
    internal static unsafe void ConvertOrdinateDimensionSettingToNative(OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (OrdinateDimSetting*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apiordinatedimsettingproxytypeconverter.h", 83, "APIOrdinateDimSettingProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsOrdinateDimSetting();
        }
    }

    /// <summary>
    /// Dimension styles reach managed code as DimensionTypeProxy.
    /// </summary>
    internal static unsafe object DimensionTypeProxy_DimensionStyle_Creator(DimensionStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionTypeProxy(pNativeObj, owned);
    }

    internal static unsafe object ElementIntersectsElementFilterProxy_ElementIntersectsElementFilter_Creator(ElementIntersectsElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsElementFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The base Element converter tests any ElementProxy for null by reference and takes its
    /// pointer from getNativeObjectAsElement.
    /// </summary>
    internal static unsafe void ConvertElementToNative(ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (Element*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apielementproxytypeconverter.h", 79, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsElement();
        }
    }

    /// <summary>
    /// SolidProxy converts to a GBRep through getNativeObjectAsConstGBRep. Its null test has no
    /// cast, so it follows the type's == resolution.
    /// </summary>
    internal static unsafe void ConvertSolidToNative(SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (GBRep*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apigbrepproxytypeconverter.h", 99, "APIGBRepProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGBRep();
        }
    }

    /// <summary>
    /// The intersection filter creators differ only in which native filter type and proxy type they
    /// pair.
    /// </summary>
    internal static unsafe object ElementIntersectsFilterProxy_ElementIntersectsFilter_Creator(ElementIntersectsFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsFilterProxy(pNativeObj, owned);
    }

    internal static unsafe object ElementIntersectsSolidFilterProxy_ElementIntersectsSolidFilter_Creator(ElementIntersectsSolidFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsSolidFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// CopyPasteOptionsProxy has the standard null outcomes and uses the object-cast reference
    /// test.
    /// </summary>
    internal static unsafe void ConvertCopyPasteOptionsToNative(CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (CopyPasteOptions*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apicopypasteoptionsproxytypeconverter.h", 75, "APICopyPasteOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCopyPasteOptions();
        }
    }

    /// <summary>
    /// LineProxy is read through its const accessor into a GLine slot.
    /// </summary>
    internal static unsafe void ConvertLineToConstNative(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (GLine*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apiglineproxytypeconverter.h", 99, "APIGLineProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGLine();
        }
    }

    /// <summary>
    /// Same flag rules as the other delete helpers: bit 0 frees memory, bit 2 chooses between mtk
    /// and a sized delete of 128 bytes. flags = 0 destroys without freeing.
    /// </summary>
    internal static unsafe void* DeletePlane(Plane* h, uint flags)
    {
        // mpg runs first whatever flags holds. With bit 0 set, flags = 1 then hands the pointer to
        // mtk and flags = 5 to the 128-byte delete, while flags = 4 frees nothing.
        mpg(h);
        if ((flags & 0x1u) != 0U)
        {
            if ((flags & 0x4u) == 0U)
            {
                mtk((void*)h);
            }
            else
            {
                delete((void*)h, 128UL);
            }
        }
        // The returned address is the same one passed in, whether or not it was freed.
        return (void*)h;
    }

    /// <summary>
    /// The object cast makes the null test a reference check. A live PlaneProxy supplies a Plane
    /// pointer, the same type DeletePlane takes.
    /// </summary>
    internal static unsafe void ConvertPlaneToNative(PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull)
                {
                    *nativeObj = (Plane*)IntPtr.Zero;
                    return;
                }
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apiplaneproxytypeconverter.h", 73, "APIPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsPlane();
        }
    }
}
