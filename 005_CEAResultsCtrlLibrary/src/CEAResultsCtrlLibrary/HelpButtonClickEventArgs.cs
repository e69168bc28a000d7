using System;

namespace CEAResultsCtrlLibrary
{
    /// <summary>
    /// Tells the host which page's help button was clicked.
    /// </summary>
    public class HelpButtonClickEventArgs : EventArgs
    {
        public HelpButtonClickEventArgs(EnumTabPage tabPage)
        {
            TabPage = tabPage;
        }

        public EnumTabPage TabPage { get; private set; }
    }
}
