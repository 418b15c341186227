using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the DISC SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "DISCSSOValues")]
    public class DISCSSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set First Name
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "FirstName", Order = 0)]
        public string FirstName
        {
            // Tagged with SSOValue, so this value is passed to the enrollment form.
            get { return _firstName; }
            set { _firstName = value; }
        }
        /// <summary>
        /// The "" default applies only to objects built locally. Deserialized instances skip field
        /// initializers, so this can be null after receipt.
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
            // This is an int, so a missing value can't be sent as empty. An unset value is 0.
            get { return _userID; }
            set { _userID = value; }
        }
        private int _userID;

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 2)]
        public DISCAction Action
        {
            // Action is not tagged with SSOValue, so it is not passed as a form value.
            get { return _action; }
            set { _action = value; }
        }
        private DISCAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // Runs after all members are read and always replaces any provider name, because that
            // name is not part of the contract.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.DISCSSOProvider";
        }
    }
}
