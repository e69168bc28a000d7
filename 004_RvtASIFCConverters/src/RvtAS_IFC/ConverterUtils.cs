/*
 * Supplies helpers for collecting model objects from the document and for comparing doubles with
 * ASExporter.dblTol. GetAllRelevantASElements opens the document through DocumentAccess, asks
 * DatabaseManager for the object ids that pass the cached class filter, and can add the features
 * of each AtomicElement found. The filter is built once on first use and kept in a static field,
 * so later calls share the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.RenreDex.CADAccess;
using Autodesk.RenreDex.CADLink.Database;
using Autodesk.RenreDex.ConstructionTypes;
using Autodesk.RenreDex.DocumentManagement;

namespace RvtAS_IFC
{
    public static class ConverterUtils
    {
        /// <summary>
        /// Lazily built by GetFilterForRvtUserRelevantObjects and never reset afterwards.
        /// </summary>
        private static ClassTypeFilter _sFilter;

        /// <summary>
        /// Builds a fresh filter on each call with three accepted and sixteen rejected base
        /// classes, so a caller can add more rules without touching other filters.
        /// </summary>
        private static ClassTypeFilter GetBaseFilterForUserRelevantObjects()
        {
            var filter = new ClassTypeFilter();
            filter.AppendAcceptedBaseClass(FilerObject.eObjectType.kBaseElements);
            filter.AppendAcceptedBaseClass(FilerObject.eObjectType.kBaseFeatures);
            filter.AppendAcceptedBaseClass(FilerObject.eObjectType.kBaseElementsFeatures);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kBaseAnnotation);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kBaseFeatureAtomiC);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kClampBasePlate);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kCFemPlastic);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kCFemPlate);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kCFemWavy);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kStdFemAppliedElem);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kFemPlateElem);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kWelding);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kWeldingElem);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kWeldingPart);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kWeldingUnionBuilder);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kClampBase);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kBaseElementR);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kAbstractSightElement);
            filter.AppendRejectedBaseClass(FilerObject.eObjectType.kStdFemLoad);
            return filter;
        }

        public static ClassTypeFilter GetFilterForRvtUserRelevantObjects()
        {
            if (_sFilter == null)
            {
                // Two further rejections are added to the base set before caching, so the returned
                // filter rejects eighteen base classes.
                _sFilter = GetBaseFilterForUserRelevantObjects();
                _sFilter.AppendRejectedBaseClass(FilerObject.eObjectType.kPairingStud);
                _sFilter.AppendRejectedBaseClass(FilerObject.eObjectType.kShape3dR);
            }

            return _sFilter;
        }

        public static ObjectId[] GetAllRelevantASElements(Document doc, bool bIncludeFeatures = false)
        {
            ObjectId[] elements;
            // The work runs inside a DocumentAccess scope that is committed before disposal.
            using (var docAc = new DocumentAccess(doc, true))
            {
                DatabaseManager.GetModelObjectIds(out elements, GetFilterForRvtUserRelevantObjects());
                if (bIncludeFeatures)
                {
                    // The capacity guesses five features per element; the list grows if more are
                    // found.
                    var features = new List<ObjectId>(elements.Count() * 5);
                    foreach(var objId in elements)
                    {
                        var obj = DatabaseManager.Open(objId);
                        if (obj is AtomicElement)
                        {
                            var featureIds = (obj as AtomicElement).GetFeatures(false);
                            if (featureIds != null)
                                features.AddRange(featureIds);
                        }
                    }
                    // When features were found, the result lists the features first and the
                    // original elements after them; with none, the original array is returned as
                    // is. For example, two elements with three features in total give an array of
                    // five ids.
                    if(features.Count > 0)
                    {
                        features.AddRange(elements);
                        elements = features.ToArray();
                    }
                }
                docAc.Commit();
            }
            return elements;
        }

        /// <summary>
        /// Exclusive range test widened by dblTol at both ends. With dblTol 0.001, min 0 and max 1,
        /// the value 1.0005 passes, while 1.001 fails because 1.001 &lt; 1.001 is false.
        /// </summary>
        public static bool Between(this double value, double min, double max)
        {
            if ((min - ASExporter.dblTol < value) && (value < max + ASExporter.dblTol))
                return true;
            else
                return false;
        }

        /// <summary>
        /// True only when |d| is strictly below dblTol; a value exactly equal to the tolerance does
        /// not count as zero.
        /// </summary>
        public static bool IsZero(this double d)
        {
            return ASExporter.dblTol > Math.Abs(d);
        }
    }
}
