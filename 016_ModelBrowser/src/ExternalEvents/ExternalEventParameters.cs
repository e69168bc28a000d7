namespace ModelBrowser.ExternalEvents
{
    /// <summary>
    /// A class contains an array of parameters to be passed to corresponding external event handler.
    /// </summary>
    public class ExternalEventParameters
    {
        /// <summary>
        /// An array of parameters
        /// </summary>
        protected object[] m_params;

        /// <summary>
        /// Constructor. Set parameters to null.
        /// </summary>
        public ExternalEventParameters()
        {
            // Until SetParameters is called, GetParameters returns null.
            m_params = null;
        }

        /// <summary>
        /// Set parameteres to a given array of parameters.
        /// </summary>
        /// <param name="parameters"> An array of parameters </param>
        public void SetParameters(object[] parameters)
        {
            // The array reference is stored as it is, so later changes to the caller's array show
            // through here.
            m_params = parameters;
        }

        /// <summary>
        /// Retrieve parameters.
        /// </summary>
        public object[] GetParameters()
        {
            return m_params;
        }
    }
}
