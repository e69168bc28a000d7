// Stand-in for the CAD host API: the request the host hands a path-of-travel server and the results the
// server hands back (statuses and route points per requested path).
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class PathOfTravelCalculationServiceData
    {
        private List<XYZ> m_starts, m_ends;
        private List<IList<XYZ>> m_paths = new List<IList<XYZ>>();
        private List<PathOfTravelCalculationStatus> m_status = new List<PathOfTravelCalculationStatus>();

        /// <summary>Host-only: made by the host for one request on a plan view.</summary>
        public PathOfTravelCalculationServiceData(PathOfTravelCalculationRequestType request, View view, IList<XYZ> startPoints, IList<XYZ> endPoints)
        {
            Request = request;
            View = view;
            m_starts = startPoints != null ? startPoints.ToList() : new List<XYZ>();
            m_ends = endPoints != null ? endPoints.ToList() : new List<XYZ>();
        }

        public PathOfTravelCalculationRequestType Request { get; private set; }
        public View View { get; private set; }
        public bool RevealObstaclesMode { get; set; }
        public int LineCount { get; set; }
        public double OutlineArea { get; set; }

        public IList<XYZ> GetStartPoints() { return m_starts; }
        public void SetStartPoints(IList<XYZ> points) { m_starts = points.ToList(); }
        public IList<XYZ> GetEndPoints() { return m_ends; }
        public void SetEndPoints(IList<XYZ> points) { m_ends = points.ToList(); }

        /// <summary>Before the calculation: the requested paths (start, waypoints, end); after: the routes.</summary>
        public IList<IList<XYZ>> GetPathOfTravelPoints() { return m_paths; }
        public void SetPathOfTravelPoints(IList<IList<XYZ>> points) { m_paths = points.Select(p => p == null ? null : (IList<XYZ>)p.ToList()).ToList(); }

        public IList<PathOfTravelCalculationStatus> GetStatus() { return m_status; }
        public void SetStatus(IList<PathOfTravelCalculationStatus> status) { m_status = status.ToList(); }
    }
}
