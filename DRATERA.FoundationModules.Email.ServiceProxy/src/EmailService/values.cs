namespace DRATERA.FoundationModules.Email.ServiceProxy.EmailService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Values", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassStartValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.DropClassValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ForgotPasswordValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.RegisterClassValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SubmitApplicationValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CourseCopyingConfirmationValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.GenericValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CreateProfileValues))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassEndValues))]
    public partial class Values : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClassEndValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class ClassEndValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string CourseTitleField;
        
        private string SectionRegNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string CourseTitle {
            get {
                return this.CourseTitleField;
            }
            set {
                this.CourseTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string SectionRegNo {
            get {
                return this.SectionRegNoField;
            }
            set {
                this.SectionRegNoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClassStartValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class ClassStartValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string CourseTitleField;
        
        private string StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string CourseTitle {
            get {
                return this.CourseTitleField;
            }
            set {
                this.CourseTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DropClassValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class DropClassValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string SectionCodeField;
        
        private string CourseTitleField;
        
        private string StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SectionCode {
            get {
                return this.SectionCodeField;
            }
            set {
                this.SectionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string CourseTitle {
            get {
                return this.CourseTitleField;
            }
            set {
                this.CourseTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForgotPasswordValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class ForgotPasswordValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string PasswordField;
        
        private string ApplicationNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string ApplicationName {
            get {
                return this.ApplicationNameField;
            }
            set {
                this.ApplicationNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterClassValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class RegisterClassValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string SectionCodeField;
        
        private string CourseTitleField;
        
        private string StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SectionCode {
            get {
                return this.SectionCodeField;
            }
            set {
                this.SectionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string CourseTitle {
            get {
                return this.CourseTitleField;
            }
            set {
                this.CourseTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubmitApplicationValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class SubmitApplicationValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string UniversityNameField;
        
        private string EnrollmentAdvisorNameField;
        
        private string EnrollmentAdvisorEXTField;
        
        private string EnrollmentAdvisorEmailField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniversityName {
            get {
                return this.UniversityNameField;
            }
            set {
                this.UniversityNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string EnrollmentAdvisorName {
            get {
                return this.EnrollmentAdvisorNameField;
            }
            set {
                this.EnrollmentAdvisorNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string EnrollmentAdvisorEXT {
            get {
                return this.EnrollmentAdvisorEXTField;
            }
            set {
                this.EnrollmentAdvisorEXTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string EnrollmentAdvisorEmail {
            get {
                return this.EnrollmentAdvisorEmailField;
            }
            set {
                this.EnrollmentAdvisorEmailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CourseCopyingConfirmationValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class CourseCopyingConfirmationValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string BatchNoField;
        
        private string URLField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BatchNo {
            get {
                return this.BatchNoField;
            }
            set {
                this.BatchNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                this.URLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenericValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class GenericValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string SubjectField;
        
        private string BodyField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string Body {
            get {
                return this.BodyField;
            }
            set {
                this.BodyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateProfileValues", Namespace="http://DRATERA.EmailService.DataContracts/2007/09")]
    public partial class CreateProfileValues : DRATERA.FoundationModules.Email.ServiceProxy.EmailService.Values {
        
        private string FirstNameField;
        
        private string UniversityNameField;
        
        private string EmailField;
        
        private string PasswordField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniversityName {
            get {
                return this.UniversityNameField;
            }
            set {
                this.UniversityNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
    }
}
namespace DRATERA.FoundationModules.Email.ServiceProxy.EmailService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationDetail", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Practices.EnterpriseLibrary.Val" +
        "idation.Integration.WCF")]
    public partial class ValidationDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TagField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag {
            get {
                return this.TagField;
            }
            set {
                this.TagField = value;
            }
        }
    }
}
