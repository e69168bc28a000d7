// Declaration of host code: a toggle button of a radio button group, a push button that can be
// the group's current one.
namespace Autodesk.Revit.UI
{
    public class ToggleButton : PushButton
    {
        internal ToggleButton(Autodesk.Windows.RibbonButton item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.ToggleButton;
        }
    }
}
