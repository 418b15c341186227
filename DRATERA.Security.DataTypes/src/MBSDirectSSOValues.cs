using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the MBSDirect SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "MBSDirectSSOValues")]
    public class MBSDirectSSOValues : SSOValues
    {

        #region Custom String Values

        /// <summary>
        /// Get or Set SectionID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "SectionID", Order = 0)]
        public string SectionID
        {
            // All three strings are tagged with SSOValue, so all of them reach the enrollment
            // form.
            get { return _sectionID; }
            set { _sectionID = value; }
        }
        /// <summary>
        /// The "" default holds only for locally built objects.
        /// </summary>
        private string _sectionID = "";

        /// <summary>
        /// Get or Set Term
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "Term", Order = 1)]
        public string Term
        {
            // Term is a free-form string with no format enforced.
            get { return _term; }
            set { _term = value; }
        }
        private string _term = "";

        /// <summary>
        /// Get or Set StartDate
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "StartDate", Order = 2)]
        public string StartDate
        {
            // StartDate is a string, not a DateTime, so any text is accepted and no date parsing
            // happens here.
            get { return _startDate; }
            set { _startDate = value; }
        }
        private string _startDate = "";

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 3)]
        public MBSDirectAction Action
        {
            // Action is left untagged, so it selects the operation and is not a form value.
            get { return _action; }
            set { _action = value; }
        }
        private MBSDirectAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // The provider name is set after deserialization because it is not on the wire.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.MBSDirectSSOProvider";
        }
    }

}
