/*
 * Wraps one converted RenreDex element so it can be tied to the Revit IFC export. The constructor
 * converts the element's P21 instance to an IFC handle through RootConverter. When the element is
 * linked to a Revit element, it also adds that element's naming attributes, placement, type
 * object, materials and property sets, using a ProductWrapper and the exporter caches. Beams take
 * one path, and columns and members share another. Each path runs inside an IFCTransaction on
 * ASExporter.EDMFile, so ExportASElements must have set that file first. Elements not placed this
 * way record their lowest extents z as Elevation, which RelateToLevelsByElevation later uses to
 * put them on a level.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Export.Exporter;
using Revit.IFC.Export.Toolkit;
using Revit.IFC.Export.Utility;
using System.Collections.Generic;

namespace RvtAS_IFC
{
    /// <summary>
    /// This class describes the information needed so we can link the IFC file content with Revit elements
    /// Also it handles the exporting of the Revit specific attributes
    /// </summary>
    public class ConversionMapping
    {
        /// <summary>
        /// The handle built from P21Instance. It stays null if the conversion throws, because the
        /// constructor swallows that exception.
        /// </summary>
        public Autodesk.Revit.DB.IFC.IFCAnyHandle IFCAnyHandle { get; set; }
        public EbInstanceModel.P21Instance P21Instance { get; set; }
        public Autodesk.RenreDex.CADAccess.FilerObject FilerObject { get; set; }
        public Autodesk.Revit.DB.ElementId ElementId { get; set; }

        /// <summary>
        /// Becomes true only after one of the two property paths has added the element to the
        /// wrapper with a placement. It decides whether the constructor computes Elevation.
        /// </summary>
        private bool isRevitElement = false;
        public bool IsRevitElement { get { return isRevitElement; } }

        private bool mLevelSet = false;
        /// <summary>
        /// Set together with isRevitElement by the property paths, and set by ASExporter after a
        /// level assignment succeeds. Mappings with false here are the candidates that
        /// RelateToLevelsByElevation tries to place on a level.
        /// </summary>
        public bool IsLevelSet { get { return mLevelSet; } set { mLevelSet = value; } }

        /// <summary>
        /// Remains 0 for placed Revit elements, for objects that are not ConstructionElement, and
        /// when extents are missing. Such objects are matched against level ranges as if they sat
        /// at elevation 0.
        /// </summary>
        private double mElevation = 0;
        public double Elevation { get { return mElevation; } }

        /// <summary>
        /// Converts one RenreDex element to an IFC handle and, when it is linked to a Revit
        /// element, exports that element's Revit attributes and properties. Any exception stops the
        /// work quietly, leaving the object partly filled in.
        /// </summary>
        public ConversionMapping(Autodesk.RenreDex.CADAccess.FilerObject filerObj, EbInstanceModel.P21Instance p21Instance, Document doc, Autodesk.Revit.DB.IFC.ExporterIFC exporterIFC)
        {
            FilerObject = filerObj;
            // Gives InvalidElementId when the RenreDex object has no linked Revit element.
            ElementId = Autodesk.Revit.DB.Steel.SteelElementProperties.GetRevitId(doc, filerObj.GetUniqueId());
            P21Instance = p21Instance;

            try
            {
                // fndElement is null when the id resolves to no element. In that case guidStr
                // stays null and no Revit GUID is supplied.
                Element fndElement = doc.GetElement(ElementId);
                string guidStr = null;

                // The debug flag "IFCExportWithNullGuid" suppresses the Revit-derived GUID even
                // for linked elements.
                if (fndElement != null && !Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("IFCExportWithNullGuid"))
                {
                    guidStr = GUIDUtil.CreateGUID(fndElement);
                }

                // The P21 instance is passed as IfcElement, so instances of other types arrive as
                // null. The Revit GUID is passed only when one was created above.
                IFCAnyHandle = Converters.RootConverter.ToIFCAnyHandle(p21Instance as IFC2X3.IfcElement, guidStr);

                if (ElementId != ElementId.InvalidElementId)
                {

                    //setting properties
                    using (Revit.IFC.Export.Utility.ProductWrapper productWrapper = Revit.IFC.Export.Utility.ProductWrapper.Create(exporterIFC, true))
                    {
                        // Beams and columns/members get type-specific placement and types. Any
                        // other linked instance gets only the related property export below.
                        if (p21Instance is IFC2X3.IfcBeam)
                            SetBeamCustomProperties(exporterIFC, doc, fndElement, productWrapper);
                        else if (p21Instance is IFC2X3.IfcColumn || p21Instance is IFC2X3.IfcMember)
                            SetColumnMemberCustomProperties(exporterIFC, doc, fndElement, productWrapper);

                        // Runs for every linked element after the type-specific path, writing its
                        // Revit property sets through the same wrapper.
                        Revit.IFC.Export.Utility.ExporterUtil.ExportRelatedProperties(exporterIFC, fndElement, productWrapper);
                    }
             
                }
            }
            catch { } //Exceptions should not stop processing

            // Covers unlinked objects. It also covers linked ones whose path never reached
            // AddElement: an exception, the early return for missing symbols, a non-FamilyInstance
            // column or member, or an unsupported IFC type.
            if (!IsRevitElement)
            {
                setElevation();
            }
        }

        private void SetBeamCustomProperties(Autodesk.Revit.DB.IFC.ExporterIFC exporterIFC, Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.Element element, Revit.IFC.Export.Utility.ProductWrapper wrapper)
        {
            // Commit at the end is reached only if nothing throws before it.
            using (IFCTransaction transaction = new IFCTransaction(ASExporter.EDMFile))
            {
                // Predefined type handed to CreateBeamType when the beam's Revit type has no IFC
                // type yet.
                string ifcEnumType = "BEAM";

                // Export all beams as generic Beams.
                ElementId typeId = element.GetTypeId();
                Element elemType = doc.GetElement(typeId);

                // Overwrites Name, Description, ObjectType and Tag on the converted handle with
                // the Revit element's values.
                SetRevitSpecificRootAttributes(exporterIFC, element);

                // The Axis for Beams is special, so read it specifically here.
                BeamExporter.BeamAxisInfo axisInfo = BeamExporter.GetBeamAxisTransform(element);
                // Without axis info, the placement is created with a null local coordinate system.
                bool hasAxisInfo = (axisInfo != null);

                Autodesk.Revit.DB.Curve axisCurve = hasAxisInfo ? axisInfo.Axis : null;
                XYZ axisDirection = hasAxisInfo ? axisInfo.AxisDirection : null;
                Transform axisLCS = hasAxisInfo ? axisInfo.LCSAsTransform : null;

                using (PlacementSetter setter = PlacementSetter.Create(exporterIFC, element, null, axisLCS))
                {
                    using (IFCExtrusionCreationData extraParams = new IFCExtrusionCreationData())
                    {
                        // Adding the element here places it on its Revit level. Both flags are
                        // then set, so ASExporter excludes it from elevation-based level
                        // assignment.
                        wrapper.AddElement(element, IFCAnyHandle, setter, extraParams, true);
                        isRevitElement = true;
                        mLevelSet = true;

                        // Type relation, material association and ElementToHandleCache
                        // registration happen only when the beam has a type element. Without one,
                        // the beam still counts as placed.
                        if (elemType != null)
                        {
                            // Export ElementType that is not exported yet
                            Autodesk.Revit.DB.IFC.IFCAnyHandle categoryHandle = Revit.IFC.Export.Utility.ExporterCacheManager.ElementTypeToHandleCache.Find(typeId);
                            // An already exported type handle is reused. Otherwise a beam type is
                            // created and registered with the wrapper before the relation is
                            // added.
                            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(categoryHandle))
                            {
                                Revit.IFC.Export.Utility.ExporterCacheManager.TypeRelationsCache.Add(categoryHandle, IFCAnyHandle);
                            }
                            else
                            {
                                categoryHandle = IFCInstanceExporter.CreateBeamType(exporterIFC.GetFile(), elemType, null, null, ifcEnumType);
                                
                                wrapper.RegisterHandleWithElementType(
                                        elemType as ElementType, categoryHandle, null);

                                Revit.IFC.Export.Utility.ExporterCacheManager.TypeRelationsCache.Add(categoryHandle, IFCAnyHandle);
                            }

                            // Null when no solid face carries a material, in which case no
                            // association is made.
                            HashSet<ElementId> materials = GetMaterialIds(element);
                            if (materials != null)
                            {
                                Revit.IFC.Export.Utility.CategoryUtil.CreateMaterialAssociation(
                                    exporterIFC, IFCAnyHandle, materials);
                            }


                            Revit.IFC.Export.Utility.ExporterCacheManager.ElementToHandleCache.Register(ElementId, IFCAnyHandle);
                        }
                    }
                }
                transaction.Commit();
            }
        }

        private void SetColumnMemberCustomProperties(Autodesk.Revit.DB.IFC.ExporterIFC exporterIFC, Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.Element element, Revit.IFC.Export.Utility.ProductWrapper wrapper)
        {
            using (IFCTransaction transaction = new IFCTransaction(ASExporter.EDMFile))
            {
                using (IFCExtrusionCreationData ifcParams = new IFCExtrusionCreationData())
                {
                    // The IFC class of the P21 instance picks the path. "Column" or "Brace" is the
                    // default type name given to GetColumnType or GetMemberType.
                    bool isColumn = P21Instance is IFC2X3.IfcColumn;
                    string ifcType = isColumn ? "Column" : "Brace";

                    FamilyInstance familyInstance = element as FamilyInstance;
                    if (familyInstance != null)
                    {
                        Revit.IFC.Common.Enums.IFCEntityType type = isColumn ? Revit.IFC.Common.Enums.IFCEntityType.IfcColumn : Revit.IFC.Common.Enums.IFCEntityType.IfcMember;

                        this.SetRevitSpecificRootAttributes(exporterIFC, familyInstance);

                        FamilySymbol originalSymbol = ExporterIFCUtils.GetOriginalSymbol(familyInstance);
                        FamilySymbol revitSymbol = familyInstance.Symbol;

                        // Returns before AddElement and before Commit, so isRevitElement stays
                        // false and the constructor falls back to Elevation.
                        if (originalSymbol == null || revitSymbol == null)
                        {
                            return;
                        }

                        FamilyTypeInfo currentFamilyTypeInfo = new FamilyTypeInfo();

                        // Type info is cached per original symbol and entity type, so the type
                        // object is built once per symbol and reused for later instances.
                        FamilyTypeInfo cachedFamilyTypeInfo = ExporterCacheManager.FamilySymbolToTypeInfoCache.Find(originalSymbol.Id, false, type);
                        if (cachedFamilyTypeInfo != null && cachedFamilyTypeInfo.IsValid())
                        {
                            currentFamilyTypeInfo = cachedFamilyTypeInfo;
                        }
                        else
                        {
                            HashSet<ElementId> materials = GetMaterialIds(familyInstance);
                            if (materials != null)
                            {
                                currentFamilyTypeInfo.MaterialIds = GetMaterialIds(familyInstance);
                            }

                            Autodesk.Revit.DB.IFC.IFCAnyHandle originalType = null;
                            // An empty set is passed both to the type creation and to
                            // RegisterHandleWithElementType.
                            HashSet<Autodesk.Revit.DB.IFC.IFCAnyHandle> originalTypeMaterials = new HashSet<Autodesk.Revit.DB.IFC.IFCAnyHandle>();

                            if (isColumn)
                            {
                                originalType = IFCInstanceExporter.CreateColumnType(
                                    ASExporter.EDMFile, revitSymbol, originalTypeMaterials, null,
                                    FamilyInstanceExporter.GetColumnType(familyInstance, ifcType));
                            }
                            else
                            {
                                originalType = IFCInstanceExporter.CreateMemberType(
                                    ASExporter.EDMFile, revitSymbol, originalTypeMaterials, null,
                                    FamilyInstanceExporter.GetMemberType(familyInstance, ifcType));
                            }

                            // Style, type materials and classifications are set only when a type
                            // handle was created. The type info is still registered in the cache
                            // below either way.
                            if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(originalType))
                            {
                                wrapper.RegisterHandleWithElementType(revitSymbol, originalType, originalTypeMaterials);
                                currentFamilyTypeInfo.Style = originalType;

                                CategoryUtil.CreateMaterialAssociation(exporterIFC, originalType, currentFamilyTypeInfo.MaterialIds);

                                ClassificationUtil.CreateClassification(exporterIFC, ASExporter.EDMFile, revitSymbol, originalType);

                                ClassificationUtil.CreateUniformatClassification(exporterIFC, ASExporter.EDMFile, originalSymbol, originalType);

                            }
                            ExporterCacheManager.FamilySymbolToTypeInfoCache.Register(originalSymbol.Id, false, type, currentFamilyTypeInfo);
                        }

                        // Records whether materials were attached through a profile set usage, so
                        // the plain material association further down is skipped in that case.
                        bool exportedAsMaterialProfileSetUsage = false;

                        using (PlacementSetter setter = PlacementSetter.Create(exporterIFC, element))
                        {
                            wrapper.AddElement(familyInstance, IFCAnyHandle, setter, ifcParams, true);
                            isRevitElement = true;
                            mLevelSet = true;

                            // Both sets are looked up by the instance's current symbol, not the
                            // original one.
                            Autodesk.Revit.DB.IFC.IFCAnyHandle profileSet = ExporterCacheManager.MaterialSetCache.FindProfileSet(revitSymbol.Id);
                            Autodesk.Revit.DB.IFC.IFCAnyHandle layerSet = ExporterCacheManager.MaterialSetCache.FindLayerSet(revitSymbol.Id);

                            if (type == Revit.IFC.Common.Enums.IFCEntityType.IfcColumn)
                            {
                                // Columns are also registered as space-bounding elements on the
                                // level chosen by the placement setter.
                                SpaceBoundingElementUtil.RegisterSpaceBoundingElementHandle(exporterIFC, IFCAnyHandle,
                                    familyInstance.Id, setter.LevelId);

                                // A profile set usage is created only when the symbol has a
                                // profile set and the product's representation qualifies as a
                                // standard case.
                                if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(profileSet) &&
                                    RepresentationUtil.RepresentationForStandardCaseFromProduct(type, IFCAnyHandle))
                                {
                                    Autodesk.Revit.DB.IFC.IFCAnyHandle matProfileUsage =
                                       IFCInstanceExporter.CreateMaterialProfileSetUsage(ASExporter.EDMFile, profileSet, null, null);

                                    CategoryUtil.CreateMaterialAssociation(exporterIFC, IFCAnyHandle, matProfileUsage);

                                    exportedAsMaterialProfileSetUsage = true;
                                }
                            }
                            else if (type == Revit.IFC.Common.Enums.IFCEntityType.IfcMember)
                            {
                                if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(profileSet) &&
                                    RepresentationUtil.RepresentationForStandardCaseFromProduct(type, IFCAnyHandle))
                                {
                                    Autodesk.Revit.DB.IFC.IFCAnyHandle matProfileUsage =
                                        IFCInstanceExporter.CreateMaterialProfileSetUsage(ASExporter.EDMFile, profileSet, null, null);

                                    CategoryUtil.CreateMaterialAssociation(exporterIFC, IFCAnyHandle, matProfileUsage);

                                    exportedAsMaterialProfileSetUsage = true;
                                }

                            }
                        }

                        ExporterCacheManager.HandleToElementCache.Register(IFCAnyHandle, familyInstance.Id);
                        // Fallback association uses the material ids from the type info, which are
                        // null when the geometry had no face materials.
                        if (!exportedAsMaterialProfileSetUsage)
                        {
                            Revit.IFC.Export.Utility.CategoryUtil.CreateMaterialAssociation(exporterIFC, IFCAnyHandle, currentFamilyTypeInfo.MaterialIds);
                        }

                        // Links the instance to its type object when one exists, whether cached or
                        // newly created.
                        if (!Revit.IFC.Common.Utility.IFCAnyHandleUtil.IsNullOrHasNoValue(currentFamilyTypeInfo.Style))
                        {
                            ExporterCacheManager.TypeRelationsCache.Add(currentFamilyTypeInfo.Style, IFCAnyHandle);
                        }
                    }
                }
                transaction.Commit();
            }
        }

        private void setElevation()
        {
            // Only ConstructionElement objects provide extents. Any other FilerObject keeps
            // Elevation at 0.
            if( FilerObject is Autodesk.RenreDex.ConstructionTypes.ConstructionElement )
            {
                Autodesk.RenreDex.Geometry.Extents extents = (FilerObject as Autodesk.RenreDex.ConstructionTypes.ConstructionElement).GeomExtents;
                if (extents != null)
                {
                    // The bottom of the extents (minimum z), converted with ToScaledLength, is the
                    // value compared against level elevations and level ranges.
                    mElevation = Converters.Utils.ToScaledLength(extents.MinPoint.z);
                }
            }
        }

        private HashSet<ElementId> GetMaterialIds(Element element)
        {
            Autodesk.Revit.DB.Options options = new Autodesk.Revit.DB.Options();
            options.IncludeNonVisibleObjects = false;
            options.ComputeReferences = false;
            options.DetailLevel = ViewDetailLevel.Fine;
            // Uses fine-detail, visible-only geometry without references as the source of face
            // materials.
            GeometryElement geomElem = element.get_Geometry(options);

            return GetMaterialIds(geomElem);
        }

        private HashSet<ElementId> GetMaterialIds(GeometryElement geometry)
        {
            HashSet<ElementId> materialIds = new HashSet<ElementId>();
            // Solids contribute the material id of every face that has one. Geometry instances are
            // searched recursively through their symbol geometry, and other geometry objects are
            // ignored. The set merges duplicate ids.
            foreach (GeometryObject geomObject in geometry)
            {
                if (geomObject is Solid)
                {
                    Solid solid = geomObject as Solid;
                    foreach (Face face in solid.Faces)
                    {
                        if (face.MaterialElementId != ElementId.InvalidElementId)
                        {
                            materialIds.Add(face.MaterialElementId);
                        }
                    }
                }
                else if (geomObject is GeometryInstance)
                {
                    GeometryInstance instance = geomObject as GeometryInstance;
                    HashSet<ElementId> nestedMaterialIds = GetMaterialIds(instance.SymbolGeometry);
                    if (nestedMaterialIds != null)
                    {
                        foreach (ElementId materialId in nestedMaterialIds)
                        {
                            materialIds.Add(materialId);
                        }
                    }
                }
            }
            // Returns null instead of an empty set, and every caller checks for null before using
            // the result.
            if (materialIds.Count > 0)
            {
                return materialIds;
            }
            return null;
        }

        private void SetRevitSpecificRootAttributes(Autodesk.Revit.DB.IFC.ExporterIFC exporterIFC, Autodesk.Revit.DB.Element element)
        {
            // Each override call receives the default value computed from the element, so an
            // override takes precedence only where one exists.
            Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(IFCAnyHandle, "Name", Revit.IFC.Export.Utility.NamingUtil.GetNameOverride(element, Revit.IFC.Export.Utility.NamingUtil.GetIFCName(element)));
            Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(IFCAnyHandle, "Description", Revit.IFC.Export.Utility.NamingUtil.GetDescriptionOverride(element, null));

            Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(IFCAnyHandle, "ObjectType", Revit.IFC.Export.Utility.NamingUtil.GetObjectTypeOverride(element, Revit.IFC.Export.Utility.NamingUtil.CreateIFCObjectName(exporterIFC, element)));
            Revit.IFC.Common.Utility.IFCAnyHandleUtil.SetAttribute(IFCAnyHandle, "Tag", Revit.IFC.Export.Utility.NamingUtil.GetTagOverride(element, Revit.IFC.Export.Utility.NamingUtil.CreateIFCElementId(element)));
        }

    }
}
