// Declaration of host code: the rest of the host UI API's TextBoxData (the part in 022 holds its field,
// constructor and the item's creation): the image it is created with.
namespace Autodesk.Revit.UI
{
    using System.Windows.Media;

    public partial class TextBoxData
    {
        public ImageSource Image
        {
            get { return m_image; }
            set { m_image = value; }
        }
    }
}
