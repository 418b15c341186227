namespace DRATERA.CALSARIX.Admin.DataContracts {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Class created for contract: MessageRead
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.CALSARIX.Admin.DataContracts/2007/09", Name="MessageRead")]
    public class MessageRead {
        
        /// <summary>
        ///Variable to hold property MessageID for type MessageRead
        ///</summary>
        private int MessageIDField;
        
        /// <summary>
        ///Variable to hold property CALSARIXUserID for type MessageRead
        ///</summary>
        private string CALSARIXUserIDField;
        
        /// <summary>
        ///Variable to hold property ReadDateTime for type MessageRead
        ///</summary>
        private System.DateTime ReadDateTimeField;
        
        /// <summary>
        ///Public property to access Variable MessageID
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="MessageID", Order=0)]
        public int MessageID {
            // All three MessageRead members have IsRequired=true. Deserializing a MessageRead
            // whose XML lacks any of them throws, even if the value would be 0, null or the
            // default date.
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable CALSARIXUserID
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CALSARIXUserID", Order=1)]
        public string CALSARIXUserID {
            get {
                return this.CALSARIXUserIDField;
            }
            set {
                // A null user ID is still written, as a nil element, so the required check passes.
                // The setter accepts null and empty strings without complaint.
                this.CALSARIXUserIDField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable ReadDateTime
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ReadDateTime", Order=2)]
        public System.DateTime ReadDateTime {
            get {
                return this.ReadDateTimeField;
            }
            set {
                // ReadDateTime is stored as given. Its DateTimeKind travels with it, so the sender
                // and receiver must agree on local or UTC time.
                this.ReadDateTimeField = value;
            }
        }
    }
    
    
    /// <summary>
    ///Class created for contract: Message
    ///</summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.CALSARIX.Admin.DataContracts/2007/09", Name="Message")]
    public class Message {
        
        /// <summary>
        ///Variable to hold property Body for type Message
        ///</summary>
        private string BodyField;
        
        /// <summary>
        ///Variable to hold property EndDateTime for type Message
        ///</summary>
        private System.Nullable<System.DateTime> EndDateTimeField;
        
        /// <summary>
        ///Variable to hold property MessageID for type Message
        ///</summary>
        private int MessageIDField;
        
        /// <summary>
        ///Variable to hold property PriorityID for type Message
        ///</summary>
        private int PriorityIDField;
        
        /// <summary>
        ///Variable to hold property StartDateTime for type Message
        ///</summary>
        private System.Nullable<System.DateTime> StartDateTimeField;
        
        /// <summary>
        ///Variable to hold property StatusID for type Message
        ///</summary>
        private int StatusIDField;
        
        /// <summary>
        ///Variable to hold property Subject for type Message
        ///</summary>
        private string SubjectField;
        
        /// <summary>
        ///Variable to hold property IsRead for type Message
        ///</summary>
        private bool IsReadField;
        
        /// <summary>
        ///Variable to hold property From for type Message
        ///</summary>
        private string FromField;
        
        /// <summary>
        ///Variable to hold property CreatedBy for type Message
        ///</summary>
        private string CreatedByField;
        
        /// <summary>
        ///Variable to hold property LastUpdatedBy for type Message
        ///</summary>
        private string LastUpdatedByField;
        
        /// <summary>
        ///Variable to hold property CreatedDateTime for type Message
        ///</summary>
        private System.DateTime CreatedDateTimeField;
        
        /// <summary>
        ///Variable to hold property LastUpdatedDateTime for type Message
        ///</summary>
        private System.DateTime LastUpdatedDateTimeField;
        
        /// <summary>
        ///Public property to access Variable Body
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Body", Order=1)]
        public string Body {
            // Message members start at Order=1, and there is no Order 0. The serializer writes
            // elements in Order sequence, then by name. Renumbering or renaming a member changes
            // the XML, and existing clients that expect the old layout will break.
            get {
                return this.BodyField;
            }
            set {
                this.BodyField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable EndDateTime
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="EndDateTime", Order=2)]
        public System.Nullable<System.DateTime> EndDateTime {
            // The Nullable type lets EndDateTime be null, and an absent element also yields null.
            // Nothing in this class checks EndDateTime against StartDateTime, so an end before the
            // start is kept as it is.
            get {
                return this.EndDateTimeField;
            }
            set {
                this.EndDateTimeField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable MessageID
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="MessageID", Order=3)]
        public int MessageID {
            // MessageID is optional on the wire here, unlike in MessageRead. An absent element
            // leaves the field at 0, so a receiver cannot tell a missing ID from an ID of 0.
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable PriorityID
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="PriorityID", Order=4)]
        public int PriorityID {
            // PriorityID and StatusID are plain ints with no range check in this class. A missing
            // element deserializes as 0.
            get {
                return this.PriorityIDField;
            }
            set {
                this.PriorityIDField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable StartDateTime
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="StartDateTime", Order=5)]
        public System.Nullable<System.DateTime> StartDateTime {
            // As with EndDateTime, both a null value and an absent element leave StartDateTime
            // null.
            get {
                return this.StartDateTimeField;
            }
            set {
                this.StartDateTimeField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable StatusID
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="StatusID", Order=6)]
        public int StatusID {
            get {
                return this.StatusIDField;
            }
            set {
                this.StatusIDField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable Subject
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Subject", Order=7)]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable IsRead
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="IsRead", Order=8)]
        public bool IsRead {
            // When the IsRead element is missing, IsRead is left false, the same as an explicit
            // false.
            get {
                return this.IsReadField;
            }
            set {
                this.IsReadField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable From
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="From", Order=9)]
        public string From {
            // A missing From element, like the other strings in this class, comes through as null
            // rather than an empty string.
            get {
                return this.FromField;
            }
            set {
                this.FromField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable CreatedBy
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="CreatedBy", Order=10)]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                this.CreatedByField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable LastUpdatedBy
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LastUpdatedBy", Order=11)]
        public string LastUpdatedBy {
            get {
                return this.LastUpdatedByField;
            }
            set {
                this.LastUpdatedByField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable CreatedDateTime
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="CreatedDateTime", Order=12)]
        public System.DateTime CreatedDateTime {
            // CreatedDateTime is not nullable. If the element is absent, the field keeps
            // DateTime.MinValue, 0001-01-01 00:00:00, rather than null.
            get {
                return this.CreatedDateTimeField;
            }
            set {
                this.CreatedDateTimeField = value;
            }
        }
        
        /// <summary>
        ///Public property to access Variable LastUpdatedDateTime
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LastUpdatedDateTime", Order=13)]
        public System.DateTime LastUpdatedDateTime {
            // LastUpdatedDateTime behaves the same way: DateTime.MinValue when not supplied.
            // Callers must treat that value as "not set" themselves.
            get {
                return this.LastUpdatedDateTimeField;
            }
            set {
                this.LastUpdatedDateTimeField = value;
            }
        }
    }
}
