#pragma warning disable 1591

namespace DRATERA.Security.DataTypes {
    
    
    /// <summary>
    /// Carries one user account. [Serializable] also permits field-based formatter serialization
    /// alongside the data contract. If a required member is missing from the incoming XML,
    /// DataContractSerializer throws a SerializationException. The optional members (SystemUserID,
    /// Password, Hint, HintAnswer, LastLockoutDate, Roles) may be absent, and their fields then
    /// keep the type's default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.Security.DataContracts/2007/09", Name="Identity")]
    public class Identity {
        
        private int securityContextIdField;
        
        private string securityContextNameField;
        
        private string passwordField;
        
        private string userNameField;
        
        private int systemUserIDField;
        
        private bool activeStatusField;
        
        private string hintField;
        
        private string hintAnswerField;
        
        private bool isLockedOutField;
        
        /// <summary>
        /// Unset dates stay at DateTime.MinValue. EmitDefaultValue is left at true, so that value
        /// is still written for the required date members rather than omitted.
        /// </summary>
        private System.DateTime lastLockoutDateField;
        
        private System.DateTime lastLoginDateField;
        
        private System.DateTime lastPasswordChangedDateField;
        
        /// <summary>
        /// Starts null and is replaced by an empty list on the first read of Roles, so callers can
        /// add roles without a null check.
        /// </summary>
        private System.Collections.Generic.List<Role> rolesField = null;

        private System.DateTime createDateField;

        private string createOperatorField;

        private System.DateTime updateDateField;

        private string updateOperatorField;
        
        private Institution institutionField;
        
        /// <summary>
        /// The element is named SecurityContextID, with a capital D, not after the property's own
        /// casing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SecurityContextID", Order=0)]
        public int SecurityContextId {
            get {
                return this.securityContextIdField;
            }
            set {
                this.securityContextIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SecurityContextName", Order=1)]
        public string SecurityContextName {
            get {
                return this.securityContextNameField;
            }
            set {
                this.securityContextNameField = value;
            }
        }
        
        /// <summary>
        /// Optional, so a message may omit it, and the deserialized value then reads 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="SystemUserID", Order=2)]
        public int SystemUserID {
            get {
                return this.systemUserIDField;
            }
            set {
                this.systemUserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UserName", Order=3)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <summary>
        /// Optional, so an Identity can travel without a password; when the element is absent the
        /// property is null after deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Password", Order=4)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ActiveStatus", Order=5)]
        public bool ActiveStatus {
            get {
                return this.activeStatusField;
            }
            set {
                this.activeStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Hint", Order=6)]
        public string Hint {
            get {
                return this.hintField;
            }
            set {
                this.hintField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="HintAnswer", Order=7)]
        public string HintAnswer {
            get {
                return this.hintAnswerField;
            }
            set {
                this.hintAnswerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IsLockedOut", Order=8)]
        public bool IsLockedOut {
            get {
                return this.isLockedOutField;
            }
            set {
                this.isLockedOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LastLockoutDate", Order=9)]
        public System.DateTime LastLockoutDate {
            get {
                return this.lastLockoutDateField;
            }
            set {
                this.lastLockoutDateField = value;
            }
        }
        
        /// <summary>
        /// The wire name LastPasswordChangeDate lacks the d of the property name. Order 10 places
        /// this element before LastLoginDate in the XML, even though the fields declare the login
        /// date first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LastPasswordChangeDate", Order=10)]
        public System.DateTime LastPasswordChangedDate {
            get {
                return this.lastPasswordChangedDateField;
            }
            set {
                this.lastPasswordChangedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LastLoginDate", Order=11)]
        public System.DateTime LastLoginDate {
            get {
                return this.lastLoginDateField;
            }
            set {
                this.lastLoginDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Roles", Order=12)]
        public System.Collections.Generic.List<Role> Roles {
            // The getter never returns null. A null field, whether it came from construction, an
            // absent Roles element or an explicit set to null, becomes a fresh empty list on the
            // next read. Serializing therefore writes an empty Roles element rather than nil.
            get {
                if ((this.rolesField == null)) {
                    this.rolesField = new System.Collections.Generic.List<Role>();
                }
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CreateDate", Order=13)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CreateOperator", Order=14)]
        public string CreateOperator {
            get {
                return this.createOperatorField;
            }
            set {
                this.createOperatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UpdateDate", Order=15)]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UpdateOperator", Order=16)]
        public string UpdateOperator {
            get {
                return this.updateOperatorField;
            }
            set {
                this.updateOperatorField = value;
            }
        }
        
        /// <summary>
        /// Must appear as an element, but a null Institution is written as nil and still satisfies
        /// IsRequired; the nested Institution's own members are all optional.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Institution", Order=17)]
        public Institution Institution {
            get {
                return this.institutionField;
            }
            set {
                this.institutionField = value;
            }
        }
    }

    /// <summary>
    /// Both members use Order 1. The serializer breaks the tie alphabetically, so Action is written
    /// before UserID, and any members of the SSOValues base come before both. Only UserID carries
    /// the SSOValue attribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.Security.DataContracts/2007/09", Name="GlobalCareerCenterSSOValues")]
    public class GlobalCareerCenterSSOValues : SSOValues {
        
        private int _userID;

        private GlobalCareerCenterAction _action;
        
        [SSOValue]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UserID", Order=1)]
        public int UserID {
            get {
                return this._userID;
            }
            set {
                this._userID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Action", Order=1)]
        public GlobalCareerCenterAction Action {
            get {
                return this._action;
            }
            set {
                this._action = value;
            }
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        private void SetDefaults(System.Runtime.Serialization.StreamingContext context) {
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.GlobalCareerCenterSSOProvider";
        }
    }

    /// <summary>
    /// The three string members take Orders 0 to 2 and Action takes 3. The strings carry SSOValue
    /// and Action does not, which matches the other subclass, where the action member is also
    /// unmarked.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.Security.DataContracts/2007/09", Name="GartnerSSOValues")]
    public class GartnerSSOValues : SSOValues {
        
        /// <summary>
        /// The empty-string initializers apply only to instances created with new.
        /// DataContractSerializer skips constructors and field initializers, so after
        /// deserialization these fields hold whatever the required elements supplied, including
        /// null for a nil element.
        /// </summary>
        private string _firstName = "";

        private string _lastName = "";
        
        private string _email = "";
        
        private GartnerAction _action;
        
        [SSOValue]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FirstName", Order=0)]
        public string FirstName {
            get {
                return this._firstName;
            }
            set {
                this._firstName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LastName", Order=1)]
        [SSOValue]
        public string LastName {
            get {
                return this._lastName;
            }
            set {
                this._lastName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Email", Order=2)]
        [SSOValue]
        public string Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Action", Order=3)]
        public GartnerAction Action {
            get {
                return this._action;
            }
            set {
                this._action = value;
            }
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        private void SetDefaults(System.Runtime.Serialization.StreamingContext context) {
            this._ssoProviderName = "DRATERA.Security.BusinessLogic.SSOFactory.GartnerSSOProvider";
        }
    }

    /// <summary>
    /// Every member is optional, so an empty Institution element deserializes to ID 0, null strings
    /// and DateTime.MinValue dates. The capitalised field names are private and do not affect the
    /// element names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.Security.DataContracts/2007/09", Name="Institution")]
    public class Institution {
        
        private int IDField;
        
        private string NameField;
        
        private System.DateTime CreateDateField;
        
        private string CreateOperatorField;
        
        private System.DateTime UpdateDateField;
        
        private string UpdateOperatorField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ID", Order=0)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Name", Order=1)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="CreateDate", Order=2)]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                this.CreateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="CreateOperator", Order=3)]
        public string CreateOperator {
            get {
                return this.CreateOperatorField;
            }
            set {
                this.CreateOperatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="UpdateDate", Order=4)]
        public System.DateTime UpdateDate {
            get {
                return this.UpdateDateField;
            }
            set {
                this.UpdateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="UpdateOperator", Order=5)]
        public string UpdateOperator {
            get {
                return this.UpdateOperatorField;
            }
            set {
                this.UpdateOperatorField = value;
            }
        }
    }

    /// <summary>
    /// All five members are required elements, so a search message must include each one, though a
    /// null string or a null UserID may be sent as nil. ID is a string while UserID is a nullable
    /// int, so null on UserID is distinct from a value of 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DRATERA.Security.DataContracts/2007/09", Name="UserSearchCriteria")]
    public class UserSearchCriteria {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string emailField;
        
        private string idField;
        
        private int? userIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FirstName", Order=0)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LastName", Order=1)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Email", Order=2)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ID", Order=3)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UserID", Order=4)]
        public int? UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }

    /// <summary>
    /// These enums have no data contract attributes, so DataContractSerializer writes them by
    /// member name: renaming a member changes the wire value, while the number matters wherever the
    /// value is cast or stored. No two action members in this file share a number, and the highest
    /// in use is 44.
    /// </summary>
    public enum ALEKSAssessmentAction {

        Login = 40,
    }

    /// <summary>
    /// Members are listed alphabetically, not by value. The values run from 5 to 44 with gaps: 7,
    /// 9, 11, 17 and 23 to 26 are unused in this file, while 32, 35 to 40, 42 and 43 belong to
    /// other action enums.
    /// </summary>
    public enum BannerAction {

        AccountDetailForTerm = 22,

        AccountSummary = 20,

        AccountSummaryByTerm = 21,

        ActiveRegistration = 10,

        CourseCatalog = 15,

        DegreeEvaluationRecord = 14,

        DropClasses = 6,

        FinalGrades = 13,

        Login = 33,

        NameChangeInformation = 29,

        RegisterClass = 5,

        RegistrationFeeAssessment = 8,

        RequestEnrollmentVerification = 18,

        SiteMap = 34,

        SSNChangeInformation = 30,

        StatementAndPaymentHistory = 44,

        UpdateAddressesPhones = 27,

        UpdateEmergencyContacts = 28,

        ViewEmailAddresses = 31,

        ViewEnrollVerifStatus = 19,

        ViewHolds = 12,

        ViewStudentInformation = 16,

        ViewTranscript = 41,
    }

    public enum CampusCruiserAction {

        Login = 1,
    }

    public enum DISCAction {

        Login = 36,
    }

    public enum EMallAction {

        Login = 37,
    }

    public enum GartnerAction {

        Login = 35,
    }

    public enum GlobalCareerCenterAction {

        Login = 39,
    }

    public enum CALSARIXAction {

        Login = 32,
    }

    /// <summary>
    /// Success is 0, so default(LoginStatus), such as an unassigned field, reads as Success rather
    /// than as a failure.
    /// </summary>
    public enum LoginStatus {

        Success = 0,

        AccountLocked = 1,

        InvalidCredentials = 2,
    }

    public enum MBSDirectAction {

        Login = 4,
    }

    public enum NetPartnerAction {

        Login = 42,
    }

    public enum OLAAction {

        Login = 38,
    }

    public enum SmartThinkingAction {

        Login = 43,
    }

    /// <summary>
    /// Values run from 0 to 15 with no gaps. As with LoginStatus, the zero default is Success, so
    /// an unassigned result looks like a successful creation.
    /// </summary>
    public enum UserCreateStatus {

        Success = 0,

        InvalidUserName = 1,

        InvalidPassword = 2,

        InvalidQuestion = 3,

        InvalidAnswer = 4,

        InvalidEmail = 5,

        DuplicateUserName = 6,

        DuplicateEmail = 7,

        UserRejected = 8,

        InvalidProviderUserKey = 9,

        DuplicateProviderUserKey = 10,

        ProviderError = 11,

        CredentialsExistForUser = 12,

        InvalidFirstName = 13,

        InvalidLastName = 14,

        UserDoesNotExist = 15,
    }

    public enum eCollegeAction {

        Login = 2,
    }

    /// <summary>
    /// Login is 3. The single-member action enums whose Login values are 1 to 4 fill the numbers
    /// below 5, the lowest value in the enum with many members.
    /// </summary>
    public enum ePortfolioAction {

        Login = 3,
    }
}
