// Declarations of the native host's own types (C++ classes and structs of the host's native
// library) that the host internals here pass around by pointer. They are opaque: only the host
// knows their layout, so none of them declares a field. _RTL_CRITICAL_SECTION is the operating
// system's critical section, passed to EnterCriticalSection/LeaveCriticalSection (Module1.Native.cs).

internal struct _RTL_CRITICAL_SECTION { }
internal struct ADocument { }
internal struct AObject { }
internal struct AString { }
internal struct AStringLessWithCase { }
internal struct BoundedSpace { }
internal struct BrowserOrganization { }
internal struct CircleLightShape { }
internal struct ConnectorElem { }
internal struct ControlledConstDocAccess { }
internal struct CoordinateSystemDisplayElem { }
internal struct CopyPasteOptions { }
internal struct CurveByPointsUtils { }
internal struct CurveElem { }
internal struct CurveElementFilter { }
internal struct CurveLoop { }
internal struct CustomInitialColor { }
internal struct DatumPlane { }
internal struct DBView3d { }
internal struct DBViewAnonDrafting { }
internal struct DBViewDrafting { }
internal struct DBViewPlan { }
internal struct DBViewRendering { }
internal struct DBViewSchedule { }
internal struct DBViewSection { }
internal struct DesignOptionMgr { }
internal struct DGNImportOptions { }
internal struct Dimension { }
internal struct DimensionEqualityLabelFormatting { }
internal struct DimensionStyle { }
internal struct DWGImportOptions { }
internal struct Element { }
internal struct ElementIntersectsElementFilter { }
internal struct ElementIntersectsFilter { }
internal struct ElementIntersectsSolidFilter { }
internal struct ElementIterationOptions { }
internal struct ElementType { }
internal struct et { }
internal struct ev { }
internal struct ExternalResourceReference { }
internal struct ExtrusionElem { }
internal struct FaceSplitter { }
internal struct FamilyGeomCombination { }
internal struct FilledRegion { }
internal struct FilledRegionAttributes { }
internal struct FolderItemInfo { }
internal struct FormatOptions { }
internal struct GBRep { }
internal struct GCurve { }
internal struct GEdge { }
internal struct GenSweep { }
internal struct GeoLocation { }
internal struct GeoSite { }
internal struct GLine { }
internal struct GRenderSettings { }
internal struct Grid { }
internal struct GridAttributes { }
internal struct GridChain { }
internal struct HemisphericalLightDistribution { }
internal struct HVACLoadBuildingTypeElem { }
internal struct HVACLoadSpaceTypeElem { }
internal struct HVACLoadTypeElem { }
internal struct ImageInstance { }
internal struct ImagePlacementOptions { }
internal struct ImageSymbol { }
internal struct ImageTypeOptions { }
internal struct IModifyConnectionParametersServerBridgeCreatorConstructor { }
internal struct ImportInstance { }
internal struct IndependentTag { }
internal struct InitialColor { }
internal struct InitialFluxIntensity { }
internal struct InitialIlluminanceIntensity { }
internal struct InitialIntensity { }
internal struct InitialLuminousIntensity { }
internal struct InitialWattageIntensity { }
internal struct InsertableObj { }
internal struct Instance { }
internal struct IStructuralConnectionsProviderBridgeCreatorConstructor { }
internal struct IStructuralSectionsServerBridgeCreatorConstructor { }
internal struct JoistSystem { }
internal struct JoistSystemAttr { }
internal struct JoistSystemBase { }
internal struct Leader { }
internal struct Level { }
internal struct LevelAttributes { }
internal struct LightDistribution { }
internal struct LightFamily { }
internal struct LightGroupManager { }
internal struct LightGroupProxy { }
internal struct LightShape { }
internal struct LightType { }
internal struct LineLoadType { }
internal struct LinkLoadResult { }
internal struct LoadBase { }
internal struct LoadCase { }
internal struct LoadCombination { }
internal struct LoadComponent { }
internal struct LoadComponentHandle { }
internal struct LoadComponentSlot { }
internal struct LoadNatureElem { }
internal struct LoadTypeBase { }
internal struct LoadUsageElem { }
internal struct LossFactor { }
internal struct ModifyConnectionParametersServiceData { }
internal struct NativeBlock27 { }
internal struct NativeBlock28 { }
internal struct NativeBlock29 { }
internal struct NativeBlock32 { }
internal struct NativeHandle { }
internal struct NativeSectionWeakHandle { }
internal struct NativeTransform { }
internal struct NativeWeakHandle { }
internal struct NativeWeakHandleAlt { }
internal struct OrdinateDimSetting { }
internal struct ParametersProviderParameterChangedEvent { }
internal struct ParametersProviderParameterChangedNativeObserver { }
internal struct ParametersProviderRegistrationEvent { }
internal struct ParametersProviderRegistrationNativeObserver { }
internal struct Pick { }
internal struct Plane { }
internal struct PlanViewRange { }
internal struct PointLoadType { }
internal struct ProjectPosition { }
internal struct ProxyLink { }
internal struct ProxyLinkHandle { }
internal struct ProxyLinkRef { }
internal struct QueuedClicUiEvent { }
internal struct ReferenceableClass { }
internal struct ReferencePoint { }
internal struct RevitApplication { }
internal struct SATImportOptions { }
internal struct ScheduleSchema { }
internal struct SketchPlane { }
internal struct SKPImportOptions { }
internal struct SteelElementCell { }
internal struct SteelProxyElement { }
internal struct StructuralConnectionApprovalType { }
internal struct StructuralConnectionHandler { }
internal struct StructuralConnectionHandlerType { }
internal struct StructuralConnectionMatchType { }
internal struct StructuralConnectionSettings { }
internal struct StructuralConnectionSlot { }
internal struct StructuralConnectionsProviderData { }
internal struct StructuralConnectionsProviderRegistry { }
internal struct StructuralConnectionsProviderSlot { }
internal struct StructuralConnectionType { }
internal struct StructuralConnectionTypeInfoData { }
internal struct StructuralElementDefinitionData { }
internal struct StructuralElementDefinitionSlot { }
internal struct StructuralSection { }
internal struct StructuralSectionColdFormed { }
internal struct StructuralSectionCParallelFlange { }
internal struct StructuralSectionCProfile { }
internal struct StructuralSectionCProfileWithFold { }
internal struct StructuralSectionCProfileWithLips { }
internal struct StructuralSectionCSlopedFlange { }
internal struct StructuralSectionGeneralI { }
internal struct StructuralSectionHotRolled { }
internal struct StructuralSectionRectangular { }
internal struct StructuralSectionRound { }
internal struct StructuralSectionsServiceData { }
internal struct Subelement { }
internal struct ViewOrientation3D { }
internal struct Viewport { }
internal struct ViewScheduleExportOptions { }
internal struct WithFill { }

/// <summary>The native host's kind of application info attached to a document.</summary>
internal enum AppInfoType { }

internal struct DiscardedObjectsHospice
{
    internal struct CriticalBlock { }
}

namespace Standard
{
    internal struct NativeAcl { }
}

namespace ATL
{
    internal struct az { }
}

// A namespace of the host's native code that 025 imports; nothing of it is used by name.
namespace ShppBase1
{
}
