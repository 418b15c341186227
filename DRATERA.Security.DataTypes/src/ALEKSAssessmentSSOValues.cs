using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the ALEKS Assessment SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "ALEKSAssessmentSSOValues")]
    public class ALEKSAssessmentSSOValues : SSOValues
    {

        

        /// <summary>
        /// Get or Set First Name
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "FirstName", Order = 0)]
        public string FirstName
        {
            // The SSOValue tag marks this for the enrollment form. All four string members are
            // tagged.
            get { return _firstName; }
            set { _firstName = value; }
        }
        /// <summary>
        /// The "" default does not apply after deserialization, which skips field initializers.
        /// </summary>
        private string _firstName = "";

        /// <summary>
        /// Get or Set Last Name
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "LastName", Order = 1)]
        public string LastName
        {
            // LastName is Order 1. Keep the sequence stable for existing clients.
            get { return _lastName; }
            set { _lastName = value; }
        }
        private string _lastName = "";

        /// <summary>
        /// Get or Set Email
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "Email", Order = 2)]
        public string Email
        {
            // The email is not checked for format here.
            get { return _email; }
            set { _email = value; }
        }
        private string _email = "";

        /// <summary>
        /// Get or Set Banner ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "BannerID", Order = 3)]
        public string BannerID
        {
            // This is a string, so leading zeros are kept.
            get { return _bannerID; }
            set { _bannerID = value; }
        }
        private string _bannerID = "";

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 4)]
        public ALEKSAssessmentAction Action
        {
            // Action is deliberately left without the SSOValue tag.
            get { return _action; }
            set { _action = value; }
        }
        private ALEKSAssessmentAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // SSOProviderName is not a data member, so it is filled in once all members have been
            // read.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.ALEKSAssessmentSSOProvider";
        }

    }

}
