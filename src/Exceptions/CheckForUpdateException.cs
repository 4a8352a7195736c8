/*
 * Defines an exception type for update-check failures; its three constructors pass nothing, a
 * message, or a message and inner exception to Exception.
 */
using System;

namespace ClockworkPDF.Exceptions
{
    #region "Exceptions"
    class CheckForUpdateException : Exception
    {
        public CheckForUpdateException()
        {

        }

        public CheckForUpdateException(string message)
            : base(message)
        {

        }

        public CheckForUpdateException(string message, Exception ex)
            : base(message, ex)
        {

        }
    }
    #endregion
}
