// Declaration of host code: the kinds of ribbon item the host UI API wraps.
namespace Autodesk.Revit.UI
{
    public enum RibbonItemType
    {
        PushButton,
        PulldownButton,
        SplitButton,
        ToggleButton,
        RadioButtonGroup,
        ComboBoxMember,
        ComboBox,
        TextBox,
    }
}
