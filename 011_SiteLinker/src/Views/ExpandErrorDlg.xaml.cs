using System.Collections.Generic;
using System.Windows;
using Application = Autodesk.Revit.ApplicationServices.Application;

namespace SiteLinker.Views
{
    /// <summary>
    /// Warning dialog with an instruction, a content line and the names of the surfaces that could
    /// not be read in an expandable list.
    /// </summary>
    public partial class ExpandErrorDlg : Window
    {
        private List<string> m_invalidSurfaces;

        public ExpandErrorDlg(Application app, string title)
        {
            InitializeComponent();
            Title = title;
        }

        public List<string> InvalidSurfaces
        {
            get { return m_invalidSurfaces; }
            set
            {
                m_invalidSurfaces = value;
                SurfaceList.ItemsSource = value;
            }
        }
    }
}
