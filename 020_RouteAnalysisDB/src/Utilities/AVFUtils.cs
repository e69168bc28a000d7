/*
 * Helpers for Revit's Analysis Visualization Framework that prepare a view to show results and
 * clean it up afterwards. setupAVF obtains a fresh SpatialFieldManager, replacing an existing one
 * only when it holds this module's single schema. initAVF registers the result schema named by
 * Resources.StringSchemaName, and addData pushes batches of point values as new primitives under
 * that schema index. getSFM and setADS act on the primary view when the view is dependent.
 * cleanupCustomizedTemporaryViewMode reverses the display style, the temporary view mode, the
 * manager and the named display style.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using RouteAnalysisDB.Properties;

namespace RouteAnalysisDB.Utilities
{
    public class AVFUtils
    {
        /// <summary>
        /// Returns the first AnalysisDisplayStyle whose Name equals name exactly, or null if none
        /// matches; with duplicate names, the collector's order decides which one is returned.
        /// </summary>
        public static AnalysisDisplayStyle getADSbyName(Document doc, string name)
        {
            FilteredElementCollector adsCollector = new FilteredElementCollector(doc);
            ICollection<Element> everything = adsCollector.OfClass(typeof(AnalysisDisplayStyle)).ToElements();
            IEnumerable<Element> filtered = everything.Where<Element>(element => element.Name == name);
            AnalysisDisplayStyle ret = null;
            if (filtered.Count() != 0)
            {
                ret = filtered.Cast<AnalysisDisplayStyle>().ElementAt(0);
            }
            return ret;
        }

        /// <summary>
        /// Creates a new primitive, pairs points with vectors index by index, and writes them under
        /// schemaIndex, the index returned by initAVF. Both lists are cleared afterwards, so the
        /// caller can refill the same lists for the next batch.
        /// </summary>
        public static int addData(SpatialFieldManager sfm, List<XYZ> points, List<VectorAtPoint> valList, int schemaIndex)
        {
            //Data for spatial field primitive location  
            int sfpID = sfm.AddSpatialFieldPrimitive();
            FieldDomainPointsByXYZ geometry = new FieldDomainPointsByXYZ(points);

            FieldValues data = new FieldValues(valList);
            sfm.UpdateSpatialFieldPrimitive(sfpID, geometry, data, schemaIndex);
            points.Clear();
            valList.Clear();

            return sfpID;
        }

        /// <summary>
        /// Scalar overload with the same behaviour: the point and value lists are emptied after the
        /// primitive is written.
        /// </summary>
        public static int addData(SpatialFieldManager sfm, List<XYZ> points, List<ValueAtPoint> valList, int schemaIndex)
        {
            //Data for spatial field primitive location  
            int sfpID = sfm.AddSpatialFieldPrimitive();
            FieldDomainPointsByXYZ geometry = new FieldDomainPointsByXYZ(points);

            FieldValues data = new FieldValues(valList);
            sfm.UpdateSpatialFieldPrimitive(sfpID, geometry, data, schemaIndex);
            points.Clear();
            valList.Clear();

            return sfpID;
        }

        /// <summary>
        /// For a dependent view, GetPrimaryViewId yields the parent, which gets the same style;
        /// otherwise only the view itself is set. Passing InvalidElementId removes the style.
        /// </summary>
        public static void setADS(View view, ElementId analysisDisplayStyleId)
        {
            View primary = view.Document.GetElement(view.GetPrimaryViewId()) as View;
            if (null != primary)
            {
                primary.AnalysisDisplayStyleId = analysisDisplayStyleId;
            }
            view.AnalysisDisplayStyleId = analysisDisplayStyleId;
        }

        /// <summary>
        /// Dependent views share their primary view's manager, so results are read from and written
        /// to the parent; the result is null when no manager exists yet.
        /// </summary>
        public static SpatialFieldManager getSFM(View view)
        {
            View primary = view.Document.GetElement(view.GetPrimaryViewId()) as View;
            return SpatialFieldManager.GetSpatialFieldManager(null == primary ? view : primary);
        }

        /// <summary>
        /// True only when temporary view properties mode is on, its modes are customized, and the
        /// view's current display style has exactly the given name.
        /// </summary>
        public static bool getCustomizedTemporaryViewMode(ViewPlan view, string name)
        {
            AnalysisDisplayStyle ads = view.Document.GetElement(view.AnalysisDisplayStyleId) as AnalysisDisplayStyle;
            return view.IsTemporaryViewPropertiesModeEnabled() && (view.TemporaryViewModes.IsCustomized())
                    && null != ads && 0 == ads.Name.CompareTo(name);
        }

        /// <summary>
        /// All steps change the document, so an open transaction is needed. The named display style
        /// is deleted only when another user does not own it in a workshared model.
        /// </summary>
        public static void cleanupCustomizedTemporaryViewMode(View view, string name)
        {
            Document doc = view.Document;
            setADS(view, ElementId.InvalidElementId);
            view.TemporaryViewModes.RemoveCustomization();
            view.EnableTemporaryViewPropertiesMode(ElementId.InvalidElementId);
            SpatialFieldManager sfm = getSFM(view);
            if (null != sfm)
                doc.Delete(sfm.Id);
            AnalysisDisplayStyle ads2 = AVFUtils.getADSbyName(doc, name);
            if (null != ads2)
            {
                if (WorksharingUtils.GetCheckoutStatus(doc, ads2.Id) != CheckoutStatus.OwnedByOtherUser)
                    doc.Delete(ads2.Id);
            }
        }

        /// <param name="units"> units string to use in the schema or an empty string for none</param>
        /// <param name="multiplier"> scale multiplier for the results.</param>
        public static int initAVF(SpatialFieldManager sfm, string units = "", double multiplier = 1.0)
        {
            // Unregister all previous schemas
            sfm.Clear();

            // The schema has an empty description; units are attached only when a non-empty unit
            // name is given, as a single name with its multiplier.
            AnalysisResultSchema resultSchema = new AnalysisResultSchema(Resources.StringSchemaName, "");
            if (!(units.Length == 0))
            {
                resultSchema.SetUnits(new List<string> { units }, new List<double> { multiplier });
            }
            // One measurement name, matching the single measurement that setupAVF creates the
            // manager with.
            sfm.SetMeasurementNames(new List<string> { Resources.StringSchemaName });

            // Register new schema
            return sfm.RegisterResult(resultSchema);
        }

        /// <summary>
        /// Returns false when the existing manager holds results that are not recognised as this
        /// module's, and sfm is then left set to that existing manager. A manager is replaced only
        /// if it has no results, or exactly one result at index 1 named Resources.StringSchemaName;
        /// a single result at index 0, for example, makes the method return false.
        /// </summary>
        public static bool setupAVF(View view, out SpatialFieldManager sfm)
        {
            // clean up spatialFieldManager
            Document doc = view.Document;
            sfm = getSFM(view);
            if (null != sfm)
            {
                int schIndex = -1;
                AnalysisResultSchema schema = null;
                IList<int> results = sfm.GetRegisteredResults();
                if (results.Count == 1)
                {
                    schIndex = results[0];
                    schema = sfm.GetResultSchema(schIndex);
                }
                if (0 != results.Count)
                {
                    // don't clear if we belong to a different FLF.
                    if (1 != schIndex || null == schema || 0 != schema.Name.CompareTo(Resources.StringSchemaName))
                    {
                        return false;
                    }
                }
               
                doc.Delete(sfm.Id);
            }
            // Created on the given view, not on its primary view, with one measurement.
            sfm = SpatialFieldManager.CreateSpatialFieldManager(view, 1);
            return true;
        }
    }
}
