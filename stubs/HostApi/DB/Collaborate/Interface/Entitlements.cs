// Stand-in for the CAD host API: the cloud-collaboration permissions of the signed-in user (flags).
using System;

namespace Autodesk.Revit.DB.Collaborate.Interface
{
    [Flags]
    public enum Entitlements
    {
        None = 0,
        CloudModel = 1,
        CloudWorkshared = 2,
        ACCESS_CLOUD_MODEL = CloudModel,
        CREATE_WORKSHARED_CLOUD_MODEL = CloudWorkshared
    }
}
