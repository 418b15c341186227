/*
 * Holds the business property name and the reason for a failed validation, along with a message
 * built from them. The values live in two private fields and are exposed only through read-only
 * properties. GetObjectData and the serialization constructor write and read these fields under
 * matching keys, so they survive serialization. The constructors that take only a message leave
 * both fields null.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    /// <summary>
    /// Carries the failed business property and the reason, so a UI can attach the error to a
    /// field.
    /// </summary>
    [Serializable]
    public class RepositoryValidationException : RepositoryException
    {
        private string failedField;
        private string failureReason;

        /// <summary>
        /// Chains to the three-argument constructor with no inner exception, so the message is
        /// still built from the field and reason.
        /// </summary>
        public RepositoryValidationException(string failedField, string failureReason)
            : this(failedField, failureReason, null)
        {
        }

        /// <summary>
        /// The message text is built from the ValidationFailed resource, with the field and reason
        /// as arguments 0 and 1.
        /// </summary>
        public RepositoryValidationException(string failedField, string failureReason, Exception inner)
            : base(string.Format(
                CultureInfo.CurrentCulture, GenericResources.ValidationFailed, failedField, failureReason), inner)
        {
            this.failedField = failedField;
            this.failureReason = failureReason;
        }

        public string FailedField
        {
            get { return this.failedField; }
        }

        public string FailureReason
        {
            get { return this.failureReason; }
        }

        /// <summary>
        /// FailedField and FailureReason stay null here, and the message comes from the base
        /// default.
        /// </summary>
        public RepositoryValidationException()
        {
        }

        public RepositoryValidationException(string message) : base(message)
        {
        }

        public RepositoryValidationException(string message, Exception inner) : base(message, inner)
        {
        }

        protected RepositoryValidationException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // These keys must match the ones written in GetObjectData, or the values cannot be
            // read back when the exception is restored.
            this.failedField = info.GetString("failedField");
            this.failureReason = info.GetString("failureReason");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Calls the base first so its own data, such as the message and inner exception, is
            // stored alongside the two fields.
            base.GetObjectData(info, context);
            info.AddValue("failedField", this.failedField);
            info.AddValue("failureReason", this.failureReason);
        }
    }
}
