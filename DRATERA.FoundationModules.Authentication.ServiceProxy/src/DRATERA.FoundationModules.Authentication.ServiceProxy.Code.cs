namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Institutions", Namespace="http://schemas.datacontract.org/2004/07/DRATERA.Security.ServiceContracts")]
    public enum Institutions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Walden = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Liverpool = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kendall = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginStatus", Namespace="http://schemas.datacontract.org/2004/07/DRATERA.Security.DataTypes")]
    public enum LoginStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountLocked = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCredentials = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserCreateStatus", Namespace="http://schemas.datacontract.org/2004/07/DRATERA.Security.DataTypes")]
    public enum UserCreateStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserName = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPassword = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidQuestion = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidAnswer = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidEmail = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateUserName = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateEmail = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserRejected = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidProviderUserKey = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateProviderUserKey = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProviderError = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CredentialsExistForUser = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidFirstName = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidLastName = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDoesNotExist = 15,
    }
}
