// Stand-in for the CAD host API: who owns an element in a workshared document.
namespace Autodesk.Revit.DB
{
    public enum CheckoutStatus
    {
        OwnedByCurrentUser = 0,
        OwnedByOtherUser = 1,
        NotOwned = 2
    }
}
