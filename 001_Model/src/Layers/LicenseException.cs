/*
 * Exception for a bad license, derived from ApplicationException, with a private details field and
 * constructors that take nothing, a message, or a message plus an object array.
 */
using System;

namespace Layers
{
    /// <summary>
    /// Exception reporting a bad license.
    /// </summary>
    internal class LicenseException : ApplicationException
    {
        private string details;

        public LicenseException()
        {
        }

        public LicenseException(string message)
        {
        }

        public LicenseException(string message, object[] args)
        {
        }

        public override string Message => null;
    }
}
