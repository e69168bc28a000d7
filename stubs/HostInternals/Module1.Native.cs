// Declarations of the native host's functions and globals that the host internals here call
// (017, 024, 025 share this internal partial class Module1). They are declared, not rewritten: the
// bodies live in the host's native library, which does not exist here.
using System.Runtime.InteropServices;

internal partial class Module1
{
    private const string Host = "RevitDB";

    /// <summary>The web-services wrapper of the UI framework services (null until the host sets it).</summary>
    internal static unsafe UIFrameworkServices.WebServiceWrapperImp* adl;

    /// <summary>Whether the web-services wrapper in adl has been initialized.</summary>
    internal static bool adk;

    // Memory and object lifetime
    [DllImport(Host)]
    internal static extern unsafe void* @new(ulong size);
    [DllImport(Host)]
    internal static extern unsafe void delete(void* p, ulong size);
    [DllImport(Host)]
    internal static extern unsafe void operator_delete(void* p, ulong size);
    [DllImport(Host)]
    internal static extern unsafe void* AllocateFromHeap(uint heap, ulong size, void* context);
    [DllImport(Host)]
    internal static extern unsafe void* AllocateFromHeapDebug(uint heap, ulong size, void* context, sbyte* fileName, int line);
    [DllImport(Host)]
    internal static extern unsafe void FreeFromHeap(void* p);
    [DllImport(Host)]
    internal static extern unsafe void FreeObjectStorage(void* p);
    [DllImport(Host)]
    internal static extern unsafe void irj(void* p);
    [DllImport(Host)]
    internal static extern unsafe void mrq(void* p);
    [DllImport(Host)]
    internal static extern unsafe void mtk(void* p);
    [DllImport(Host)]
    internal static extern unsafe void mtc(void* p);
    [DllImport(Host)]
    internal static extern unsafe void muc(void* p);
    [DllImport(Host)]
    internal static extern unsafe void mht(void* to, ulong toSize, void* from, ulong fromSize);

    // Destructors of native objects
    [DllImport(Host)]
    internal static extern unsafe void DestructLoadComponent(LoadComponent* h);
    [DllImport(Host)]
    internal static extern unsafe void DestructModifyConnectionParametersServiceData(ModifyConnectionParametersServiceData* h);
    [DllImport(Host)]
    internal static extern unsafe void DestructSteelElementCell(SteelElementCell* h);
    [DllImport(Host)]
    internal static extern unsafe void DestructStructuralConnectionMatchType(StructuralConnectionMatchType* h);
    [DllImport(Host)]
    internal static extern unsafe void DestructStructuralConnectionTypeInfoData(StructuralConnectionTypeInfoData* h);
    [DllImport(Host)]
    internal static extern unsafe void DestructStructuralConnectionsProviderData(StructuralConnectionsProviderData* h);
    [DllImport(Host)]
    internal static extern unsafe void DestructStructuralConnectionsProviderRegistry(StructuralConnectionsProviderRegistry* h);
    [DllImport(Host)]
    internal static extern unsafe void jqv(LoadComponent* h);
    [DllImport(Host)]
    internal static extern unsafe void jpv(SteelElementCell* h);
    [DllImport(Host)]
    internal static extern unsafe void jnq(StructuralConnectionsProviderRegistry* h);
    [DllImport(Host)]
    internal static extern unsafe void jdh(StructuralElementDefinitionData* h);
    [DllImport(Host)]
    internal static extern unsafe void mrw(FolderItemInfo* h);
    [DllImport(Host)]
    internal static extern unsafe void msa(CurveByPointsUtils* h);
    [DllImport(Host)]
    internal static extern unsafe void nwe(DimensionEqualityLabelFormatting* h);
    [DllImport(Host)]
    internal static extern unsafe void mpg(Plane* h);
    [DllImport(Host)]
    internal static extern unsafe void mua(ImageTypeOptions* h);
    [DllImport(Host)]
    internal static extern unsafe void nnx(LinkLoadResult* h);
    [DllImport(Host)]
    internal static extern unsafe void nlp(Leader* h);
    [DllImport(Host)]
    internal static extern unsafe void njv(LightType* h);
    [DllImport(Host)]
    internal static extern unsafe void nkx(LightFamily* h);
    [DllImport(Host)]
    internal static extern unsafe void mud(LightGroupManager* h);
    [DllImport(Host)]
    internal static extern unsafe void mue(LightGroupProxy* h);

    // Proxy links and weak references
    [DllImport(Host)]
    internal static extern unsafe void ReleaseProxyLink(ProxyLink* h);
    [DllImport(Host)]
    internal static extern unsafe void CopyProxyLinkHandle(ProxyLinkHandle* h, ProxyLinkHandle* other);
    [DllImport(Host)]
    internal static extern unsafe ReferenceableClass* imt(ReferenceableClass* pObject);
    [DllImport(Host)]
    internal static extern unsafe void imu(ProxyLink* link, ReferenceableClass* pObject);
    [DllImport(Host)]
    internal static extern unsafe ReferenceableClass* ims(ProxyLink* link);
    [DllImport(Host)]
    internal static extern unsafe void* hik(NativeSectionWeakHandle* h, uint flags);
    [DllImport(Host)]
    internal static extern unsafe void* him(NativeWeakHandleAlt* h, uint flags);
    [DllImport(Host)]
    internal static extern unsafe void* hin(NativeWeakHandle* h, uint flags);
    [DllImport(Host)]
    internal static extern unsafe void validateManagedInstance(void* p);
    [DllImport(Host)]
    internal static extern unsafe void validateNativeInstance(void* p);

    // The application and its hospice of objects discarded on the finalizer thread
    [DllImport(Host)]
    internal static extern unsafe RevitApplication* jtw();
    [DllImport(Host)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool jtv();
    [DllImport(Host)]
    internal static extern unsafe DiscardedObjectsHospice* ipp(RevitApplication* apiApplication);
    [DllImport(Host)]
    internal static extern unsafe void hni(DiscardedObjectsHospice* hospice, LoadComponent* pObject);
    [DllImport(Host)]
    internal static extern unsafe void hny(DiscardedObjectsHospice* hospice, SteelElementCell* pObject);
    [DllImport(Host)]
    internal static extern unsafe void hox(DiscardedObjectsHospice* hospice, StructuralConnectionsProviderRegistry* pObject);
    [DllImport(Host)]
    internal static extern unsafe void hpy(DiscardedObjectsHospice* hospice, StructuralElementDefinitionData* pObject);

    // Converters and factories
    [DllImport(Host)]
    internal static extern unsafe void ConvertStructuralConnectionMatchType(StructuralConnectionMatchType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy managedObj);
    [DllImport(Host)]
    internal static extern unsafe void kac(DimensionEqualityLabelFormatting* nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj);
    [DllImport(Host)]
    internal static extern unsafe StructuralSectionGeneralI* hbg(double width, double height, double flangeThickness, double flangeThicknessLocation, double flangeFillet, double flangeToeOfFillet, double slopedFlangeAngle, double webThickness, double webFillet, double webToeOfFillet, double centroidHorizontal, double centroidVertical, Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy analysisParams);

    // Documents, strings and parameters
    [DllImport(Host)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool getBuiltInParamIdNameFromValue(int id, AString* name);
    [DllImport(Host)]
    internal static extern unsafe void* bip(ADocument* pDoc, AppInfoType type);
    [DllImport(Host)]
    internal static extern unsafe void* bio(ADocument* pDoc, AppInfoType type);
    [DllImport(Host)]
    internal static extern unsafe void* bil();
    [DllImport(Host)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bbr(AObject* pObject, void* runtimeClass);
    [DllImport(Host)]
    internal static extern unsafe void amb(ATL.az* target, [MarshalAs(UnmanagedType.LPWStr)] string pString);
    [DllImport(Host)]
    internal static extern unsafe char* azf(AString* s);
    [DllImport(Host)]
    internal static extern unsafe int bcg(AString* first, char* second);
    [DllImport(Host)]
    internal static extern unsafe void akt(et* observer);
    [DllImport(Host)]
    internal static extern unsafe void alc(ev* observer);

    // The web-services wrapper of the UI framework services
    [DllImport(Host)]
    internal static extern unsafe void ath(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void atl(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void atm(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void atp(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void atq(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void atr(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool att(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void auc(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void aud(UIFrameworkServices.WebServiceWrapperImp* wrapper);
    [DllImport(Host)]
    internal static extern unsafe void auj(UIFrameworkServices.WebServiceWrapperImp* wrapper, UIFrameworkServices.WebServiceWrapperImp.BalloonType type, void* context);
    [DllImport(Host)]
    [return: MarshalAs(UnmanagedType.LPWStr)]
    internal static extern unsafe string aug(UIFrameworkServices.WebServiceWrapperImp* wrapper, [MarshalAs(UnmanagedType.LPWStr)] string productLine, [MarshalAs(UnmanagedType.LPWStr)] string release);

    // Critical sections of the operating system
    [DllImport("kernel32")]
    internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs);

    /// <summary>
    /// The _RTL_CRITICAL_SECTION passed to EnterCriticalSection and LeaveCriticalSection is
    /// declared empty in NativeTypes.cs. The Windows CRITICAL_SECTION it stands in for has fields
    /// and a fixed size, which the operating system sets up when the section is initialized. So
    /// with this declaration C# code can only pass on a pointer to a critical section that native
    /// code already set up. It cannot allocate one, size one or read its state.
    /// </summary>
    [DllImport("kernel32")]
    internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs);
}
