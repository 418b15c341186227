using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the NetPartner SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "NetPartnerSSOValues")]
    public class NetPartnerSSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set User ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "UserID", Order = 0)]
        public string UserID
        {
            // UserID is a string.
            get { return _userID; }
            set { _userID = value; }
        }
        /// <summary>
        /// This field has no "" default, so it is null until set.
        /// </summary>
        private string _userID;

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 1)]
        public NetPartnerAction Action
        {
            // Action is not passed to the enrollment form.
            get { return _action; }
            set { _action = value; }
        }
        private NetPartnerAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // Always overwrites the provider name after deserialization.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.NetPartnerSSOProvider";
        }
    }

}
