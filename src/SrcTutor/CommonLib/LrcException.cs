/*
 * Application exception that only passes a message, and optionally an inner exception, on to
 * Exception.
 */
using System;

namespace CommonLib
{
    public class LrcException : Exception
    {
        public LrcException(string message) : base(message)
        {
        }

        public LrcException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
