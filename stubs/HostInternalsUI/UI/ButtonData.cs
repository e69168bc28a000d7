// Declaration of host code: the rest of the host UI API's ButtonData (the part in 022 holds its
// fields and constructor): the text and images a button is created with.
namespace Autodesk.Revit.UI
{
    using System.Windows.Media;

    public partial class ButtonData
    {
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

        public ImageSource LargeImage
        {
            get { return m_largeImage; }
            set { m_largeImage = value; }
        }
    }
}
