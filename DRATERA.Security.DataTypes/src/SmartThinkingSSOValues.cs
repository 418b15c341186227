using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the SmartThinking SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "SmartThinkingSSOValues")]
    public class SmartThinkingSSOValues : SSOValues
    {

        /// <summary>
        /// Get or Set First Name
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "FirstName", Order = 0)]
        public string FirstName
        {
            // The SSOValue tag marks this for the enrollment form. The first four members, but not
            // Action, are tagged.
            get { return _firstName; }
            set { _firstName = value; }
        }
        /// <summary>
        /// The "" default covers only locally built objects. On deserialization the field stays
        /// null unless the message supplies a value.
        /// </summary>
        private string _firstName = "";

        /// <summary>
        /// Get or Set Last Name
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "LastName", Order = 1)]
        public string LastName
        {
            // LastName is Order 1. Reordering changes the element sequence the service expects.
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
            // The email is taken as given. No format is checked here.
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
            // BannerID is a string, so leading zeros and non-numeric values are kept unchanged.
            get { return _bannerID; }
            set { _bannerID = value; }
        }
        private string _bannerID = "";

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 4)]
        public SmartThinkingAction Action
        {
            // Action is deliberately untagged, so it chooses the operation instead of being sent
            // to the form.
            get { return _action; }
            set { _action = value; }
        }
        private SmartThinkingAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // Sets the provider name after deserialization, since SSOProviderName is not a data
            // member and never arrives over the wire.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.SmartThinkingSSOProvider";
        }

    }

}
