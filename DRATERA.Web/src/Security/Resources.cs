/*
 * Holds constant message texts for the security providers and password recovery; being const, they
 * are compiled into each place that uses them.
 */
namespace DRATERA.Web.Security
{
    /// <summary>
    /// Strings of the membership and role providers and of the password recovery control.
    /// </summary>
    internal static class Resources
    {
        internal const string MembershipSqlProvider_description = "DRATERA membership provider.";
        internal const string RoleSqlProvider_description = "DRATERA role provider.";
        internal const string ApplicationID_not_specified = "The attribute 'ApplicationID' is missing or invalid.";
        /// <summary>
        /// The {0} placeholder must be filled with string.Format before the text is shown.
        /// </summary>
        internal const string Provider_unrecognized_attribute = "Attribute not recognized '{0}'";
        internal const string PasswordRecovery_RecoveryNotSupported = "Your password cannot be recovered.";
        internal const string Membership_PasswordRetrieval_not_supported = "This membership provider is not configured to allow password retrieval.";
    }
}
