using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
	#region Role Object

    /// <summary>
    /// This object represents the properties and methods of a Role.
    /// </summary>
    [DataContract(
        Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "Role")]
    [Serializable]
    public class Role
    {
        #region The date this Role was created

        /// <summary>
        /// Get or set The date this Role was created.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CreateDate", Order = 0)]
        public DateTime CreateDate
        {
            // Role is also [Serializable], so it can use the binary formatter as well as the data
            // contract serializer.
            get { return createDate; }
            set { createDate = value; }
        }
        private DateTime createDate;

	    #endregion

        #region The GUID of the interactive user that created this Role

        /// <summary>
        /// Get or set The GUID of the interactive user that created this Role.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CreateOperator", Order = 1)]
        public string CreateOperator
        {
            // This is a string. The content is not checked to be a GUID.
            get { return createOperator; }
            set { createOperator = value; }
        }
        private string createOperator;

	    #endregion

        #region Unique ID for this Role in DRATERA

        /// <summary>
        /// Get or set Unique ID for this Role in DRATERA.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ID", Order = 2)]
        public int ID
        {
            // ID has Order 2, after the creation fields.
            get { return id; }
            set { id = value; }
        }
        private int id;

	    #endregion

        #region The name of this role

        /// <summary>
        /// Get or set The name of this role.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Name", Order = 3)]
        public string Name
        {
            // Name is required, but it is not checked for uniqueness here.
            get { return name; }
            set { name = value; }
        }
        private string name;

	    #endregion

        #region Description of this Role

        /// <summary>
        /// Get or set Description of this Role.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Description", Order = 4)]
        public string Description
        {
            // This is optional, so it may be null after deserialization.
            get { return description; }
            set { description = value; }
        }
        private string description;

	    #endregion

        #region The ID of the Security Context that contains this role

        /// <summary>
        /// Get or set The ID of the Security Context that contains this role.
        /// </summary>
        [DataMember(IsRequired = true, Name = "SecurityContextID", Order = 5)]
        public int SecurityContextID
        {
            // This holds the ID of the security context. Nothing here checks that the context
            // exists.
            get { return securityContextID; }
            set { securityContextID = value; }
        }
        private int securityContextID;

	    #endregion

        #region The date this Role was updated

        /// <summary>
        /// Get or set The date this Role was updated.
        /// </summary>
        [DataMember(IsRequired = true, Name = "UpdateDate", Order = 6)]
        public DateTime UpdateDate
        {
            // An unset date is sent as DateTime.MinValue.
            get { return updateDate; }
            set { updateDate = value; }
        }
        private DateTime updateDate;

	    #endregion

        #region The GUID of the interactive user that Updated this Role

        /// <summary>
        /// Get or set The GUID of the interactive user that Updated this Role.
        /// </summary>
        [DataMember(IsRequired = true, Name = "UpdateOperator", Order = 7)]
        public string UpdateOperator
        {
            // UpdateOperator is required. A null string is still sent, as nil.
            get { return updateOperator; }
            set { updateOperator = value; }
        }
        private string updateOperator;

        #endregion

    }
	#endregion
}
