using System;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Attribute used to tag an SSO property to be passed to the SSO/Enrollment form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
                    AllowMultiple = false)
    ]
    public sealed class SSOValueAttribute : Attribute
    {
        /// <summary>
        /// This is a marker with no state. Only its presence on a member matters. AllowMultiple is
        /// false, so a member can carry it at most once.
        /// </summary>
        public SSOValueAttribute()
        {

        }
    }
}
