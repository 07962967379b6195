/*
 * Custom exception type with parameterless and message-only constructors, both passing through to
 * Exception.
 */
using System;

namespace PredictTestResource.Shared
{
    public class MyOwnException : Exception
    {
        public MyOwnException()
            : base()
        {
        }

        public MyOwnException(string message) : base(message)
        {
        }
    }
}
