using System;
using System.Globalization;
using System.Runtime.Serialization;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Base of the exceptions the course copying repositories throw.
    /// </summary>
    [Serializable]
    public class RepositoryException : Exception
    {
        public RepositoryException()
        {
        }

        public RepositoryException(string message) : base(message)
        {
        }

        public RepositoryException(string message, Exception inner) : base(message, inner)
        {
        }

        protected RepositoryException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// The database refused a value: names the business property and the reason.
    /// </summary>
    [Serializable]
    public class RepositoryValidationException : RepositoryException
    {
        public RepositoryValidationException(string failedField, string failureReason, Exception inner)
            : base(string.Format(CultureInfo.CurrentCulture, GenericResources.ValidationFailed, failedField + ": " + failureReason), inner)
        {
        }
    }

    /// <summary>
    /// Any other database failure.
    /// </summary>
    [Serializable]
    public class RepositoryFailureException : RepositoryException
    {
        public RepositoryFailureException(Exception inner) : base(GenericResources.DefaultMessage, inner)
        {
        }
    }

    /// <summary>
    /// The state a stored procedure raises its error 50000 with.
    /// </summary>
    public enum DataAccessFailureType : byte
    {
        ValidationError = 1,
        ConcurrencyViolation = 2
    }
}
