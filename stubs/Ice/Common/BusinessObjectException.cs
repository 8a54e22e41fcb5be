// Stand-in for the host framework's business object error: a refusal from the application server.
using System;

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message)
            : base(message)
        {
        }
    }
}
