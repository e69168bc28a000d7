// Stand-in for the CAD host API: a path-of-travel element (a route drawn in a plan view). Creating one asks
// the active server of the path-of-travel calculation service for the route.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.Analysis
{
    public class PathOfTravel : Element
    {
        private List<XYZ> m_points = new List<XYZ>();

        private PathOfTravel() { }

        public XYZ PathStart { get { return m_points.FirstOrDefault(); } }
        public XYZ PathEnd { get { return m_points.LastOrDefault(); } }
        public PathOfTravelCalculationStatus Status { get; private set; }

        /// <summary>The route as a chain of lines.</summary>
        public IList<Curve> GetCurves()
        {
            List<Curve> curves = new List<Curve>();
            for (int i = 1; i < m_points.Count; i++)
                if (m_points[i - 1].DistanceTo(m_points[i]) > 1e-9)
                    curves.Add(Line.CreateBound(m_points[i - 1], m_points[i]));
            return curves;
        }

        public static PathOfTravel Create(ViewPlan dBView, XYZ pathStart, XYZ pathEnd)
        {
            PathOfTravelCalculationStatus status;
            return Create(dBView, pathStart, pathEnd, out status);
        }

        /// <summary>Asks for the route from start to end; null (with the status) when there is none.</summary>
        public static PathOfTravel Create(ViewPlan dBView, XYZ pathStart, XYZ pathEnd, out PathOfTravelCalculationStatus resultStatus)
        {
            if (dBView == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("dBView");
            dBView.Document.CheckModifiable();
            PathOfTravelCalculationServiceData data = new PathOfTravelCalculationServiceData(
                PathOfTravelCalculationRequestType.AllStartsToEnd, dBView, new List<XYZ> { pathStart }, new List<XYZ> { pathEnd });
            HostCalculate(data);
            resultStatus = data.GetStatus().Count > 0 ? data.GetStatus()[0] : PathOfTravelCalculationStatus.NoSolution;
            IList<XYZ> route = data.GetPathOfTravelPoints().Count > 0 ? data.GetPathOfTravelPoints()[0] : null;
            if (!(resultStatus == PathOfTravelCalculationStatus.Success || resultStatus == PathOfTravelCalculationStatus.Waypoint) || route == null || route.Count < 2)
                return null;
            PathOfTravel path = new PathOfTravel { m_points = route.ToList(), Status = resultStatus, OwnerViewId = dBView.Id, Name = "Path of Travel" };
            dBView.Document.AddElement(path);
            return path;
        }

        /// <summary>
        /// Host-only: hands the request to the active server of the path-of-travel service, inside a
        /// transaction of its own when none is open (the server may change the view). False when no server.
        /// </summary>
        public static bool HostCalculate(PathOfTravelCalculationServiceData data)
        {
            SingleServerService service = ExternalServiceRegistry.GetService(ExternalServices.BuiltInExternalServices.PathOfTravelCalculationService) as SingleServerService;
            IPathOfTravelCalculationServer server = service != null ? service.GetActiveServer() as IPathOfTravelCalculationServer : null;
            if (server == null)
                return false;
            Document doc = data.View.Document;
            if (doc.IsModifiable)
            {
                server.Calculate(data);
                return true;
            }
            using (Transaction t = new Transaction(doc, "Path of Travel"))
            {
                t.Start();
                server.Calculate(data);
                t.Commit();
            }
            return true;
        }

        /// <summary>The room of the view's level that contains the point, if any.</summary>
        public static Room GetRoomForPoint(XYZ point, View view)
        {
            ElementId levelId = view.GenLevel != null ? view.GenLevel.Id : ElementId.InvalidElementId;
            return view.Document.HostElements.OfType<Room>().FirstOrDefault(r => (levelId == ElementId.InvalidElementId || r.LevelId == levelId) && r.IsPointInRoom(point));
        }
    }
}
