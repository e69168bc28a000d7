using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;

namespace RouteAnalysisDB.Utilities
{
    public class ViewUtils
    {
        /// <summary>
        /// Always throws after writing to the journal, so callers never continue past it.
        /// </summary>
        public static void ReportException(string msg)
        {
            RouteAnalysisDBApplication.AddJournalComment("PoT exception: " + msg);
            throw new Exception(msg);
        }

        //Assumption: view is oriented straight up, and does not have rotated crop Box
        //1st point is top right corner, then go clockwise
        public static List<UV> GetViewCropRect(View view)
        {
            List<UV> boundPntList = new List<UV>();
            BoundingBoxXYZ cropBox = view.CropBox;

            Transform t = cropBox.Transform;
            XYZ max = t.OfPoint(new XYZ(cropBox.Max.X, cropBox.Max.Y, 0));
            XYZ mid = t.OfPoint(new XYZ(cropBox.Max.X, cropBox.Min.Y, 0));
            XYZ min = t.OfPoint(new XYZ(cropBox.Min.X, cropBox.Min.Y, 0));
            XYZ min2 = t.OfPoint(new XYZ(cropBox.Min.X, cropBox.Max.Y, 0));
            boundPntList.Add(new UV(max.X, max.Y));
            boundPntList.Add(new UV(mid.X, mid.Y));
            boundPntList.Add(new UV(min.X, min.Y));
            boundPntList.Add(new UV(min2.X, min2.Y));

            return boundPntList;
        }
        /// <summary>
        /// Takes the start point of each straight edge across all crop loops in one flat list. Arcs
        /// and other non-line curves add no points, and loop boundaries are not marked.
        /// </summary>
        public static List<UV> GetViewCropPolygon(View view)
        {
            List<UV> boundPntList = new List<UV>();

            IList<CurveLoop> viewBoundLoopList = (view.GetCropRegionShapeManager()).GetCropShape();
            foreach (CurveLoop curveLoop in viewBoundLoopList)
            {
                CurveLoopIterator curveLoopIterator = curveLoop.GetCurveLoopIterator();
                while (curveLoopIterator.MoveNext())
                {
                    Curve curve = curveLoopIterator.Current as Line;
                    if (curve != null)
                    {
                        XYZ endpointAsXYZ = curve.GetEndPoint(0);
                        boundPntList.Add(new UV(endpointAsXYZ.X, endpointAsXYZ.Y));
                    }
                }
            }

            return boundPntList;
        }

        /// <summary>
        /// Excluded categories always apply. Ignored categories and the imports flag apply only
        /// when EnableIgnoredCategoryIds is set.
        /// </summary>
        public static void GetIgnoredSettings(RouteAnalysisSettings ras, out HashSet<int> categoriesToIgnore, out bool bIgnoreImports)
        {
            bIgnoreImports = false;
            ICollection<ElementId> excludedCatIds = ras.GetExcludedCategoryIds();
            categoriesToIgnore = new HashSet<int>(
                excludedCatIds.Select<ElementId, int>((ElementId cat) => { return cat.IntegerValue; })
            );

            if (ras.EnableIgnoredCategoryIds)
            {
                bIgnoreImports = ras.IgnoreImports;
                ICollection<ElementId> ignoredCatIds = ras.GetIgnoredCategoryIds();
                categoriesToIgnore.UnionWith(
                    ignoredCatIds.Select<ElementId, int>((ElementId cat) => { return cat.IntegerValue; })
                );
            }
        }

        /// <summary>
        /// Returns true to skip an element. On false, category and subcategory ids and the bounding
        /// box are set. For a top-level category, both ids hold the same value.
        /// </summary>
        public static bool QuickReject(Element currentElement, bool bIgnoreImportinstances, HashSet<int> ignoredCategories,
            ElementId viewPhase, double zoneTop, double zoneBottom,
            out int elementCategory, out int elementSubCategory, out BoundingBoxXYZ bb)
        {
            elementCategory = elementSubCategory = 0;
            bb = null;

            // check non-null element
            if (currentElement == null)
                return true;
            // filter out elements specific to view-only elements
            if (currentElement.ViewSpecific)
                return true;

            // filter out demolished elements
            if (currentElement.DemolishedPhaseId != ElementId.InvalidElementId &&
                currentElement.DemolishedPhaseId == viewPhase)
                return true;

            if (bIgnoreImportinstances && (currentElement is ImportInstance))
                return true;

            // filter out hiddern elements
            Category cate = currentElement.Category;
            if (cate == null)
                return true;
            // A negative id that is not a valid built-in category is rejected before its
            // CategoryType is read.
            if (cate.Id.IntegerValue < 0 &&
                !Category.IsBuiltInCategoryValid((BuiltInCategory)(cate.Id.IntegerValue)))
            {
                return true;
            }
            // only gather categories that are experted in the document.Export GBXML dialog.
            if (
                (cate.CategoryType != CategoryType.Model) &&
                cate.Id.IntegerValue != (int)BuiltInCategory.OST_MEPSpaceSeparationLines // a special Annotation that's also physical that we want to include here.
            )
            {
                return true;
            }

            elementCategory = elementSubCategory = cate.Id.IntegerValue;
            Category parentCat = cate.Parent;
            if (null != parentCat)
            {
                elementCategory = parentCat.Id.IntegerValue;
                // After this, the ignore test checks both the parent and the subcategory.
                cate = parentCat; //Update category to parent
            }

            // ignore the other categories we're asked to ignore by the Settings element.
            if (ignoredCategories.Contains(elementCategory) || ignoredCategories.Contains(elementSubCategory))
                return true;


            bb = currentElement.get_BoundingBox(null);
            // Floors and space separation lines skip the height test. A boundary sitting exactly
            // on zoneBottom is excluded because of <=.
            if (elementCategory != (int)BuiltInCategory.OST_Floors &&
                elementCategory != (int)BuiltInCategory.OST_MEPSpaceSeparationLines &&
                null != bb)
            {
                // skip elemnets above or below the level
                if (bb.Min.Z > zoneTop || bb.Max.Z <= zoneBottom)
                    return true;
            }
            return false;
        }



        /// <summary>
        /// Categories that cannot be overridden, and cameras, are hidden instead where allowed;
        /// ones that can be neither are left as they are.
        /// </summary>
        public static void halftone(View view)
        {
            // halftone all categories by iterating through all of them in order and overriding the ones
            // that are not hidden and that are overridable.
            // This does not work for everything that Revit renders, but it's all there's got.
            foreach (Category cat in view.Document.Settings.Categories)
            {
                if (view.GetCategoryHidden(cat.Id))
                    continue;
                if (cat.Id.IntegerValue != (int)BuiltInCategory.OST_Cameras &&
                    view.IsCategoryOverridable(cat.Id))
                {
                    OverrideGraphicSettings os = view.GetCategoryOverrides(cat.Id);
                    if (!os.Halftone)
                        view.SetCategoryOverrides(cat.Id, os.SetHalftone(true));
                }
                else if (view.CanCategoryBeHidden(cat.Id))
                {
                    // we use this for Views.
                    view.SetCategoryHidden(cat.Id, true);
                }
            }

        }

        public static void hideCategory(View view, BuiltInCategory cat)
        {
            ElementId catId = new ElementId(cat);
            if (!view.GetCategoryHidden(catId))
            {
                view.SetCategoryHidden(catId, true);
            }
        }


    }
}
