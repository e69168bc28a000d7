/*
 * Bundles a tooltip's content, its expended content and an image into one mutable holder, with no
 * checks or side effects.
 */
using System.Windows;
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    class RibbonTooltipData
    {
        private string m_content;
        private string m_ExpendedContent;
        private ImageSource m_expendedImage;

        /// <summary>
        /// Stores all three arguments as given, null included, so callers must handle absent text
        /// or image when reading them back.
        /// </summary>
        public RibbonTooltipData(string content, string expendedConent, ImageSource image)
        {
            m_content = content;
            m_ExpendedContent = expendedConent;
            m_expendedImage = image;
        }
     
        public string Content
        {
            get { return m_content; }
            set { m_content = value; }
        }

        public string ExpendedContent
        {
            get { return m_ExpendedContent; }
            set { m_ExpendedContent = value; }
        }

        public ImageSource ExpendedImage
        {
            get { return m_expendedImage; }
            set { m_expendedImage = value; }
        }
    }
}
