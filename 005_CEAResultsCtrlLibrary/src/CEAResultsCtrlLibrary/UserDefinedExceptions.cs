/*
 * Declares three internal exception types, each with the usual parameterless, message and
 * message-plus-inner constructors. All derive directly from Exception, so catching one never
 * catches the others.
 */
using System;

namespace CEAResultsCtrlLibrary
{
    #region ServerException
    internal class ServerException : Exception
    {
        // Constructors
        public ServerException() { }
        public ServerException(string message) : base(message) { }
        public ServerException(string message, Exception inner) : base(message, inner) { }
    }

    internal class ServerInvalidTokenException : Exception
    {
        /// <summary>
        /// Settable after construction; none of the constructors assign it, so it stays 0 until
        /// set.
        /// </summary>
        int m_errorIdx;

        // Constructors
        public ServerInvalidTokenException() { }
        public ServerInvalidTokenException(string message) : base(message) { }
        public ServerInvalidTokenException(string message, Exception inner) : base(message, inner) { }

        // Accessors
        public int ErrorIdx
        {
            get { return m_errorIdx; }
            set { m_errorIdx = value; }
        }
    }

    internal class DuplicateGbXmlException : Exception
    {
        // Constructors
        public DuplicateGbXmlException() { }
        public DuplicateGbXmlException(string message) : base(message) { }
        public DuplicateGbXmlException(string message, Exception inner) : base(message, inner) { }
    }
    #endregion
}
