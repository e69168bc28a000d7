/*
 * Row model for a list of sites, each pairing an element id and view with an inclusion flag. Every
 * setter stores the value and then raises PropertyChanged with that property's name, so a
 * data-bound list refreshes that cell. A new row starts excluded, with an empty name,
 * InvalidElementId and no view.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;

namespace SiteLinker
{
    class ExportSiteListItemData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool mIncluded = false;
        private string mSiteName = string.Empty;
        private ElementId mId = ElementId.InvalidElementId;
        private View mView = null;

        public bool Included
        {
            get { return mIncluded; }
            set
            {
                mIncluded = value;
                EmitPropertyChanged("Included");
            }
        }

        public string SiteName
        {
            get { return mSiteName; }
            set
            {
                mSiteName = value;
                EmitPropertyChanged("SiteName");
            }
        }

        public ElementId Id
        {
            get { return mId; }
            set
            {
                mId = value;
                EmitPropertyChanged("Id");
            }
        }

        public View View
        {
            get { return mView; }
            set
            {
                mView = value;
                EmitPropertyChanged("View");
            }
        }

        private void EmitPropertyChanged(string property)
        {
            // No handler is attached until a binding subscribes, so the event is raised only when
            // there is one.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
