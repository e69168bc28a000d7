// Stand-in for the CAD host API: worksharing queries. No central model here: a non-workshared document's
// elements belong to the current user, a workshared one's are not borrowed by anyone.
namespace Autodesk.Revit.DB
{
    public static class WorksharingUtils
    {
        public static CheckoutStatus GetCheckoutStatus(Document document, ElementId elementId)
        {
            return document.IsWorkshared ? CheckoutStatus.NotOwned : CheckoutStatus.OwnedByCurrentUser;
        }
    }
}
