using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the CALSARIX SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "LCPSSOValues")]
    public class LCPSSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set User ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "UserID", Order = 0)]
        public int UserID
        {
            // UserID is an int, so a missing value shows up as 0, not null.
            get { return _userID; }
            set { _userID = value; }
        }
        private int _userID;

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 1)]
        public CALSARIXAction Action
        {
            // Action selects the operation and is not a form value.
            get { return _action; }
            set { _action = value; }
        }
        private CALSARIXAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // Runs after deserialization and always replaces any provider name.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.LCPSSOProvider";
        }
    }

}
