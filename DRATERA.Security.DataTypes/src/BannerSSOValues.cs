using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the Banner SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "BannerSSOValues")]
    public class BannerSSOValues : SSOValues
    {

        #region Custom String Values

        /// <summary>
        /// Get or Set Student ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "StudentID", Order = 0)]
        public string StudentID
        {
            // StudentID is a string, so leading zeros are kept.
            get { return _studentID; }
            set { _studentID = value; }
        }
        private string _studentID = "";

        /// <summary>
        /// Get or Set Student PIN
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "PIN", Order = 1)]
        public string PIN
        {
            // The PIN is tagged with SSOValue, so it travels to the enrollment form with the
            // student ID.
            get { return _pin; }
            set { _pin = value; }
        }
        /// <summary>
        /// The "" default applies only to locally built objects.
        /// </summary>
        private string _pin = "";

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 2)]
        public BannerAction Action
        {
            // Action is left untagged, so it is not passed as a form value.
            get { return _action; }
            set { _action = value; }
        }
        private BannerAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // SSOProviderName is not serialized, so it is set once deserialization finishes.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.BannerSSOProvider";
        }
    }

}
