using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;

namespace SiteLinker
{
    /// <summary>
    /// Lets the user pick the site elements to export: the document's toposurfaces and direct
    /// shapes of the Topography category, and its links (whose surfaces are exported). OK fills
    /// mselectedItems with the checked elements.
    /// </summary>
    public partial class SiteConvertDlg : Window
    {
        private Document m_doc;

        /// <summary>
        /// The elements checked when OK was pressed; empty until then.
        /// </summary>
        public List<Element> mselectedItems = new List<Element>();

        private List<ExportSiteListItemData> m_items;

        public SiteConvertDlg(Document doc)
        {
            InitializeComponent();
            Title = SiteLinkerResources.LinkTopography;
            m_doc = doc;

            List<Element> candidates = SiteExportApp.GetSiteElementInCurrentDoc(doc);
            candidates.AddRange(new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).ToElements());
            m_items = candidates.Select(e => new ExportSiteListItemData { SiteName = e.Name, Id = e.Id }).ToList();
            SiteList.ItemsSource = m_items;
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            mselectedItems = m_items.Where(item => item.Included)
                .Select(item => m_doc.GetElement(item.Id))
                .Where(el => el != null)
                .ToList();
            DialogResult = true;
            Close();
        }
    }
}
