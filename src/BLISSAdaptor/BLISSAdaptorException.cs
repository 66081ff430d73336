/*
 * Exception type the adaptor throws when the service reports a non-AllOK status or a security
 * carries an unrecognised property name.
 */
using System;

namespace BLISSAdaptor
{
    public class BLISSAdaptorException : Exception
    {
        public BLISSAdaptorException()
        {
        }

        public BLISSAdaptorException(String message)
            : base(message)
        {
        }

        public BLISSAdaptorException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
