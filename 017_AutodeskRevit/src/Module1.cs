internal partial class Module1 {
    /// <summary>
    /// Decides what a Unwrap* helper does when the managed value is null. With no conversion
    /// parameter it returns false and the native target keeps its previous value. With UseDefaultIfNull it
    /// returns true and the caller writes null. With any other option it throws
    /// ArgumentNullExceptionProxy, tagged with the header, line and function passed in. Those three
    /// arguments only identify the throw site; they never affect the result.
    /// </summary>
    private static bool ShouldClearNativeTarget(ManagedProxyToNativeParameter convParam, string header, int line, string function) {
        // A null convParam means the caller supplied no conversion rule, so nothing is written and
        // no exception is raised. The cast to object keeps this a pure reference test even if the
        // parameter type overloads ==.
        if ((object)convParam == null) {
            return false;
        }
        // Only UseDefaultIfNull turns a null managed value into an explicit null write; every
        // other option value falls through to the throw below.
        if (convParam.Option == ManagedProxyToNativeOption.UseDefaultIfNull) {
            return true;
        }
        // Besides the throw site, the exception carries the parameter's ArgName and its ToString()
        // text, so the error report names the argument that arrived as null.
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(header, line, function), convParam.ArgName, convParam.ToString());
    }
    /// <summary>
    /// Converts a native pointer into a managed proxy. A null pointer gives a null proxy; any other
    /// pointer gets a new proxy built with false as its second constructor argument, the position
    /// where the *_Creator factories further down pass their owned flag. Nothing on the native side
    /// is changed here.
    /// </summary>
    internal static unsafe void WrapModifyConnectionParametersServiceData(ModifyConnectionParametersServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            // A new proxy object is created on every call, so two calls with the same pointer give
            // two distinct managed objects.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy(nativeObj, false);
        }
    }
    /// <summary>
    /// Inverse of the Wrap helper above: a live proxy yields its native pointer through its typed
    /// getter, and a null proxy leaves the outcome to ShouldClearNativeTarget. Example: managedObj
    /// null with convParam null leaves *nativeObj as it was; with UseDefaultIfNull it becomes null;
    /// with any other option the exception is thrown before *nativeObj is touched.
    /// </summary>
    internal static unsafe void UnwrapModifyConnectionParametersServiceData(Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy managedObj, ModifyConnectionParametersServiceData** nativeObj, ManagedProxyToNativeParameter convParam) {
        // This test uses the != operator as written for the proxy type, unlike the later Unwrap
        // helpers that cast to object first and so always compare references.
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsModifyConnectionParametersServiceData();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apimodifyconnectionparametersservicedataproxytypeconverter.h", 75, "APIModifyConnectionParametersServiceDataProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Calls the static create() on the bridge creator type; nothing is returned and no state in
    /// this class is read or written.
    /// </summary>
    internal static void InitializeModifyConnectionParametersBridge() {
        Autodesk.Revit.Proxy.DB.Structure.IModifyConnectionParametersServerBridgeCreator.create();
    }
    /// <summary>
    /// Runs the same create() as the parameterless overload, then hands back h unchanged, so the
    /// caller gets the pointer it passed in once creation has run.
    /// </summary>
    internal static unsafe IModifyConnectionParametersServerBridgeCreatorConstructor* InitializeModifyConnectionParametersBridgeWithHandle(IModifyConnectionParametersServerBridgeCreatorConstructor* h) {
        Autodesk.Revit.Proxy.DB.Structure.IModifyConnectionParametersServerBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Same null-to-null mapping and per-call proxy creation as
    /// WrapModifyConnectionParametersServiceData, applied to StructuralConnectionsProviderData.
    /// </summary>
    internal static unsafe void WrapStructuralConnectionsProviderData(StructuralConnectionsProviderData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy(nativeObj, false);
        }
    }
    /// <summary>
    /// Same three-way null handling as UnwrapModifyConnectionParametersServiceData; only the getter
    /// and the reported throw site differ.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionsProviderData(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy managedObj, StructuralConnectionsProviderData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsStructuralConnectionsProviderData();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apistructuralconnectionsproviderdataproxytypeconverter.h", 75, "APIStructuralConnectionsProviderDataProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Same pattern again for StructuralConnectionTypeInfoData: null in, null out; otherwise a
    /// fresh proxy with false as its second argument.
    /// </summary>
    internal static unsafe void WrapStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy(nativeObj, false);
        }
    }
    /// <summary>
    /// Non-null proxies give their pointer through the typed getter; a null proxy writes null only
    /// when ShouldClearNativeTarget returns true.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionTypeInfoData(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy managedObj, StructuralConnectionTypeInfoData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsStructuralConnectionTypeInfoData();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apistructuralconnectiontypeinfodataproxytypeconverter.h", 75, "APIStructuralConnectionTypeInfoDataProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Runs create() for the connections-provider bridge creator; the WithHandle overload below
    /// does the same and also returns its argument.
    /// </summary>
    internal static void InitializeStructuralConnectionsProviderBridge() {
        Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBridgeCreator.create();
    }
    /// <summary>
    /// Returns h untouched after create(), mirroring
    /// InitializeModifyConnectionParametersBridgeWithHandle.
    /// </summary>
    internal static unsafe IStructuralConnectionsProviderBridgeCreatorConstructor* InitializeStructuralConnectionsProviderBridgeWithHandle(IStructuralConnectionsProviderBridgeCreatorConstructor* h) {
        Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Wraps a StructuralSectionsServiceData pointer the same way as the other Wrap helpers that
    /// leave the native side untouched.
    /// </summary>
    internal static unsafe void WrapStructuralSectionsServiceData(StructuralSectionsServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy(nativeObj, false);
        }
    }
    /// <summary>
    /// A null proxy with no convParam leaves the native slot untouched; with UseDefaultIfNull it is
    /// nulled; any other option throws.
    /// </summary>
    internal static unsafe void UnwrapStructuralSectionsServiceData(Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy managedObj, StructuralSectionsServiceData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsStructuralSectionsServiceData();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apistructuralsectionsservicedataproxytypeconverter.h", 75, "APIStructuralSectionsServiceDataProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Runs create() for the sections server bridge creator; no value comes back.
    /// </summary>
    internal static void InitializeStructuralSectionsServerBridge() {
        Autodesk.Revit.Proxy.DB.Structure.IStructuralSectionsServerBridgeCreator.create();
    }
    /// <summary>
    /// Runs the same create() and returns h as received.
    /// </summary>
    internal static unsafe IStructuralSectionsServerBridgeCreatorConstructor* InitializeStructuralSectionsServerBridgeWithHandle(IStructuralSectionsServerBridgeCreatorConstructor* h) {
        Autodesk.Revit.Proxy.DB.Structure.IStructuralSectionsServerBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Factory that wraps a JoistSystemAttr pointer in a BeamSystemTypeProxy and returns it typed
    /// as object. The owned flag is forwarded unchanged, and MarshalAs U1 means native callers pass
    /// it as a single byte.
    /// </summary>
    internal static unsafe object BeamSystemTypeProxy_JoistSystemAttr_Creator(JoistSystemAttr* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.BeamSystemTypeProxy(pNativeObj, owned);
    }
    /// <summary>
    /// The proxy gives its pointer through the const getter getNativeObjectAsConstGCurve, yet the
    /// result is stored into a GCurve** slot; the null path follows ShouldClearNativeTarget like
    /// the other Unwrap helpers.
    /// </summary>
    internal static unsafe void UnwrapCurveToGCurve(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsConstGCurve();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apigcurveproxytypeconverter.h", 99, "APIGCurveProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    internal static void NoOp() {
    }
    /// <summary>
    /// Does not read its argument and returns null on every call.
    /// </summary>
    internal static unsafe sbyte* ReturnNullPointer(void* ignored) {
        return null;
    }
    /// <summary>
    /// Forwards to AllocateFromHeap with a fixed first argument of 1u and a null third argument;
    /// nSize is passed through as given.
    /// </summary>
    internal static unsafe void* AllocateMemory(ulong nSize) {
        return AllocateFromHeap(1u, nSize, null);
    }
    /// <summary>
    /// Releases through FreeFromHeap, the same call used by FreeDebugMemory and FreeMemoryWithFill.
    /// </summary>
    internal static unsafe void FreeMemory(void* p) {
        FreeFromHeap(p);
    }
    /// <summary>
    /// Same as AllocateMemory, with the same fixed 1u and null arguments, but it also forwards the
    /// caller's file name and line to AllocateFromHeapDebug.
    /// </summary>
    internal static unsafe void* AllocateDebugMemory(ulong nSize, sbyte* lpszFileName, int nLine) {
        return AllocateFromHeapDebug(1u, nSize, null, lpszFileName, nLine);
    }
    /// <summary>
    /// The release does not depend on fileName or line; the block goes through FreeFromHeap exactly
    /// as in FreeMemory.
    /// </summary>
    internal static unsafe void FreeDebugMemory(void* p, sbyte* fileName, int line) {
        FreeFromHeap(p);
    }
    /// <summary>
    /// Returns p unchanged without reading size, so the caller's existing block serves as the
    /// storage and no allocation happens.
    /// </summary>
    internal static unsafe void* ReuseMemoryBlock(ulong size, void* p) {
        return p;
    }
    /// <summary>
    /// Empty body: neither block nor place is read or written.
    /// </summary>
    internal static unsafe void ReleaseEmptyBlock(void* block, void* place) {
    }
    /// <summary>
    /// fill is not read; p is released through FreeFromHeap the same way FreeMemory does it.
    /// </summary>
    internal static unsafe void FreeMemoryWithFill(void* p, WithFill* fill) {
        FreeFromHeap(p);
    }
    /// <summary>
    /// Returns false for every h without reading it; MarshalAs U1 makes the native caller receive a
    /// one-byte boolean.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJoistSystemBaseSet(JoistSystemBase* h) {
        return false;
    }
    /// <summary>
    /// Copies only the first four bytes of rhs into h by treating both as int, then returns h so
    /// the call chains like an assignment. Any bytes of h past those four keep their previous
    /// values.
    /// </summary>
    internal static unsafe ElementIterationOptions* AssignElementIterationOptions(ElementIterationOptions* h, ElementIterationOptions* rhs) {
        *(int*)h = *(int*)rhs;
        return h;
    }
    /// <summary>
    /// Reinterprets the handle as a ProxyLink* and passes it to ReleaseProxyLink, the same path
    /// ReleaseProxyLinkRef uses, so a handle and a ref are released identically.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkHandle(ProxyLinkHandle* h) {
        ReleaseProxyLink((ProxyLink*)h);
    }
    /// <summary>
    /// Same release as ReleaseProxyLinkHandle, reached through a ProxyLinkRef pointer.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkRef(ProxyLinkRef* h) {
        ReleaseProxyLink((ProxyLink*)h);
    }
    /// <summary>
    /// Reinterprets both refs as ProxyLinkHandle*, copies other into h through CopyProxyLinkHandle,
    /// then returns h for assignment-style chaining.
    /// </summary>
    internal static unsafe ProxyLinkRef* AssignProxyLinkRef(ProxyLinkRef* h, ProxyLinkRef* other) {
        CopyProxyLinkHandle((ProxyLinkHandle*)h, (ProxyLinkHandle*)other);
        return h;
    }
    /// <summary>
    /// Same three-way null handling as the other Unwrap helpers. The cast to object makes the null
    /// test a reference comparison that no == overload on LevelProxy can change.
    /// </summary>
    internal static unsafe void UnwrapLevelToNative(Autodesk.Revit.Proxy.DB.LevelProxy managedObj, Level** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsLevel();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apilevelproxytypeconverter.h", 79, "APILevelProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Identical shape to UnwrapLevelToNative, targeting a SketchPlane** through
    /// getNativeObjectAsSketchPlane.
    /// </summary>
    internal static unsafe void UnwrapSketchPlaneToNative(Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsSketchPlane();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\essentials\\essentialsdbapi\\inc\\apisketchplaneproxytypeconverter.h", 79, "APISketchPlaneProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Factory wrapping a JoistSystem pointer in a BeamSystemProxy and forwarding owned unchanged.
    /// </summary>
    internal static unsafe object BeamSystemProxy_JoistSystem_Creator(JoistSystem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.BeamSystemProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Each *_Creator factory has the same form: build the named proxy over the given pointer,
    /// forward owned, return it as object.
    /// </summary>
    internal static unsafe object LineLoadTypeProxy_LineLoadType_Creator(LineLoadType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LineLoadTypeProxy(pNativeObj, owned);
    }
    internal static unsafe object LoadBaseProxy_LoadBase_Creator(LoadBase* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LoadBaseProxy(pNativeObj, owned);
    }
    internal static unsafe object LoadCaseProxy_LoadCase_Creator(LoadCase* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LoadCaseProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Moves the pointer out of the handle. The LoadComponent pointer is read from the handle's
    /// first pointer-sized word; when it is non-null, that word is set to null before the proxy is
    /// built, so the handle no longer refers to the object. Example: a handle holding pointer P
    /// yields a proxy over P and is left holding null; a handle holding null yields a null proxy
    /// and is left unchanged.
    /// </summary>
    internal static unsafe void WrapLoadComponentHandle(LoadComponentHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy managedObj) {
        LoadComponent* n = *(LoadComponent**)nativeObj;
        if (n == null) {
            managedObj = null;
        } else {
            *(LoadComponent**)nativeObj = null;
            // Unlike the two-argument constructors used elsewhere, this proxy is built from the
            // pointer alone.
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy(n);
        }
    }
    /// <summary>
    /// A live proxy yields its pointer through getNativeObjectAsLoadComponent; a null proxy follows
    /// ShouldClearNativeTarget.
    /// </summary>
    internal static unsafe void UnwrapLoadComponentToNative(Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy managedObj, LoadComponent** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsLoadComponent();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apiloadcomponentproxytypeconverter.h", 83, "APILoadComponentProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Writes null into the slot's first pointer-sized word and returns h; the pointer previously
    /// stored there is overwritten without this method releasing it.
    /// </summary>
    internal static unsafe LoadComponentSlot* ResetLoadComponentSlot(LoadComponentSlot* h) {
        *(void**)h = null;
        return h;
    }
    /// <summary>
    /// Runs DestructLoadComponent first, then frees the storage only when bit 0 of flags is set.
    /// Example: flags 1 destructs and then calls delete with a size argument of 16; flags 0
    /// destructs only and leaves the storage to the caller. h is returned in both cases, even after
    /// its storage was freed.
    /// </summary>
    internal static unsafe void* DestroyLoadComponent(LoadComponent* h, uint flags) {
        DestructLoadComponent(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 16ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Wraps a LoadCombination pointer in a LoadCombinationProxy, forwarding owned unchanged.
    /// </summary>
    internal static unsafe object LoadCombinationProxy_LoadCombination_Creator(LoadCombination* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LoadCombinationProxy(pNativeObj, owned);
    }
    /// <summary>
    /// The proxy type name and the native type name differ here: a LoadNatureElem pointer becomes a
    /// LoadNatureProxy.
    /// </summary>
    internal static unsafe object LoadNatureProxy_LoadNatureElem_Creator(LoadNatureElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LoadNatureProxy(pNativeObj, owned);
    }
    internal static unsafe object LoadTypeBaseProxy_LoadTypeBase_Creator(LoadTypeBase* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LoadTypeBaseProxy(pNativeObj, owned);
    }
    /// <summary>
    /// As with LoadNature, a LoadUsageElem pointer is wrapped in a LoadUsageProxy.
    /// </summary>
    internal static unsafe object LoadUsageProxy_LoadUsageElem_Creator(LoadUsageElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.LoadUsageProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Same destroy pattern as DestroyLoadComponent: destruct always, free only when bit 0 of flags
    /// is set, here with 72 as the size argument to delete.
    /// </summary>
    internal static unsafe void* DestroyModifyConnectionParametersServiceData(ModifyConnectionParametersServiceData* h, uint flags) {
        DestructModifyConnectionParametersServiceData(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 72ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Wraps a PointLoadType pointer, forwarding owned unchanged.
    /// </summary>
    internal static unsafe object PointLoadTypeProxy_PointLoadType_Creator(PointLoadType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.PointLoadTypeProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Reference-compared null test via the object cast; otherwise the same as the other Unwrap
    /// helpers.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionHandler(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy managedObj, StructuralConnectionHandler** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsStructuralConnectionHandler();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apistructuralconnectionhandlerproxytypeconverter.h", 79, "APIStructuralConnectionHandlerProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Converts any ElementProxy to its Element pointer through getNativeObjectAsElement, with the
    /// shared null handling.
    /// </summary>
    internal static unsafe void UnwrapElementToNative(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsElement();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apielementproxytypeconverter.h", 79, "APIElementProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Fills a Pick** from a ReferenceProxy through the const getter; UnwrapReferenceToPick below
    /// differs only in using the non-const getter and reporting a different throw site.
    /// </summary>
    internal static unsafe void UnwrapReferenceToConstPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsConstPick();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apipickproxytypeconverter.h", 75, "APIPickProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Uses getNativeObjectAsPick rather than the const variant; both helpers accept the same
    /// ReferenceProxy.
    /// </summary>
    internal static unsafe void UnwrapReferenceToPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsPick();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\foundation\\geomutilapi\\inc\\apipickproxytypeconverter.h", 94, "APIPickProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Two flag bits decide the release. With bit 0 clear it only destructs; with bit 0 set and bit
    /// 2 clear it frees through FreeObjectStorage; with both set it frees through delete with 56 as
    /// the size argument. Example: flags 1 goes to FreeObjectStorage, flags 5 goes to delete, flags
    /// 4 destructs only.
    /// </summary>
    internal static unsafe void* DestroySteelElementCell(SteelElementCell* h, uint flags) {
        DestructSteelElementCell(h);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                FreeObjectStorage((void*)h);
            } else {
                delete((void*)h, 56ul);
            }
        }
        return (void*)h;
    }
    /// <summary>
    /// Wraps a SteelElementCell pointer in a SteelElementPropertiesProxy, forwarding owned
    /// unchanged.
    /// </summary>
    internal static unsafe object SteelElementPropertiesProxy_SteelElementCell_Creator(SteelElementCell* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy(pNativeObj, owned);
    }
    internal static unsafe object SteelProxyElementProxy_SteelProxyElement_Creator(SteelProxyElement* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Destruct always, then delete with 88 as the size argument only when bit 0 of flags is set; h
    /// is returned either way.
    /// </summary>
    internal static unsafe void* DestroyStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoData* h, uint flags) {
        DestructStructuralConnectionTypeInfoData(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 88ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Hands the whole conversion to ConvertStructuralConnectionMatchType, passing managedObj by
    /// ref so that method sets the result; this method has no null test of its own.
    /// </summary>
    internal static unsafe void WrapStructuralConnectionMatchType(StructuralConnectionMatchType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy managedObj) {
        ConvertStructuralConnectionMatchType(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A null proxy with UseDefaultIfNull writes null; with no convParam the slot keeps its
    /// previous value.
    /// </summary>
    internal static unsafe void UnwrapStructuralConnectionMatchType(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy managedObj, StructuralConnectionMatchType** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsStructuralConnectionMatchType();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\structural\\structuraldbapi\\inc\\apistructuralconnectionmatchtypeproxytypeconverter.h", 70, "APIStructuralConnectionMatchTypeProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Same destroy pattern with 24 as the size argument to delete.
    /// </summary>
    internal static unsafe void* DestroyStructuralConnectionMatchType(StructuralConnectionMatchType* h, uint flags) {
        DestructStructuralConnectionMatchType(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 24ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Same destroy pattern with 40 as the size argument to delete.
    /// </summary>
    internal static unsafe void* DestroyStructuralConnectionsProviderData(StructuralConnectionsProviderData* h, uint flags) {
        DestructStructuralConnectionsProviderData(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 40ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Same destroy pattern with 32 as the size argument; flags without bit 0 leave the storage
    /// allocated.
    /// </summary>
    internal static unsafe void* DestroyStructuralConnectionsProviderRegistry(StructuralConnectionsProviderRegistry* h, uint flags) {
        DestructStructuralConnectionsProviderRegistry(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 32ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// A DocumentProxy is unwrapped to a ControlledConstDocAccess pointer, not to a document type,
    /// through getNativeObjectAsControlledConstDocAccess.
    /// </summary>
    internal static unsafe void UnwrapDocumentToControlledConstDocAccess(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apicontrolledconstdocaccessproxytypeconverter.h", 40, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Wraps a StructuralConnectionApprovalType pointer, forwarding owned unchanged.
    /// </summary>
    internal static unsafe object StructuralConnectionApprovalTypeProxy_StructuralConnectionApprovalType_Creator(StructuralConnectionApprovalType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy(pNativeObj, owned);
    }
    internal static unsafe object StructuralConnectionHandlerProxy_StructuralConnectionHandler_Creator(StructuralConnectionHandler* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Same shape as UnwrapElementToNative, targeting a Subelement**.
    /// </summary>
    internal static unsafe void UnwrapSubelementToNative(Autodesk.Revit.Proxy.DB.SubelementProxy managedObj, Subelement** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj != null) {
            *nativeObj = managedObj.getNativeObjectAsSubelement();
        } else if (ShouldClearNativeTarget(convParam, "d:\\ship\\2020_px64\\source\\revit\\revitdbapi\\inc\\apisubelementproxytypeconverter.h", 83, "APISubelementProxyTypeConverter::ManagedToNative")) {
            *nativeObj = null;
        }
    }
    /// <summary>
    /// Writes null into the slot's first pointer-sized word and returns h, like
    /// ResetLoadComponentSlot.
    /// </summary>
    internal static unsafe StructuralConnectionSlot* ResetStructuralConnectionSlot(StructuralConnectionSlot* h) {
        *(void**)h = null;
        return h;
    }
    /// <summary>
    /// Same null write and return of h for a provider slot.
    /// </summary>
    internal static unsafe StructuralConnectionsProviderSlot* ResetStructuralConnectionsProviderSlot(StructuralConnectionsProviderSlot* h) {
        *(void**)h = null;
        return h;
    }
    internal static unsafe object StructuralConnectionHandlerTypeProxy_StructuralConnectionHandlerType_Creator(StructuralConnectionHandlerType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy(pNativeObj, owned);
    }
    internal static unsafe object StructuralConnectionSettingsProxy_StructuralConnectionSettings_Creator(StructuralConnectionSettings* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy(pNativeObj, owned);
    }
    internal static unsafe object StructuralConnectionTypeProxy_StructuralConnectionType_Creator(StructuralConnectionType* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Wraps a provider registry pointer, forwarding owned unchanged.
    /// </summary>
    internal static unsafe object StructuralConnectionsProviderRegistryProxy_StructuralConnectionsProviderRegistry_Creator(StructuralConnectionsProviderRegistry* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderRegistryProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Like WrapLoadComponentHandle, this moves the pointer out of the slot before wrapping, but
    /// builds the proxy with true as its second argument, whereas the Wrap helpers that leave the
    /// native side untouched pass false. Example: a slot holding P yields a proxy over P and ends
    /// up null; an empty slot yields a null proxy.
    /// </summary>
    internal static unsafe void WrapStructuralElementDefinitionSlot(StructuralElementDefinitionSlot* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy managedObj) {
        StructuralElementDefinitionData* n = *(StructuralElementDefinitionData**)nativeObj;
        if (n == null) {
            managedObj = null;
        } else {
            *(StructuralElementDefinitionData**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy(n, true);
        }
    }
    /// <summary>
    /// The section-profile factories that follow each wrap one section type in its matching proxy
    /// and forward owned unchanged.
    /// </summary>
    internal static unsafe object StructuralSectionCParallelFlangeProxy_StructuralSectionCParallelFlange_Creator(StructuralSectionCParallelFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCParallelFlangeProxy(pNativeObj, owned);
    }
    internal static unsafe object StructuralSectionCProfileProxy_StructuralSectionCProfile_Creator(StructuralSectionCProfile* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileProxy(pNativeObj, owned);
    }
    internal static unsafe object StructuralSectionCProfileWithFoldProxy_StructuralSectionCProfileWithFold_Creator(StructuralSectionCProfileWithFold* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileWithFoldProxy(pNativeObj, owned);
    }
    internal static unsafe object StructuralSectionCProfileWithLipsProxy_StructuralSectionCProfileWithLips_Creator(StructuralSectionCProfileWithLips* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileWithLipsProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Last factory of the group: a sloped-flange C section pointer becomes a
    /// StructuralSectionCSlopedFlangeProxy.
    /// </summary>
    internal static unsafe object StructuralSectionCSlopedFlangeProxy_StructuralSectionCSlopedFlange_Creator(StructuralSectionCSlopedFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCSlopedFlangeProxy(pNativeObj, owned);
    }
}
