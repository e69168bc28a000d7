// Stand-in for the CAD host API: the document's route-analysis (path of travel) settings element (one per
// document, made when first asked for): the analysis zone in plan, the categories whose elements are not
// obstacles, and whether imports are. Changes need an open transaction and are undone on roll-back.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class RouteAnalysisSettings : Element
    {
        /// <summary>Categories that are never obstacles (rooms are not physical): the path-of-travel export
        /// always ignores them, so they are not offered as ignorable either.</summary>
        private static readonly BuiltInCategory[] s_excluded = { BuiltInCategory.OST_Rooms };

        private bool m_enableIgnoredCategoryIds;
        private HashSet<ElementId> m_ignoredCategoryIds = new HashSet<ElementId>();
        private bool m_ignoreImports;
        private double m_zoneTopOffset = 7.0;
        private double m_zoneBottomOffset = 0.5;
        private double m_minimumLength = 1.0;

        private RouteAnalysisSettings()
        {
            Name = "Route Analysis Settings";
        }

        public static RouteAnalysisSettings GetRouteAnalysisSettings(Document document)
        {
            if (document == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            RouteAnalysisSettings settings = document.HostElements.OfType<RouteAnalysisSettings>().FirstOrDefault();
            if (settings == null)
            {
                settings = new RouteAnalysisSettings();
                document.AddElement(settings);
            }
            return settings;
        }

        private void Change<T>(ref T field, T value, System.Action<T> restore)
        {
            T old = field;
            RecordChange(() => restore(old));
            field = value;
        }

        public bool EnableIgnoredCategoryIds
        {
            get { return m_enableIgnoredCategoryIds; }
            set { Change(ref m_enableIgnoredCategoryIds, value, v => m_enableIgnoredCategoryIds = v); }
        }

        public bool IgnoreImports
        {
            get { return m_ignoreImports; }
            set { Change(ref m_ignoreImports, value, v => m_ignoreImports = v); }
        }

        /// <summary>Top of the analysis zone above the level (internal units).</summary>
        public double AnalysisZoneTopOffset
        {
            get { return m_zoneTopOffset; }
            set { Change(ref m_zoneTopOffset, value, v => m_zoneTopOffset = v); }
        }

        /// <summary>Bottom of the analysis zone above the level (internal units).</summary>
        public double AnalysisZoneBottomOffset
        {
            get { return m_zoneBottomOffset; }
            set { Change(ref m_zoneBottomOffset, value, v => m_zoneBottomOffset = v); }
        }

        public double MinimumLength
        {
            get { return m_minimumLength; }
            set { Change(ref m_minimumLength, value, v => m_minimumLength = v); }
        }

        /// <summary>Whether an export over the size limit may go on. Large geometry is not allowed unless
        /// the host's "PathOfTravelAllowLargeGeometry" debug mode is set.</summary>
        public bool IsLargeGeometryAllowed()
        {
            return Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("PathOfTravelAllowLargeGeometry");
        }

        /// <summary>Whether two path points are closer in plan than the document's minimum path length.</summary>
        public static bool PathPointsAreTooClose(XYZ point1, XYZ point2, Document document)
        {
            return PathPointsAreTooClose(point1, point2, document, GetRouteAnalysisSettings(document).MinimumLength);
        }

        /// <summary>Whether two path points are closer in plan than the tolerance.</summary>
        public static bool PathPointsAreTooClose(XYZ point1, XYZ point2, Document document, double tolerance)
        {
            if (point1 == null || point2 == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(point1 == null ? "point1" : "point2");
            return new XYZ(point1.X - point2.X, point1.Y - point2.Y, 0).GetLength() < tolerance;
        }

        public ISet<ElementId> GetIgnoredCategoryIds()
        {
            return new HashSet<ElementId>(m_ignoredCategoryIds);
        }

        public ISet<ElementId> GetExcludedCategoryIds()
        {
            return new HashSet<ElementId>(s_excluded.Select(c => new ElementId(c)));
        }

        /// <summary>Replaces the ignored categories; an excluded or unknown category is refused.</summary>
        public void SetIgnoredCategoryIds(ICollection<ElementId> categoryIds)
        {
            if (categoryIds == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("categoryIds");
            ISet<ElementId> excluded = GetExcludedCategoryIds();
            foreach (ElementId id in categoryIds)
            {
                if (excluded.Contains(id) || Category.GetCategory(Document, id) == null)
                    throw new Autodesk.Revit.Exceptions.ArgumentException("The category " + id + " cannot be ignored by route analysis.", "categoryIds");
            }
            HashSet<ElementId> old = m_ignoredCategoryIds;
            RecordChange(() => m_ignoredCategoryIds = old);
            m_ignoredCategoryIds = new HashSet<ElementId>(categoryIds);
        }
    }
}
