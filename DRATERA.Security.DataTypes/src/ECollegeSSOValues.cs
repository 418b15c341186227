using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the ECollege SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "ECollegeSSOValues")]
    public class ECollegeSSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set SectionID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "SectionID", Order = 0)]
        public string SectionID
        {
            // All three strings are tagged with SSOValue, the password included, so they all reach
            // the enrollment form.
            get { return _sectionID; }
            set { _sectionID = value; }
        }
        private string _sectionID = "";

        /// <summary>
        /// Get or Set ECollegeID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "ECollegeID", Order = 1)]
        public string ECollegeID
        {
            get { return _eCollegeID; }
            set { _eCollegeID = value; }
        }
        /// <summary>
        /// The "" default is skipped on deserialization.
        /// </summary>
        private string _eCollegeID = "";

        /// <summary>
        /// Get or Set ECollegePassword
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "ECollegePassword", Order = 2)]
        public string ECollegePassword
        {
            // The password is carried as a plain string member of the contract.
            get { return _eCollegePassword; }
            set { _eCollegePassword = value; }
        }
        private string _eCollegePassword = "";

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 3)]
        public eCollegeAction Action
        {
            // Action is left untagged, so it selects the operation and is not a form value.
            get { return _action; }
            set { _action = value; }
        }
        private eCollegeAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // The provider name is filled in after deserialization, since SSOProviderName is not
            // serialized.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.ECollegeSSOProvider";
        }
    }

}
