/*
 * Common base for the repository's exceptions. The standard constructor set, including the
 * protected one taking SerializationInfo and StreamingContext, lets callers catch them as one type
 * and lets them be serialized.
 */
using System;
using System.Runtime.Serialization;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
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

        protected RepositoryException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
