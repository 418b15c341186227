using System;
using System.Runtime.Serialization;

namespace DRATERA.Security.DataTypes
{
	#region CustomCookie Object

    /// <summary>
    /// This object represents the properties and methods of a CustomCookie.
    /// </summary>
    [DataContract(
        Namespace = "http://DRATERA.Security.DataContracts/2007/09", Name = "CustomCookie")]
    public class CustomCookie
    {
        #region Cookie's Name

        /// <summary>
        /// Gets or sets the Cookie's name.
        /// </summary>
        /// <value>The Cookie's name.</value>
        [DataMember(IsRequired = true, Name = "Name", Order = 0)]
        public string Name
        {
            // All four cookie members are required, so a message missing any of them fails to
            // deserialize.
            get { return _name; }
            set { _name = value; }
        }
        private string _name;

	    #endregion

        #region Cookie's Value

        /// <summary>
        /// Gets or sets the Cookie's value.
        /// </summary>
        /// <value>The Cookie's value.</value>
        [DataMember(IsRequired = true, Name = "Value", Order = 1)]
        public string Value
        {
            // The value is carried as a raw string. No encoding is applied here.
            get { return _value; }
            set { _value = value; }
        }
        private string _value;

	    #endregion

        #region Cookie's Path

        /// <summary>
        /// Gets or sets the Cookie's path.
        /// </summary>
        /// <value>The Cookie's path.</value>
        [DataMember(IsRequired = true, Name = "Path", Order = 2)]
        public string Path
        {
            // The path is stored as given. It is not checked here.
            get { return _path; }
            set { _path = value; }
        }
        private string _path;

	    #endregion

        #region Cookie's Domain

        /// <summary>
        /// Gets or sets the Cookie's Domain.
        /// </summary>
        /// <value>The Cookie's Domain.</value>
        [DataMember(IsRequired = true, Name = "Domain", Order = 3)]
        public string Domain
        {
            // The domain is stored as given. It is not checked here.
            get { return _domain; }
            set { _domain = value; }
        }
        private string _domain;

	    #endregion

    }
	#endregion
}
