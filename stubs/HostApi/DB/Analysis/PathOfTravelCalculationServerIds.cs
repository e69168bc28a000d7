// Stand-in for the CAD host API: ids of the known path-of-travel calculation servers.
using System;

namespace Autodesk.Revit.DB.Analysis
{
    public static class PathOfTravelCalculationServerIds
    {
        public static readonly Guid DefaultPathOfTravelCalculationGUID = new Guid("3f2d7e61-2a4b-4d0f-8a8e-6b1d9c2e4f10");
    }
}
