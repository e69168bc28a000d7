using Autodesk.RenreDex.CADLink.Database;
using Autodesk.RenreDex.DocumentManagement;
using IFCPlugin;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RvtAS_IFC
{

    /// <summary>
    /// Handles the IFC export of RenreDex elements
    /// </summary>
    public class ASExporter
    {
        /// <summary>
        /// Tolerance for comparing doubles; not read in the methods shown here.
        /// </summary>
        public static double dblTol = 1e-9;
        /// <summary>
        /// Placement transform for converted geometry. Only replaced when SitePlacement is 0 or 1,
        /// and set back to identity by ResetConverter.
        /// </summary>
        public static Autodesk.Revit.DB.Transform transform = Autodesk.Revit.DB.Transform.Identity;
        /// <summary>
        /// Factors from one display unit to mm, m² and m³. They are recomputed on each export and
        /// reset to 1 afterwards, because the static state would otherwise carry over into the next
        /// export.
        /// </summary>
        public static double lengthScaleFactor = 1;
        public static double areaScaleFactor = 1;
        public static double volumeScaleFactor = 1;
        /// <summary>
        /// These statics live for a single ExportASElements call. The converters read them while it
        /// runs, and ResetConverter clears them at the end.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCFile EDMFile = null;
        public static Autodesk.Revit.DB.IFC.IFCProductWrapper productWrapper = null;
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle geometricContext = null;
 
        /// <summary>
        /// Maps a P21 instance's EIN to the Revit IFC handle made from it. ConvertRelationships
        /// uses it to skip relationships that were already converted.
        /// </summary>
        public static Dictionary<uint, Autodesk.Revit.DB.IFC.IFCAnyHandle> conversionCache = new Dictionary<uint, Autodesk.Revit.DB.IFC.IFCAnyHandle>();

        /// <summary>
        /// Entry point called while Revit runs its IFC export. Without an open RenreDex
        /// document or relevant elements, it only resets the static state. Note that the early
        /// return on a missing IFC file skips that reset.
        /// </summary>
        public static void ExportASElements(Autodesk.Revit.DB.IFC.ExporterIFC exporterIFC, Autodesk.Revit.DB.Document rvtDocument)
        {
            Autodesk.RenreDex.DocumentManagement.Document asDocument = null;

            // GetCurrentDocument can throw when no RenreDex document is loaded. That case is
            // treated the same as a null result.
            try
            {
                asDocument = DocumentManager.GetCurrentDocument();
            }
            catch 
            {}

            if (asDocument == null)
                return;

            List<ObjectId> ifcExportElements = ConverterUtils.GetAllRelevantASElements(asDocument, false).ToList();

            if (ifcExportElements != null && ifcExportElements.Count > 0)
            {
                // Initialize the file.
                EDMFile = exporterIFC.GetFile();
                if (EDMFile == null)
                    return;

                // One wrapper is kept for the whole run so that RelateToLevelsByElevation can add
                // the fabrication elements to levels. ResetConverter disposes it.
                productWrapper = Autodesk.Revit.DB.IFC.IFCProductWrapper.Create(exporterIFC, true);
                geometricContext = exporterIFC.Get3DContextHandle("");

                ExportUnitType unitType = (rvtDocument.DisplayUnitSystem == Autodesk.Revit.DB.DisplayUnit.METRIC) 
                    ? ExportUnitType.Metric 
                    : ExportUnitType.Imperial;

                Autodesk.Revit.DB.Units units = rvtDocument.GetUnits();

              
                // Each factor is the size of one display unit in the target unit. For example,
                // with feet shown for length, 1 ft converts to 304.8 mm.
                lengthScaleFactor = Autodesk.Revit.DB.UnitUtils.Convert(1.0, units.GetFormatOptions(Autodesk.Revit.DB.UnitType.UT_Length).DisplayUnits, Autodesk.Revit.DB.DisplayUnitType.DUT_MILLIMETERS);
                areaScaleFactor = Autodesk.Revit.DB.UnitUtils.Convert(1.0, units.GetFormatOptions(Autodesk.Revit.DB.UnitType.UT_Area).DisplayUnits, Autodesk.Revit.DB.DisplayUnitType.DUT_SQUARE_METERS);
                volumeScaleFactor = Autodesk.Revit.DB.UnitUtils.Convert(1.0, units.GetFormatOptions(Autodesk.Revit.DB.UnitType.UT_Volume).DisplayUnits, Autodesk.Revit.DB.DisplayUnitType.DUT_CUBIC_METERS);

                IDictionary<string, string> ifcExportOptions = exporterIFC.GetOptions();

                int? intOption = Revit.IFC.Export.Utility.ExportOptionsCache.GetNamedIntOption(ifcExportOptions, "SitePlacement");

                // SitePlacement values 0 and 1 make the export relative to the active project
                // location, so the inverse of its total transform is applied. Any other value, or
                // a missing option, keeps the identity.
                if (intOption.HasValue && (intOption.Value == 0
                                        || intOption.Value == 1))
                {
                    transform = rvtDocument.ActiveProjectLocation.GetTotalTransform().Inverse;
                    if (!transform.IsIdentity)
                    {
                        // Only X and Y are converted from internal feet to millimetres. Z is
                        // forced to 0, so any elevation offset in the transform is dropped. For
                        // example, an origin X of 10 ft becomes 3048.
                        transform.Origin = new Autodesk.Revit.DB.XYZ(Autodesk.Revit.DB.UnitUtils.ConvertFromInternalUnits(transform.Origin.X, Autodesk.Revit.DB.DisplayUnitType.DUT_MILLIMETERS),
                                                                     Autodesk.Revit.DB.UnitUtils.ConvertFromInternalUnits(transform.Origin.Y, Autodesk.Revit.DB.DisplayUnitType.DUT_MILLIMETERS),
                                                                     0);
                    }
                }

                Revit.IFC.Common.Utility.RevitStatusBar statusBar = Revit.IFC.Common.Utility.RevitStatusBar.Create();
                statusBar.Set("IFC Export: Preparing Fabrication Elements export...");

                IFC ifcExport = new IFC();

                //here we get a [temporary] export of the AS elements which need processing
                Dictionary<Autodesk.RenreDex.CADAccess.FilerObject, EbInstanceModel.P21Instance> structuralElementsP21 
                    = ifcExport.RunIFCExport(ViewType.eFabrication, "", unitType, ifcExportElements);

                //now we convert the steps resulted from the above export file to IFC Revit compacible
                if (structuralElementsP21 != null)
                {
                    List<ConversionMapping> mappings = new List<ConversionMapping>();
                    Int32 cnt = 0;
                    // A read-only RenreDex access is held while building mappings, because
                    // ConversionMapping reads FilerObject data such as GeomExtents.
                    using (DocumentAccess dbReadAccess = new DocumentAccess(asDocument, true))
                    {
                        foreach (KeyValuePair<Autodesk.RenreDex.CADAccess.FilerObject, EbInstanceModel.P21Instance> element in structuralElementsP21)
                        {
                            if (element.Value != null)
                            {
                                try
                                {
                                    // cnt also counts elements whose mapping then throws, so the
                                    // status bar keeps moving even when some conversions fail.
                                    cnt++;
                                    ConversionMapping mapping = new ConversionMapping(element.Key, element.Value, rvtDocument, exporterIFC);
                                    mappings.Add(mapping);
                                    statusBar.Set(string.Format("IFC Export: Processing Fabrication Elements: {0} of {1} (Element ID: {2})", cnt, structuralElementsP21.Count, mapping.ElementId.IntegerValue));
                                }
                                catch
                                { } //Exceptions should not stop processing
                            }
                        }

                        // Nothing is written through this access; the commit closes the read
                        // scope.
                        dbReadAccess.Commit();
                    }

                    statusBar.Set("IFC Export: Finishing Fabrication Elements export...");

                    //relate elements to levels
                    RelateToLevelsByElevation(exporterIFC, mappings);

                    // Relationships are converted last, after every element handle has been
                    // created and cached.
                    ConvertRelationships();
                }
            }

            // Reached on every path except the early returns above.
            ResetConverter();
        }

        /// <summary>
        /// Assigns the elements that have no level yet to Revit levels by their RenreDex
        /// elevation. The levels are walked in the cache's elevation order, and an element is taken
        /// by the first level whose range contains it.
        /// </summary>
        private static void RelateToLevelsByElevation(Autodesk.Revit.DB.IFC.ExporterIFC exporterIFC, List<ConversionMapping> mappings)
        {
            Revit.IFC.Export.Utility.LevelInfoCache levelInfoCache = Revit.IFC.Export.Utility.ExporterCacheManager.LevelInfoCache;

            List<ConversionMapping> elementsNotSet = mappings.Where(x => !x.IsLevelSet).ToList();

            if (elementsNotSet.Count > 0)
                foreach (var level in levelInfoCache.LevelsByElevation)
                {
                    Autodesk.Revit.DB.IFC.IFCLevelInfo levelInfo = levelInfoCache.GetLevelInfo(exporterIFC, level);
                    if (levelInfo != null)
                    {
                        // The range runs from the level elevation for DistanceToNextLevel. A zero
                        // distance, as on the top level, is treated as unbounded.
                        var fnd = elementsNotSet.Where(xx => ConverterUtils.Between(xx.Elevation,
                                                                               levelInfo.Elevation,
                                                                              (ConverterUtils.IsZero(levelInfo.DistanceToNextLevel)) ? double.MaxValue : levelInfo.Elevation + levelInfo.DistanceToNextLevel));

                        // fnd is a deferred query. It is enumerated before RemoveAll, so changing
                        // IsLevelSet inside the loop does not change what it yields. An element
                        // that fails AddElement stays unset and can still match a later level.
                        if (fnd.Count() > 0)//has elements to assign to this level
                        {
                            foreach (var fndElem in fnd)
                            {
                                try
                                {
                                    productWrapper.AddElement(fndElem.IFCAnyHandle, levelInfo, productWrapper.FindExtrusionCreationParameters(fndElem.IFCAnyHandle), true);
                                    fndElem.IsLevelSet = true;
                                }
                                catch
                                { } //Exceptions should not stop processing
                            }

                            //remove the ones which are allready added...
                            elementsNotSet.RemoveAll(xx => xx.IsLevelSet);

                        }
                    }
                }
        }

        /// <summary>
        /// Returns null when the EIN has no cached handle.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle GetHandleFromCache(uint ein)
        {
            Autodesk.Revit.DB.IFC.IFCAnyHandle res = null;
            conversionCache.TryGetValue(ein, out res);
            return res;
        }

        /// <summary>
        /// Goes through the early-binding model in steps of Interval, from Interval up to Index
        /// inclusive, and converts each relationship not already in the cache. Instances that are
        /// not relationships are skipped.
        /// </summary>
        private static void ConvertRelationships()
        {
            uint interval = EbInstanceModel.EarlyBindingInstanceModel.Interval;
            for (uint i = interval; i <= EbInstanceModel.EarlyBindingInstanceModel.Index; i += interval)
            {
                IFC2X3.IfcRelationship currentRelation = EbInstanceModel.EarlyBindingInstanceModel.Get(i) as IFC2X3.IfcRelationship;

                if (currentRelation != null)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle handle = GetHandleFromCache(currentRelation.EIN);
                    if (handle == null)
                    {
                        // Make sure we don't create a relationship if it's a property belong to a non supported type
                        try
                        {
                            IFC2X3.IfcRelDefinesByProperties relDef = currentRelation as IFC2X3.IfcRelDefinesByProperties;
                            if (relDef != null && relDef.RelatingPropertyDefinition != null && relDef.RelatingPropertyDefinition.Name != null)
                            {
                                // Property sets tied to beams, columns and members are skipped.
                                // Revit already exported its own properties for those elements in
                                // ConversionMapping.
                                if (relDef.RelatingPropertyDefinition.Name.Value == "Pset_BeamCommon"
                                    || relDef.RelatingPropertyDefinition.Name.Value == "Pset_ColumnCommon"
                                    || relDef.RelatingPropertyDefinition.Name.Value == "Pset_MemberCommon")
                                {
                                    continue;
                                }
                            }

                            // We need to make sure that we don't create a material association with beams, columns, or braces
                            IFC2X3.IfcRelAssociatesMaterial relMaterialAssoc = currentRelation as IFC2X3.IfcRelAssociatesMaterial;
                            if (relMaterialAssoc != null)
                            {
                                // Beams, columns and members get their material association from
                                // the Revit side, so they are taken out of the RenreDex
                                // material relationship before it is converted. This edits the P21
                                // instance in place.
                                relMaterialAssoc.RelatedObjects.RemoveAll(xx => (xx is IFC2X3.IfcBeam || xx is IFC2X3.IfcColumn || xx is IFC2X3.IfcMember));
                            }

                            // The returned handle is not used afterwards.
                            handle = Converters.RootConverter.ToIFCAnyHandle(currentRelation);
                        }
                        catch
                        { } //Exceptions should not stop processing
                    }
                }
            }
        }
    
        /// <summary>
        /// First registration wins, so a later handle for the same EIN never replaces the cached
        /// one.
        /// </summary>
        public static void RegisterToCache(uint ein, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (!conversionCache.ContainsKey(ein))
            {
                conversionCache.Add(ein, handle);
            }
        }

        private static void ResetConverter()
        {
            // The early-binding model is cleared so that the next export starts with empty
            // instance indices.
            EbInstanceModel.EarlyBindingInstanceModel.Reset();
            transform = Autodesk.Revit.DB.Transform.Identity;
            // A new dictionary is created rather than the old one cleared, so anyone holding the
            // old cache keeps their own copy.
            conversionCache = new Dictionary<uint, Autodesk.Revit.DB.IFC.IFCAnyHandle>();

            lengthScaleFactor = 1;
            areaScaleFactor = 1;
            volumeScaleFactor = 1;

            geometricContext = null;

            // productWrapper is disposed but the field is not nulled. The next export overwrites
            // it before using it.
            if (productWrapper != null)
                productWrapper.Dispose();
        }

    }
}
