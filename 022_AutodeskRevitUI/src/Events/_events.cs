namespace Autodesk.Revit.UI.Events
{
    #region root

    /// <summary>
    /// Root type for modal/dialog data passed to modally displayed dialog / window event handler.
    /// This type holds state that is either input or output. Derived classes can expand on this
    /// with additional functionality.
    /// </summary>
    public class DialogBoxData : Autodesk.Revit.DB.APIObject
    {
        /// <summary>
        /// The constructor sets the default help associated with ESC key.
        /// </summary>
        /// <param name="helpId"> The help ID associated with ESC key.</param>
        internal unsafe DialogBoxData(int helpId)
            : base (null)
        {
            // The ESC help id is kept as given, with no range check.
            m_helpId = helpId;
            // Result starts at 0 until the setter below is used.
            m_result = 0;
        }

        private string m_pTitle ;
        private int m_helpId = 0 ;
        private int m_result;

        /// <summary>
        /// Readable inside the assembly, but only this class can set it.
        /// </summary>
        internal int Result
        {
            get
            {
                return m_result;
            }
            private set
            {
                this.m_result = value;
            }
        }
    }
    #endregion root

    /// <summary>
    /// type for data associated with an MessageBox event.
    /// </summary>
    public class MessageBoxData : DialogBoxData
    {
        private string m_pMessage = null ;

        private int m_dialogType = 0 ;


        /// <summary>
        /// Message and type are stored unchecked; a null message is allowed.
        /// </summary>
        internal MessageBoxData(string message, int type, int helpId)
            : base(helpId)
        {
            m_pMessage = message ;

            m_dialogType = type;
        }

        /// <summary>
        /// member for Dispose. This is required by the object management framework.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                try
                {
                    releaseManagedResources();
                }
                finally
                {
                    // The finally block makes sure the base dispose runs even if cleanup throws.
                    base.Dispose(true) ;
                }
            }
            else
            {
                base.Dispose(false) ;
            }
        }

        private void releaseManagedResources()
        {
        }
    }
}
