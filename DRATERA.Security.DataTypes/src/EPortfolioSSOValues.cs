using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
    /// <summary>
    /// Submit values to the Eportfolio SSO provider.
    /// </summary>
    [DataContract(
    Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "EPortfolioSSOValues")]
    public class EPortfolioSSOValues : SSOValues
    {

        #region Custom String Value

        /// <summary>
        /// Get or Set User ID
        /// </summary>
        [SSOValue()]
        [DataMember(IsRequired = true, Name = "UserID", Order = 0)]
        public string UserID
        {
            // This UserID is a string, unlike the int UserID used by other providers.
            get { return _userID; }
            set { _userID = value; }
        }
        /// <summary>
        /// The "" default holds only for locally built objects. Deserialized ones get whatever the
        /// message supplies.
        /// </summary>
        private string _userID = "";

        #endregion

        /// <summary>
        /// Get or Set actions
        /// </summary>
        [DataMember(IsRequired = true, Name = "Action", Order = 1)]
        public ePortfolioAction Action
        {
            // Action is untagged, so it is not passed to the enrollment form.
            get { return _action; }
            set { _action = value; }
        }
        private ePortfolioAction _action;

        /// <summary>
        /// Set values that are part of the web.config, but cannot be passed with the web service call.
        /// </summary>
        [OnDeserialized]
        void SetDefaults(StreamingContext context)
        {
            // Always overwrites the provider name after deserialization, because that name is not
            // part of the contract.
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.EPortfolioSSOProvider";
        }
    }
}
