// Stand-in for the CAD host API: a server of the path-of-travel calculation service.
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.Analysis
{
    public interface IPathOfTravelCalculationServer : IExternalServer
    {
        void Calculate(PathOfTravelCalculationServiceData data);
    }
}
