/*
 * Exception type with the three standard constructors, each passing its arguments straight to the
 * Exception base.
 */
using System;

namespace EnergyAnalysis.Exceptions
{
    public class HandledServerException : Exception
    {
        public HandledServerException() { }
        public HandledServerException(string message) : base(message) { }
        public HandledServerException(string message, Exception inner) : base(message, inner) { }
    }
}
