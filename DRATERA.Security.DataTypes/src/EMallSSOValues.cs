using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the EMall SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "EMallSSOValues")]
    public class EMallSSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set First Name
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "FirstName", Order = 0)]
        public string FirstName
        {
            // Tagged with SSOValue, so this is passed to the enrollment form.
            get { return _firstName; }
            set { _firstName = value; }
        }
        /// <summary>
        /// The "" default is skipped on deserialization, so a received object can hold null.
        /// </summary>
        private string _firstName = "";

        #endregion

        /// <summary>
        /// Get or Set User ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "UserID", Order = 1)]
        public int UserID
        {
            // UserID is an int. An unset value is 0.
            get { return _userID; }
            set { _userID = value; }
        }
        private int _userID;

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 2)]
        public EMallAction Action
        {
            // Action selects the operation and is not a form value.
            get { return _action; }
            set { _action = value; }
        }
        private EMallAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // Always overwrites the provider name after deserialization.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.EMallSSOProvider";
        }
    }

}
