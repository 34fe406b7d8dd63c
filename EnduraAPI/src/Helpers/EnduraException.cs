/*
 * Defines an exception type whose three constructors pass any message and inner exception
 * unchanged to the base Exception.
 */
using System;
using System.Web;

namespace EnduraAPI.Helpers 
{
    public class EnduraException : Exception
    {
        public EnduraException()
        {
        }
        public EnduraException(string message)
            : base(message)
        {
        }
        public EnduraException(string message, Exception ex)
            : base(message, ex)
        {
        }

    }
}
