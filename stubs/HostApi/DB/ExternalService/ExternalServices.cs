// Stand-in for the CAD host API: holder of the ids of the host's built-in external services.
using System;

namespace Autodesk.Revit.DB.ExternalService
{
    public static class ExternalServices
    {
        public static class BuiltInExternalServices
        {
            public static readonly ExternalServiceId PathOfTravelCalculationService = new ExternalServiceId(new Guid("7f4a6c0e-6b31-4b6c-9a3d-1d2c0f3e5a01"));
            public static readonly ExternalServiceId DirectContext3DService = new ExternalServiceId(new Guid("7f4a6c0e-6b31-4b6c-9a3d-1d2c0f3e5a02"));
            public static readonly ExternalServiceId EntitlementExternalService = new ExternalServiceId(new Guid("7f4a6c0e-6b31-4b6c-9a3d-1d2c0f3e5a03"));
        }
    }
}
