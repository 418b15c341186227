using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
	#region Action Object

    /// <summary>
    /// This object represents the properties and methods of a Action.
    /// </summary>
    [DataContract(
        Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "Action")]
    public class Action
    {
        #region Action Name

        /// <summary>
        /// Get or set the Action Name.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Name", Order = 1)]
        public string Name
        {
            // Name has Order 1 while ID has Order 0, so ID is the first element on the wire even
            // though it is declared second.
            get { return nameField; }
            set { nameField = value; }
        }
        /// <summary>
        /// Action is not marked [Serializable], unlike User and Role, so only the data contract
        /// path serializes it.
        /// </summary>
        private string nameField;

	    #endregion

        #region Action ID

        /// <summary>
        /// Get or set the Action ID.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ID", Order = 0)]
        public int ID
        {
            // ID comes first on the wire (Order 0). Changing this order breaks clients that expect
            // the current sequence.
            get { return iDField; }
            set { iDField = value; }
        }
        private int iDField;

	    #endregion

        #region Date Created

        /// <summary>
        /// Get or set the Date Created.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CreateDate", Order = 2)]
        public DateTime CreateDate
        {
            // An unset date travels as DateTime.MinValue, because DateTime cannot be null.
            get { return createDateField; }
            set { createDateField = value; }
        }
        private DateTime createDateField;

	    #endregion

        #region Username that created this Action

        /// <summary>
        /// Get or set the Username that created this Action.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CreateOperator", Order = 3)]
        public string CreateOperator
        {
            // CreateOperator is a required string with no check on its content.
            get { return createOperatorField; }
            set { createOperatorField = value; }
        }
        private string createOperatorField;

	    #endregion

        #region Action Method

        /// <summary>
        /// Get or set the Action Method.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Method", Order = 4)]
        public string Method
        {
            // Method is a required free-form string. Nothing here restricts its values.
            get { return methodField; }
            set { methodField = value; }
        }
        private string methodField;

	    #endregion

        #region Action Query String

        /// <summary>
        /// Get or set the Action Query String.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QueryString", Order = 5)]
        public string QueryString
        {
            // QueryString is stored as given. It is not encoded or parsed here.
            get { return queryStringField; }
            set { queryStringField = value; }
        }
        private string queryStringField;

	    #endregion

        #region Action SecurityContextID

        /// <summary>
        /// Get or set the Action SecurityContextID.
        /// </summary>
        [DataMember(IsRequired = true, Name = "SecurityContextID", Order = 6)]
        public int SecurityContextID
        {
            // This holds the ID of the owning security context. Nothing here checks that the
            // context exists.
            get { return securityContextIDField; }
            set { securityContextIDField = value; }
        }
        private int securityContextIDField;

	    #endregion

        #region Date Last Updated

        /// <summary>
        /// Get or set the Date Last Updated.
        /// </summary>
        [DataMember(IsRequired = true, Name = "UpdateDate", Order = 7)]
        public DateTime UpdateDate
        {
            // UpdateDate, like CreateDate, is always sent, because it is a required value type.
            get { return updateDateField; }
            set { updateDateField = value; }
        }
        private DateTime updateDateField;

	    #endregion
        #region Username that Updated this Action

        /// <summary>
        /// Get or set the Username that Updated this Action.
        /// </summary>
        [DataMember(IsRequired = true, Name = "UpdateOperator", Order = 8)]
        public string UpdateOperator
        {
            // UpdateOperator is required, but a null string is still sent, as nil.
            get { return updateOperatorField; }
            set { updateOperatorField = value; }
        }
        private string updateOperatorField;

	    #endregion
        #region Action URL

        /// <summary>
        /// Get or set the Action URL.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Url", Order = 9)]
        public string Url
        {
            // Url is the last element (Order 9). New members should take a higher Order.
            get { return urlField; }
            set { urlField = value; }
        }
        private string urlField;

	    #endregion

    }
    #endregion

}
