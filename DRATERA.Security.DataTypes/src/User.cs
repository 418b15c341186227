using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
	#region User Object

    /// <summary>
    /// This object represents the properties and methods of a User.
    /// </summary>
    [DataContract(
        Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "User")]
    [Serializable]
    public class User
    {
        #region User's First Name

        /// <summary>
        /// Gets or sets the users first name.
        /// </summary>
        /// <value>The first name.</value>
        [DataMember(IsRequired = true, Name = "FirstName", Order = 0)]
        public string FirstName
        {
            // FirstName is the first element of the User contract (Order 0). Because IsRequired is
            // true, a message without it fails to deserialize.
            get { return firstName; }
            set { firstName = value; }
        }
        /// <summary>
        /// This is backed by a plain field with no validation, so null or empty names pass through
        /// unchanged.
        /// </summary>
        private string firstName;

	    #endregion

        #region User's Last Name

        /// <summary>
        /// Gets or sets the users last name.
        /// </summary>
        /// <value>The last name.</value>
        [DataMember(IsRequired = true, Name = "LastName", Order = 1)]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
        private string lastName;

	    #endregion

        #region User's ID

        /// <summary>
        /// Gets or sets the users ID.
        /// </summary>
        /// <value>The users ID.</value>
        [DataMember(IsRequired = true, Name = "ID", Order = 2)]
        public int ID
        {
            // ID is a required int. It is never null and defaults to 0 when not set on the sending
            // side.
            get { return id; }
            set { id = value; }
        }
        private int id;

	    #endregion

        #region User's Creation Date

        /// <summary>
        /// Gets or sets the users creation date.
        /// </summary>
        /// <value>The creation date.</value>
        [DataMember(IsRequired = true, Name = "CreationDate", Order = 3)]
        public DateTime CreationDate
        {
            // DateTime is a value type, so an unset creation date travels as DateTime.MinValue
            // rather than being left out.
            get { return creationDate; }
            set { creationDate = value; }
        }
        private DateTime creationDate;

	    #endregion

        #region User's Last Activity Date

        /// <summary>
        /// Gets or sets the users last activity date.
        /// </summary>
        /// <value>The last activity date.</value>
        [DataMember(IsRequired = true, Name = "LastActivityDate", Order = 4)]
        public DateTime LastActivityDate
        {
            get { return lastActivityDate; }
            set { lastActivityDate = value; }
        }
        private DateTime lastActivityDate;

	    #endregion

        #region User's Identities

        /// <summary>
        /// Gets or sets the user's identities.
        /// </summary>
        /// <value>The users identities.</value>
        [DataMember(IsRequired = true, Name = "Identities", Order = 5)]
        public List<Identity> Identities
        {
            // Lazily creates the list, so readers always get a non-null collection, even after
            // deserialization leaves the field null.
            get
            {
                // The data contract serializer does not run field initializers on deserialization,
                // so this null check is what guarantees the list exists.
                if (identities == null)
                {
                    identities = new List<Identity>();
                }

                // Callers get the live list, so adding to the returned collection changes this
                // User's identities directly.
                return identities;
            }
            set { identities = value; }
        }
        /// <summary>
        /// This starts as null on purpose, so the first get creates the list.
        /// </summary>
        private List<Identity> identities = null;

        #endregion

        #region User's Email Address

        /// <summary>
        /// Gets or sets the user's email address.
        /// </summary>
        /// <value>The user's email address.</value>
        [DataMember(IsRequired = true, Name = "Email", Order = 6)]
        public string Email
        {
            // Email is required on the wire but is not checked for format here.
            get { return email; }
            set { email = value; }
        }
        private string email;

	    #endregion
        #region User's CreateOperator

        /// <summary>
        /// Gets or sets the user's CreateOperator.
        /// </summary>
        /// <value>The user's CreateOperator.</value>
        [DataMember(IsRequired = true, Name = "CreateOperator", Order = 7)]
        public string CreateOperator
        {
            // CreateOperator is a required string. A null value is still sent, as a nil element.
            get { return createOperator; }
            set { createOperator = value; }
        }
        private string createOperator;

	#endregion
        #region User's UpdateDate

        /// <summary>
        /// Gets or sets the user's UpdateDate.
        /// </summary>
        /// <value>The user's UpdateDate.</value>
        [DataMember(IsRequired = true, Name = "UpdateDate", Order = 8)]
        public DateTime UpdateDate
        {
            // UpdateDate works like CreationDate: an unset value is sent as DateTime.MinValue.
            get { return updateDate; }
            set { updateDate = value; }
        }
        private DateTime updateDate;

	#endregion
        #region User's UpdateOperator

        /// <summary>
        /// Gets or sets the user's UpdateOperator.
        /// </summary>
        /// <value>The user's UpdateOperator.</value>
        [DataMember(IsRequired = true, Name = "UpdateOperator", Order = 9)]
        public string UpdateOperator
        {
            // UpdateOperator is the last element of the contract (Order 9). New members need a
            // higher Order to keep the existing element sequence.
            get { return updateOperator; }
            set { updateOperator = value; }
        }
        private string updateOperator;

	#endregion

    }
	#endregion
}
