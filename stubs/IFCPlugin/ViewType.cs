// Stand-in for the steel engine's IFC export plug-in (IFCPlugin): which view of the model an IFC export writes.
namespace IFCPlugin
{
    public enum ViewType
    {
        eCoordination = 0,
        eFabrication = 1
    }
}
