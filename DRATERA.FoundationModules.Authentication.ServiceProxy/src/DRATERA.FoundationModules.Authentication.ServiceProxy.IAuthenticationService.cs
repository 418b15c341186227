namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DRATERA.FoundationModules.Authentication.ServiceProxy.IAuthenticationService", Namespace="http://DRATERA.Security.ServiceContracts/2007/09")]
    public interface IAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ValidateUser", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/ValidateUser" +
            "Response")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.ValidateUserResponse ValidateUser(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUser", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/GetUserResponse" +
            "")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserResponse GetUser(DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserWithAllIdentities", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/" +
            "GetUserWithAllIdentities")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserWithAllIdentitiesResponse GetUserWithAllIdentities(DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserWithAllIdentitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateUser", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/CreateUserRes" +
            "ponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateUserResponse CreateUser(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateAlternateIdentity", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/" +
            "CreateAlternateIdentityResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateAlternateIdentityResponse CreateAlternateIdentity(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateAlternateIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateSystemUserID", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/U" +
            "pdateSystemUserIDResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSystemUserIDResponse UpdateSystemUserID(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSystemUserIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ChangePassword", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/Chan" +
            "gePasswordResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.ChangePasswordResponse ChangePassword(DRATERA.FoundationModules.Authentication.ServiceProxy.ChangePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetPassword", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/Reset" +
            "PasswordResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.ResetPasswordResponse ResetPassword(DRATERA.FoundationModules.Authentication.ServiceProxy.ResetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateIdentity", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAuthenticationService/UpdateId" +
            "entityResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateIdentityResponse UpdateIdentity(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateIdentityRequest request);
    }
    
    public interface IAuthenticationServiceProxy {
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.ValidateUserResponse ValidateUser(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidateUserRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserResponse GetUser(DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserWithAllIdentitiesResponse GetUserWithAllIdentities(DRATERA.FoundationModules.Authentication.ServiceProxy.GetUserWithAllIdentitiesRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateUserResponse CreateUser(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateUserRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateAlternateIdentityResponse CreateAlternateIdentity(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateAlternateIdentityRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSystemUserIDResponse UpdateSystemUserID(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSystemUserIDRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.ChangePasswordResponse ChangePassword(DRATERA.FoundationModules.Authentication.ServiceProxy.ChangePasswordRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.ResetPasswordResponse ResetPassword(DRATERA.FoundationModules.Authentication.ServiceProxy.ResetPasswordRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateIdentityResponse UpdateIdentity(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateIdentityRequest request);
    }
}
