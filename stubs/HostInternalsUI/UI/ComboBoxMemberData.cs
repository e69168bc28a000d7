// Declaration of host code: the rest of the host UI API's ComboBoxMemberData (the part in 022
// holds its fields and the member's creation): its constructor, text, image and group name.
namespace Autodesk.Revit.UI
{
    using System.Windows.Media;

    public partial class ComboBoxMemberData
    {
        public ComboBoxMemberData(string name, string text)
            : base(name)
        {
            m_text = text;
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public ImageSource Image
        {
            get { return m_image; }
            set { m_image = value; }
        }

        public string GroupName
        {
            get { return m_groupName; }
            set { m_groupName = value; }
        }
    }
}
