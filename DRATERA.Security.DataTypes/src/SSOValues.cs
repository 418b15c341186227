using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Base class for SSO values.
    /// </summary>
    [DataContract(
        Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "SSOValues")]
    public class SSOValues
    {
        #region SSO Provider Name

        /// <summary>
        /// SSO Provider Name
        /// </summary>
        public string SSOProviderName
        {
            // This property has no DataMember, so it never travels over the wire. Each subclass
            // sets it in its OnDeserialized hook.
            get { return _ssoProviderName; }
            set { _ssoProviderName = value; }
        }
        /// <summary>
        /// This field is protected so that the subclasses' OnDeserialized methods can assign it
        /// directly.
        /// </summary>
        protected string _ssoProviderName;

        #endregion
    }
}
