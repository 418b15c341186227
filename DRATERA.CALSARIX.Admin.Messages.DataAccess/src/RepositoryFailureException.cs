/*
 * Repository exception for database failures not mapped to a more specific error;
 * MessageRepository.HandleSqlException throws it with the SqlException as the inner exception.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    [Serializable]
    public class RepositoryFailureException : RepositoryException
    {
        public RepositoryFailureException()
        {
        }

        public RepositoryFailureException(string message) : base(message)
        {
        }

        public RepositoryFailureException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Uses the resource's DefaultMessage text as the message, formatted with no arguments, so
        /// callers supply only the inner exception.
        /// </summary>
        public RepositoryFailureException(Exception inner)
            : base(string.Format(CultureInfo.CurrentCulture, GenericResources.DefaultMessage), inner)
        {
        }

        protected RepositoryFailureException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
