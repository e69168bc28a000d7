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

        internal List<ExportSiteListItemData> Items { get; private set; }

        public SiteConvertDlg(Document doc)
        {
            InitializeComponent();
            Title = SiteLinkerResources.LinkTopography;
            m_doc = doc;

            List<Element> candidates = SiteExportApp.GetSiteElementInCurrentDoc(doc);
            candidates.AddRange(new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).ToElements());
            Items = candidates.Select(e => new ExportSiteListItemData { SiteName = e.Name, Id = e.Id }).ToList();
            SiteList.ItemsSource = Items;
        }

        /// <summary>
        /// Collects the checked rows' elements.
        /// </summary>
        internal void CollectSelection()
        {
            mselectedItems = Items.Where(item => item.Included)
                .Select(item => m_doc.GetElement(item.Id))
                .Where(e => e != null)
                .ToList();
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            CollectSelection();
            DialogResult = true;
            Close();
        }
    }
}
