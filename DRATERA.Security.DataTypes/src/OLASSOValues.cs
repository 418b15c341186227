using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the OLA SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "OLASSOValues")]
    public class OLASSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set User ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "UserID", Order = 0)]
        public int UserID
        {
            // UserID is an int. An unset value is 0 and cannot be sent as empty.
            get { return _userID; }
            set { _userID = value; }
        }
        private int _userID;

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 1)]
        public OLAAction Action
        {
            // Action is not tagged with SSOValue, so it is kept out of the form values.
            get { return _action; }
            set { _action = value; }
        }
        private OLAAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // The provider name is filled in here because SSOProviderName is not serialized.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.OLASSOProvider";
        }
    }

}
