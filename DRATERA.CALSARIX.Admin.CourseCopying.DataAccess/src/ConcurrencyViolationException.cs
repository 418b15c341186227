using System;
using System.Linq;
using System.Runtime.Serialization;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Describes an exception raised by the repository when physical data conflicts with the repository operation.  
    /// </summary>
    /// <remarks>
    /// Example operations that might cause this exception to be raised include updates, or deletes.
    /// </remarks>
    [Serializable]
    public class ConcurrencyViolationException : RepositoryException
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public ConcurrencyViolationException()
        {
        }

        /// <summary>
        /// Creates a new instance with the specified message.
        /// </summary>
        /// <param name="message">A human-readable description of the exception.</param>
        public ConcurrencyViolationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Creates a new instance with the specified message and inner exception.
        /// </summary>
        /// <param name="message">A human-readable description of the exception.</param>
        /// <param name="inner">A reference to the exception that triggered this exception.</param>
        public ConcurrencyViolationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Creates a new instance from serialization information.
        /// </summary>
        /// <param name="info">Object holding serialized information.</param>
        /// <param name="context">Stream to and from which the object data is transmitted.</param>
        protected ConcurrencyViolationException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
