// Stand-in for the CAD host API: ids of the built-in element categories (the ones the project names and
// the ones the stand-in itself creates).
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Doors = -2000023,
        OST_Floors = -2000032,
        OST_Windows = -2000014,
        OST_Levels = -2000240,
        OST_Views = -2000279,
        OST_Rooms = -2000160,
        OST_CurtainWallPanels = -2000170,
        OST_GenericModel = -2000151,
        OST_Mass = -2003400,
        OST_Topography = -2001340,
        OST_Cameras = -2000500,
        OST_MEPSpaceSeparationLines = -2000831,
        OST_Rebar = -2009000,
        OST_FabricReinforcement = -2009016,
        OST_Coupler = -2009030,
        OST_Coordination_Model = -2000982
    }
}
