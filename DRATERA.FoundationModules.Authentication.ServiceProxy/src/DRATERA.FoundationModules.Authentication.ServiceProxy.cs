namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAlternateIdentityRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateAlternateIdentityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institutions Institution;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public int SourceSystemID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=2)]
        public int SourceSystemUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=3)]
        public int SecurityUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=5)]
        public int SystemUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=6)]
        public string UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=7)]
        public string Password;
        
        public CreateAlternateIdentityRequest() {
        }
        
        public CreateAlternateIdentityRequest(Institutions Institution, int SourceSystemID, int SourceSystemUserID, int SecurityUserID, int SystemID, int SystemUserID, string UserName, string Password) {
            this.Institution = Institution;
            this.SourceSystemID = SourceSystemID;
            this.SourceSystemUserID = SourceSystemUserID;
            this.SecurityUserID = SecurityUserID;
            this.SystemID = SystemID;
            this.SystemUserID = SystemUserID;
            this.UserName = UserName;
            this.Password = Password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAlternateIdentityResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateAlternateIdentityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Identity AlternateIdentity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public UserCreateStatus Status;
        
        public CreateAlternateIdentityResponse() {
        }
        
        public CreateAlternateIdentityResponse(Identity AlternateIdentity, UserCreateStatus Status) {
            this.AlternateIdentity = AlternateIdentity;
            this.Status = Status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSystemUserIDRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateSystemUserIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institutions Institution;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=2)]
        public int SystemUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=3)]
        public int SystemID;
        
        public UpdateSystemUserIDRequest() {
        }
        
        public UpdateSystemUserIDRequest(Institutions Institution, int UserID, int SystemUserID, int SystemID) {
            this.Institution = Institution;
            this.UserID = UserID;
            this.SystemUserID = SystemUserID;
            this.SystemID = SystemID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateSystemUserIDResponse {
        
        public UpdateSystemUserIDResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ChangePasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institutions Institution;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public string UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=2)]
        public string OldPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=3)]
        public string NewPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public ChangePasswordRequest() {
        }
        
        public ChangePasswordRequest(Institutions Institution, string UserName, string OldPassword, string NewPassword, int SystemID) {
            this.Institution = Institution;
            this.UserName = UserName;
            this.OldPassword = OldPassword;
            this.NewPassword = NewPassword;
            this.SystemID = SystemID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ChangePasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public bool Result;
        
        public ChangePasswordResponse() {
        }
        
        public ChangePasswordResponse(bool Result) {
            this.Result = Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetPasswordRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ResetPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institutions Institution;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public string UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=2)]
        public int SystemID;
        
        public ResetPasswordRequest() {
        }
        
        public ResetPasswordRequest(Institutions Institution, string UserName, int SystemID) {
            this.Institution = Institution;
            this.UserName = UserName;
            this.SystemID = SystemID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetPasswordResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ResetPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public bool Result;
        
        public ResetPasswordResponse() {
        }
        
        public ResetPasswordResponse(bool Result) {
            this.Result = Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateIdentityRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateIdentityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public DRATERA.Security.DataTypes.Identity Identity;
        
        public UpdateIdentityRequest() {
        }
        
        public UpdateIdentityRequest(int userID, DRATERA.Security.DataTypes.Identity identity) {
            this.UserID = userID;
            this.Identity = identity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateIdentityResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateIdentityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public bool Result;
        
        public UpdateIdentityResponse() {
        }
        
        public UpdateIdentityResponse(bool Result) {
            this.Result = Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthenticationServiceClient : System.ServiceModel.ClientBase<IAuthenticationService>, IAuthenticationService {

        public AuthenticationServiceClient() {
        }

        public AuthenticationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public AuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateUserResponse IAuthenticationService.ValidateUser(ValidateUserRequest request) {
            return base.Channel.ValidateUser(request);
        }

        public User ValidateUser(string UserName, string Password, int UserID, int SystemID, Institutions Institution, out LoginStatus Status) {
            ValidateUserRequest inValue = new ValidateUserRequest();
            inValue.UserName = UserName;
            inValue.Password = Password;
            inValue.UserID = UserID;
            inValue.SystemID = SystemID;
            inValue.Institution = Institution;
            ValidateUserResponse retVal = ((IAuthenticationService)(this)).ValidateUser(inValue);
            Status = retVal.Status;
            return retVal.User;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserResponse IAuthenticationService.GetUser(GetUserRequest request) {
            return base.Channel.GetUser(request);
        }

        public User GetUser(string UserName, int UserID, int SystemID, Institutions Institution, out LoginStatus Status) {
            GetUserRequest inValue = new GetUserRequest();
            inValue.UserName = UserName;
            inValue.UserID = UserID;
            inValue.SystemID = SystemID;
            inValue.Institution = Institution;
            GetUserResponse retVal = ((IAuthenticationService)(this)).GetUser(inValue);
            Status = retVal.Status;
            return retVal.User;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserWithAllIdentitiesResponse IAuthenticationService.GetUserWithAllIdentities(GetUserWithAllIdentitiesRequest request) {
            return base.Channel.GetUserWithAllIdentities(request);
        }

        public User GetUserWithAllIdentities(string UserName, int UserID, int SystemID, Institutions Institution, out LoginStatus Status) {
            GetUserWithAllIdentitiesRequest inValue = new GetUserWithAllIdentitiesRequest();
            inValue.UserName = UserName;
            inValue.UserID = UserID;
            inValue.SystemID = SystemID;
            inValue.Institution = Institution;
            GetUserWithAllIdentitiesResponse retVal = ((IAuthenticationService)(this)).GetUserWithAllIdentities(inValue);
            Status = retVal.Status;
            return retVal.User;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserResponse IAuthenticationService.CreateUser(CreateUserRequest request) {
            return base.Channel.CreateUser(request);
        }

        public User CreateUser(Institutions Institution, System.Nullable<int> SystemUserId, int SystemID, string UserName, string Password, string FirstName, string LastName, string Email, string Hint, string HintAnswer, out UserCreateStatus Status) {
            CreateUserRequest inValue = new CreateUserRequest();
            inValue.Institution = Institution;
            inValue.SystemUserId = SystemUserId;
            inValue.SystemID = SystemID;
            inValue.UserName = UserName;
            inValue.Password = Password;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Email = Email;
            inValue.Hint = Hint;
            inValue.HintAnswer = HintAnswer;
            CreateUserResponse retVal = ((IAuthenticationService)(this)).CreateUser(inValue);
            Status = retVal.Status;
            return retVal.User;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateAlternateIdentityResponse IAuthenticationService.CreateAlternateIdentity(CreateAlternateIdentityRequest request) {
            return base.Channel.CreateAlternateIdentity(request);
        }

        public Identity CreateAlternateIdentity(Institutions Institution, int SourceSystemID, int SourceSystemUserID, int SecurityUserID, int SystemID, int SystemUserID, string UserName, string Password, out UserCreateStatus Status) {
            CreateAlternateIdentityRequest inValue = new CreateAlternateIdentityRequest();
            inValue.Institution = Institution;
            inValue.SourceSystemID = SourceSystemID;
            inValue.SourceSystemUserID = SourceSystemUserID;
            inValue.SecurityUserID = SecurityUserID;
            inValue.SystemID = SystemID;
            inValue.SystemUserID = SystemUserID;
            inValue.UserName = UserName;
            inValue.Password = Password;
            CreateAlternateIdentityResponse retVal = ((IAuthenticationService)(this)).CreateAlternateIdentity(inValue);
            Status = retVal.Status;
            return retVal.AlternateIdentity;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateSystemUserIDResponse IAuthenticationService.UpdateSystemUserID(UpdateSystemUserIDRequest request) {
            return base.Channel.UpdateSystemUserID(request);
        }

        public void UpdateSystemUserID(Institutions Institution, int UserID, int SystemUserID, int SystemID) {
            UpdateSystemUserIDRequest inValue = new UpdateSystemUserIDRequest();
            inValue.Institution = Institution;
            inValue.UserID = UserID;
            inValue.SystemUserID = SystemUserID;
            inValue.SystemID = SystemID;
            UpdateSystemUserIDResponse retVal = ((IAuthenticationService)(this)).UpdateSystemUserID(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangePasswordResponse IAuthenticationService.ChangePassword(ChangePasswordRequest request) {
            return base.Channel.ChangePassword(request);
        }

        public bool ChangePassword(Institutions Institution, string UserName, string OldPassword, string NewPassword, int SystemID) {
            ChangePasswordRequest inValue = new ChangePasswordRequest();
            inValue.Institution = Institution;
            inValue.UserName = UserName;
            inValue.OldPassword = OldPassword;
            inValue.NewPassword = NewPassword;
            inValue.SystemID = SystemID;
            ChangePasswordResponse retVal = ((IAuthenticationService)(this)).ChangePassword(inValue);
            return retVal.Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetPasswordResponse IAuthenticationService.ResetPassword(ResetPasswordRequest request) {
            return base.Channel.ResetPassword(request);
        }

        public bool ResetPassword(Institutions Institution, string UserName, int SystemID) {
            ResetPasswordRequest inValue = new ResetPasswordRequest();
            inValue.Institution = Institution;
            inValue.UserName = UserName;
            inValue.SystemID = SystemID;
            ResetPasswordResponse retVal = ((IAuthenticationService)(this)).ResetPassword(inValue);
            return retVal.Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateIdentityResponse IAuthenticationService.UpdateIdentity(UpdateIdentityRequest request) {
            return base.Channel.UpdateIdentity(request);
        }

        public bool UpdateIdentity(int userID, DRATERA.Security.DataTypes.Identity identity) {
            UpdateIdentityRequest inValue = new UpdateIdentityRequest();
            inValue.UserID = userID;
            inValue.Identity = identity;
            UpdateIdentityResponse retVal = ((IAuthenticationService)(this)).UpdateIdentity(inValue);
            return retVal.Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSecurityContextRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateSecurityContextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public SecurityContext SecurityContext;
        
        public CreateSecurityContextRequest() {
        }
        
        public CreateSecurityContextRequest(SecurityContext SecurityContext) {
            this.SecurityContext = SecurityContext;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSecurityContextResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateSecurityContextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public SecurityContext SecurityContext;
        
        public CreateSecurityContextResponse() {
        }
        
        public CreateSecurityContextResponse(SecurityContext SecurityContext) {
            this.SecurityContext = SecurityContext;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAllSecurityContextsRequest {
        
        public GetAllSecurityContextsRequest() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSecurityContextsResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAllSecurityContextsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public SecurityContext[] SecurityContexts;
        
        public GetAllSecurityContextsResponse() {
        }
        
        public GetAllSecurityContextsResponse(SecurityContext[] SecurityContexts) {
            this.SecurityContexts = SecurityContexts;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSecurityContextRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteSecurityContextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public SecurityContext SecurityContext;
        
        public DeleteSecurityContextRequest() {
        }
        
        public DeleteSecurityContextRequest(SecurityContext SecurityContext) {
            this.SecurityContext = SecurityContext;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteSecurityContextResponse {
        
        public DeleteSecurityContextResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSecurityContextRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateSecurityContextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public SecurityContext SecurityContext;
        
        public UpdateSecurityContextRequest() {
        }
        
        public UpdateSecurityContextRequest(SecurityContext SecurityContext) {
            this.SecurityContext = SecurityContext;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateSecurityContextResponse {
        
        public UpdateSecurityContextResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecurityContextRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSecurityContextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public int ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public string Name;
        
        public GetSecurityContextRequest() {
        }
        
        public GetSecurityContextRequest(int ID, string Name) {
            this.ID = ID;
            this.Name = Name;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecurityContextResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSecurityContextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public SecurityContext SecurityContext;
        
        public GetSecurityContextResponse() {
        }
        
        public GetSecurityContextResponse(SecurityContext SecurityContext) {
            this.SecurityContext = SecurityContext;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateInstitutionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateInstitutionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institution Institution;
        
        public CreateInstitutionRequest() {
        }
        
        public CreateInstitutionRequest(Institution Institution) {
            this.Institution = Institution;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateInstitutionResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateInstitutionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institution Institution;
        
        public CreateInstitutionResponse() {
        }
        
        public CreateInstitutionResponse(Institution Institution) {
            this.Institution = Institution;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAllInstitutionsRequest {
        
        public GetAllInstitutionsRequest() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllInstitutionsResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAllInstitutionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institution[] Institutions;
        
        public GetAllInstitutionsResponse() {
        }
        
        public GetAllInstitutionsResponse(Institution[] Institutions) {
            this.Institutions = Institutions;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteInstitutionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteInstitutionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institution Institution;
        
        public DeleteInstitutionRequest() {
        }
        
        public DeleteInstitutionRequest(Institution Institution) {
            this.Institution = Institution;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteInstitutionResponse {
        
        public DeleteInstitutionResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateInstitutionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateInstitutionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institution Institution;
        
        public UpdateInstitutionRequest() {
        }
        
        public UpdateInstitutionRequest(Institution Institution) {
            this.Institution = Institution;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateInstitutionResponse {
        
        public UpdateInstitutionResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInstitutionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetInstitutionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public int ID;
        
        public GetInstitutionRequest() {
        }
        
        public GetInstitutionRequest(int ID) {
            this.ID = ID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInstitutionResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetInstitutionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Institution Institution;
        
        public GetInstitutionResponse() {
        }
        
        public GetInstitutionResponse(Institution Institution) {
            this.Institution = Institution;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateActionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Action Action;
        
        public CreateActionRequest() {
        }
        
        public CreateActionRequest(Action Action) {
            this.Action = Action;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActionResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateActionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Action Action;
        
        public CreateActionResponse() {
        }
        
        public CreateActionResponse(Action Action) {
            this.Action = Action;
        }
    }
}
