#pragma warning disable 1591

namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActionsRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class GetActionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public int SecurityContextID;
        
        public GetActionsRequest() {
        }
        
        public GetActionsRequest(int SecurityContextID) {
            this.SecurityContextID = SecurityContextID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActionsResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class GetActionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Action[] Actions;
        
        public GetActionsResponse() {
        }
        
        public GetActionsResponse(Action[] Actions) {
            this.Actions = Actions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteActionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class DeleteActionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Action Action;
        
        public DeleteActionRequest() {
        }
        
        public DeleteActionRequest(Action Action) {
            this.Action = Action;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteActionResponse {
        
        public DeleteActionResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateActionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class UpdateActionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Action Action;
        
        public UpdateActionRequest() {
        }
        
        public UpdateActionRequest(Action Action) {
            this.Action = Action;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateActionResponse {
        
        public UpdateActionResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActionRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class GetActionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public int ID;
        
        public GetActionRequest() {
        }
        
        public GetActionRequest(int ID) {
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActionResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class GetActionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public Action Action;
        
        public GetActionResponse() {
        }
        
        public GetActionResponse(Action Action) {
            this.Action = Action;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindUsersBySearchCriteriaRequest", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class FindUsersBySearchCriteriaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public UserSearchCriteria Criteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public int StartRowIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=2)]
        public int MaximumRows;
        
        public FindUsersBySearchCriteriaRequest() {
        }
        
        public FindUsersBySearchCriteriaRequest(UserSearchCriteria Criteria, int StartRowIndex, int MaximumRows) {
            this.Criteria = Criteria;
            this.StartRowIndex = StartRowIndex;
            this.MaximumRows = MaximumRows;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindUsersBySearchCriteriaResponse", WrapperNamespace="http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped=true)]
    public class FindUsersBySearchCriteriaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=0)]
        public User[] Users;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.Security.ServiceContracts/2007/09", Order=1)]
        public int TotalRecords;
        
        public FindUsersBySearchCriteriaResponse() {
        }
        
        public FindUsersBySearchCriteriaResponse(User[] Users, int TotalRecords) {
            this.Users = Users;
            this.TotalRecords = TotalRecords;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AdministrationServiceClient : System.ServiceModel.ClientBase<IAdministrationService>, IAdministrationService {
        
    	public AdministrationServiceClient() {
    	}
        #region IAdministrationService Members
    	
    	public AdministrationServiceClient(string endpointConfigurationName) : 
    			base(endpointConfigurationName) {
    	}
    	
    	public AdministrationServiceClient(string endpointConfigurationName, string remoteAddress) : 
    			base(endpointConfigurationName, remoteAddress) {
    	}
    	
    	public AdministrationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
    			base(endpointConfigurationName, remoteAddress) {
    	}
    	
    	public AdministrationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
    			base(binding, remoteAddress) {
    	}

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateSecurityContextResponse IAdministrationService.CreateSecurityContext(CreateSecurityContextRequest request) {
            return base.Channel.CreateSecurityContext(request);
        }
        
        public void CreateSecurityContext(ref SecurityContext SecurityContext) {
            CreateSecurityContextRequest inValue = new CreateSecurityContextRequest();
            inValue.SecurityContext = SecurityContext;
            CreateSecurityContextResponse retVal = ((IAdministrationService)(this)).CreateSecurityContext(inValue);
            SecurityContext = retVal.SecurityContext;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllSecurityContextsResponse IAdministrationService.GetAllSecurityContexts(GetAllSecurityContextsRequest request) {
            return base.Channel.GetAllSecurityContexts(request);
        }
        
        public SecurityContext[] GetAllSecurityContexts() {
            GetAllSecurityContextsRequest inValue = new GetAllSecurityContextsRequest();
            GetAllSecurityContextsResponse retVal = ((IAdministrationService)(this)).GetAllSecurityContexts(inValue);
            return retVal.SecurityContexts;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteSecurityContextResponse IAdministrationService.DeleteSecurityContext(DeleteSecurityContextRequest request) {
            return base.Channel.DeleteSecurityContext(request);
        }
        
        public void DeleteSecurityContext(SecurityContext SecurityContext) {
            DeleteSecurityContextRequest inValue = new DeleteSecurityContextRequest();
            inValue.SecurityContext = SecurityContext;
            DeleteSecurityContextResponse retVal = ((IAdministrationService)(this)).DeleteSecurityContext(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateSecurityContextResponse IAdministrationService.UpdateSecurityContext(UpdateSecurityContextRequest request) {
            return base.Channel.UpdateSecurityContext(request);
        }
        
        public void UpdateSecurityContext(SecurityContext SecurityContext) {
            UpdateSecurityContextRequest inValue = new UpdateSecurityContextRequest();
            inValue.SecurityContext = SecurityContext;
            UpdateSecurityContextResponse retVal = ((IAdministrationService)(this)).UpdateSecurityContext(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSecurityContextResponse IAdministrationService.GetSecurityContext(GetSecurityContextRequest request) {
            return base.Channel.GetSecurityContext(request);
        }
        
        public SecurityContext GetSecurityContext(int ID, string Name) {
            GetSecurityContextRequest inValue = new GetSecurityContextRequest();
            inValue.ID = ID;
            inValue.Name = Name;
            GetSecurityContextResponse retVal = ((IAdministrationService)(this)).GetSecurityContext(inValue);
            return retVal.SecurityContext;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateInstitutionResponse IAdministrationService.CreateInstitution(CreateInstitutionRequest request) {
            return base.Channel.CreateInstitution(request);
        }
        
        public void CreateInstitution(ref Institution Institution) {
            CreateInstitutionRequest inValue = new CreateInstitutionRequest();
            inValue.Institution = Institution;
            CreateInstitutionResponse retVal = ((IAdministrationService)(this)).CreateInstitution(inValue);
            Institution = retVal.Institution;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllInstitutionsResponse IAdministrationService.GetAllInstitutions(GetAllInstitutionsRequest request) {
            return base.Channel.GetAllInstitutions(request);
        }
        
        public Institution[] GetAllInstitutions() {
            GetAllInstitutionsRequest inValue = new GetAllInstitutionsRequest();
            GetAllInstitutionsResponse retVal = ((IAdministrationService)(this)).GetAllInstitutions(inValue);
            return retVal.Institutions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteInstitutionResponse IAdministrationService.DeleteInstitution(DeleteInstitutionRequest request) {
            return base.Channel.DeleteInstitution(request);
        }
        
        public void DeleteInstitution(Institution Institution) {
            DeleteInstitutionRequest inValue = new DeleteInstitutionRequest();
            inValue.Institution = Institution;
            DeleteInstitutionResponse retVal = ((IAdministrationService)(this)).DeleteInstitution(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateInstitutionResponse IAdministrationService.UpdateInstitution(UpdateInstitutionRequest request) {
            return base.Channel.UpdateInstitution(request);
        }
        
        public void UpdateInstitution(Institution Institution) {
            UpdateInstitutionRequest inValue = new UpdateInstitutionRequest();
            inValue.Institution = Institution;
            UpdateInstitutionResponse retVal = ((IAdministrationService)(this)).UpdateInstitution(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInstitutionResponse IAdministrationService.GetInstitution(GetInstitutionRequest request) {
            return base.Channel.GetInstitution(request);
        }
        
        public Institution GetInstitution(int ID) {
            GetInstitutionRequest inValue = new GetInstitutionRequest();
            inValue.ID = ID;
            GetInstitutionResponse retVal = ((IAdministrationService)(this)).GetInstitution(inValue);
            return retVal.Institution;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateActionResponse IAdministrationService.CreateAction(CreateActionRequest request) {
            return base.Channel.CreateAction(request);
        }
        
        public void CreateAction(ref Action Action) {
            CreateActionRequest inValue = new CreateActionRequest();
            inValue.Action = Action;
            CreateActionResponse retVal = ((IAdministrationService)(this)).CreateAction(inValue);
            Action = retVal.Action;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActionsResponse IAdministrationService.GetActions(GetActionsRequest request) {
            return base.Channel.GetActions(request);
        }
        
        public Action[] GetActions(int SecurityContextID) {
            GetActionsRequest inValue = new GetActionsRequest();
            inValue.SecurityContextID = SecurityContextID;
            GetActionsResponse retVal = ((IAdministrationService)(this)).GetActions(inValue);
            return retVal.Actions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteActionResponse IAdministrationService.DeleteAction(DeleteActionRequest request) {
            return base.Channel.DeleteAction(request);
        }
        
        public void DeleteAction(Action Action) {
            DeleteActionRequest inValue = new DeleteActionRequest();
            inValue.Action = Action;
            DeleteActionResponse retVal = ((IAdministrationService)(this)).DeleteAction(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateActionResponse IAdministrationService.UpdateAction(UpdateActionRequest request) {
            return base.Channel.UpdateAction(request);
        }
        
        public void UpdateAction(Action Action) {
            UpdateActionRequest inValue = new UpdateActionRequest();
            inValue.Action = Action;
            UpdateActionResponse retVal = ((IAdministrationService)(this)).UpdateAction(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActionResponse IAdministrationService.GetAction(GetActionRequest request) {
            return base.Channel.GetAction(request);
        }
        
        public Action GetAction(int ID) {
            GetActionRequest inValue = new GetActionRequest();
            inValue.ID = ID;
            GetActionResponse retVal = ((IAdministrationService)(this)).GetAction(inValue);
            return retVal.Action;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindUsersBySearchCriteriaResponse IAdministrationService.FindUsersBySearchCriteria(FindUsersBySearchCriteriaRequest request) {
            return base.Channel.FindUsersBySearchCriteria(request);
        }
        
        public User[] FindUsersBySearchCriteria(UserSearchCriteria Criteria, int StartRowIndex, int MaximumRows, out int TotalRecords) {
            FindUsersBySearchCriteriaRequest inValue = new FindUsersBySearchCriteriaRequest();
            inValue.Criteria = Criteria;
            inValue.StartRowIndex = StartRowIndex;
            inValue.MaximumRows = MaximumRows;
            FindUsersBySearchCriteriaResponse retVal = ((IAdministrationService)(this)).FindUsersBySearchCriteria(inValue);
            TotalRecords = retVal.TotalRecords;
            return retVal.Users;
        }
        #endregion
    }

}
namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators {
    /// <summary>
    /// Translator for translating Role objects.
    /// </summary>
    public class RoleTranslator: DRATERA.FoundationModules.ProviderServices.Base.EntityMapperTranslator<DRATERA.Security.DataTypes.Role, Role> {

        #region IBusinessBaseValueTranslator Members

        /// <summary>
        /// Builds a service object of Role given a business object of Role.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the serivce object.</param>
        /// <param name="value">Business object to map from. </param>
        /// <returns>Mapped service object of Role.</returns>
        protected override Role BusinessToService(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, DRATERA.Security.DataTypes.Role value) {
            Role returnValue = new Role();
          returnValue.CreateDate= value.CreateDate;
          returnValue.CreateOperator= value.CreateOperator;
          returnValue.Description = value.Description;
          returnValue.ID = value.ID;
          returnValue.Name = value.Name;
          returnValue.SecurityContextID = value.SecurityContextID;
          returnValue.UpdateDate= value.UpdateDate;
          returnValue.UpdateOperator= value.UpdateOperator;

            return returnValue;
        }

        /// <summary>
        /// Builds a business object of Role given a service object of Role.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the business object.</param>
        /// <param name="value">Service object to map from. </param>
        /// <returns>Mapped business object of Role.</returns>
        protected override DRATERA.Security.DataTypes.Role ServiceToBusiness(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, Role value) {
            DRATERA.Security.DataTypes.Role returnValue = new DRATERA.Security.DataTypes.Role();

            returnValue.CreateDate = value.CreateDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.Description = value.Description;
            returnValue.ID = value.ID;
            returnValue.Name = value.Name;
            returnValue.SecurityContextID = value.SecurityContextID;
            returnValue.UpdateDate = value.UpdateDate;
            returnValue.UpdateOperator = value.UpdateOperator;
        
            return returnValue;
        }
        #endregion

    }
}
namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators {
    /// <summary>
    /// Translator for translating Identity objects.
    /// </summary>
    public class IdentityTranslator: DRATERA.FoundationModules.ProviderServices.Base.EntityMapperTranslator<DRATERA.Security.DataTypes.Identity, Identity> {

        #region IBusinessBaseValueTranslator Members

        /// <summary>
        /// Builds a service object of Identity given a business object of Identity.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the serivce object.</param>
        /// <param name="value">Business object to map from. </param>
        /// <returns>Mapped service object of Identity.</returns>
        protected override Identity BusinessToService(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, DRATERA.Security.DataTypes.Identity value) {
            Identity returnValue = new Identity();
            returnValue.ActiveStatus = value.ActiveStatus;
            returnValue.CreateDate = value.CreateDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.Hint = value.Hint;
            returnValue.HintAnswer = value.HintAnswer;
            returnValue.Institution = service.Translate<Institution>(value.Institution)  ;

            returnValue.IsLockedOut = value.IsLockedOut;
            returnValue.LastLockoutDate = value.LastLockoutDate;
            returnValue.LastLoginDate = value.LastLoginDate;
            returnValue.LastPasswordChangeDate = value.LastPasswordChangedDate;
            returnValue.Password = value.Password;
            
            if(value.Roles.Count > 0) {
                returnValue.Roles = new Role[value.Roles.Count];
                int index = 0;
                foreach(DRATERA.Security.DataTypes.Role roleValue in value.Roles) {
                    returnValue.Roles[index] = service.Translate<Role>(roleValue);
                    index ++;
                }
            }
          returnValue.SecurityContextID = value.SecurityContextId;
          returnValue.SecurityContextName = value.SecurityContextName;
          returnValue.SystemUserID = value.SystemUserID;
          returnValue.UpdateDate= value.UpdateDate;
          returnValue.UpdateOperator= value.UpdateOperator;
          returnValue.UserName = value.UserName;

            return returnValue;
        }

        /// <summary>
        /// Builds a business object of Identity given a service object of Identity.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the business object.</param>
        /// <param name="value">Service object to map from. </param>
        /// <returns>Mapped business object of Identity.</returns>
        protected override DRATERA.Security.DataTypes.Identity ServiceToBusiness(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, Identity value) {
            DRATERA.Security.DataTypes.Identity returnValue = new DRATERA.Security.DataTypes.Identity();

            returnValue.ActiveStatus = value.ActiveStatus;
            returnValue.CreateDate = value.CreateDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.Hint = value.Hint;
            returnValue.HintAnswer = value.HintAnswer;
            returnValue.Institution = service.Translate<DRATERA.Security.DataTypes.Institution>(value.Institution);
            returnValue.IsLockedOut = value.IsLockedOut;
            returnValue.LastLockoutDate = value.LastLockoutDate;
            returnValue.LastLoginDate = value.LastLoginDate;
            returnValue.LastPasswordChangedDate = value.LastPasswordChangeDate;
            returnValue.Password = value.Password;

            if(value.Roles != null && value.Roles.Length > 0) {
                returnValue.Roles = new System.Collections.Generic.List<DRATERA.Security.DataTypes.Role>();
                foreach(Role roleValue in value.Roles) {
                    returnValue.Roles.Add(service.Translate<DRATERA.Security.DataTypes.Role>(roleValue));
                }
            }
            returnValue.SecurityContextId = value.SecurityContextID;
            returnValue.SecurityContextName = value.SecurityContextName;
            returnValue.SystemUserID = value.SystemUserID;
            returnValue.UpdateDate = value.UpdateDate;
            returnValue.UpdateOperator = value.UpdateOperator;
            returnValue.UserName = value.UserName;
        
            return returnValue;
        }
        #endregion

    }
}
namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators {
    /// <summary>
    /// Translator for translating UserSearchCriteria objects.
    /// </summary>
    public class UserSearchCriteriaTranslator: DRATERA.FoundationModules.ProviderServices.Base.EntityMapperTranslator<DRATERA.Security.DataTypes.UserSearchCriteria, UserSearchCriteria> {

        #region IBusinessBaseValueTranslator Members

        /// <summary>
        /// Builds a service object of UserSearchCriteria given a business object of UserSearchCriteria.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the serivce object.</param>
        /// <param name="value">Business object to map from. </param>
        /// <returns>Mapped service object of UserSearchCriteria.</returns>
        protected override UserSearchCriteria BusinessToService(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, DRATERA.Security.DataTypes.UserSearchCriteria value) {
            UserSearchCriteria returnValue = new UserSearchCriteria();
          returnValue.FirstName = value.FirstName;
          returnValue.LastName = value.LastName;
          returnValue.Email = value.Email;
          returnValue.ID = value.ID;
          returnValue.UserID= value.UserID;

            return returnValue;
        }

        /// <summary>
        /// Builds a business object of UserSearchCriteria given a service object of UserSearchCriteria.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the business object.</param>
        /// <param name="value">Service object to map from. </param>
        /// <returns>Mapped business object of UserSearchCriteria.</returns>
        protected override DRATERA.Security.DataTypes.UserSearchCriteria ServiceToBusiness(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, UserSearchCriteria value) {
            DRATERA.Security.DataTypes.UserSearchCriteria returnValue = new DRATERA.Security.DataTypes.UserSearchCriteria();

            returnValue.FirstName = value.FirstName;
            returnValue.LastName = value.LastName;
            returnValue.Email = value.Email;
            returnValue.ID = value.ID;
            returnValue.UserID = value.UserID;
        
            return returnValue;
        }
        #endregion

    }
}
namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    /// <summary>
    /// Proxy service class for accessing IAdministrationService.
    /// This class exposes all of the public service
    /// methods of IAdministrationService.
    /// </summary>
    public class AdministrationServiceProxy: DRATERA.FoundationModules.ProviderServices.Base.ServiceProxy<IAdministrationService>, IAdministrationServiceProxy {
    	public AdministrationServiceProxy() : base(new AdministrationServiceClient()) {        
    	}

        #region Public service methods
        /// <summary>
        /// Creates a business entity in the datastore using the interface IAdministrationService member CreateSecurityContext.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public CreateSecurityContextResponse CreateSecurityContext(CreateSecurityContextRequest request) {
            return Service.CreateSecurityContext(request);
        }

        /// <summary>
        /// Retrieves a list of business entity from the datastore using the interface IAdministrationService operation GetAllSecurityContexts.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public GetAllSecurityContextsResponse GetAllSecurityContexts(GetAllSecurityContextsRequest request) {
            return Service.GetAllSecurityContexts(request);
        }

        /// <summary>
        /// Deletes a business entity from the datastore using the interface IAdministrationService operation DeleteSecurityContext.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public DeleteSecurityContextResponse DeleteSecurityContext(DeleteSecurityContextRequest request) {
            return Service.DeleteSecurityContext(request);
        }

        /// <summary>
        /// Updates a business entity in the datastore using the interface IAdministrationService operation UpdateSecurityContext.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public UpdateSecurityContextResponse UpdateSecurityContext(UpdateSecurityContextRequest request) {
            return Service.UpdateSecurityContext(request);
        }

        /// <summary>
        /// Creates a business entity in the datastore using the interface IAdministrationService member CreateInstitution.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public CreateInstitutionResponse CreateInstitution(CreateInstitutionRequest request) {
            return Service.CreateInstitution(request);
        }

        /// <summary>
        /// Retrieves a list of business entity from the datastore using the interface IAdministrationService operation GetAllInstitutions.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public GetAllInstitutionsResponse GetAllInstitutions(GetAllInstitutionsRequest request) {
            return Service.GetAllInstitutions(request);
        }

        /// <summary>
        /// Deletes a business entity from the datastore using the interface IAdministrationService operation DeleteInstitution.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public DeleteInstitutionResponse DeleteInstitution(DeleteInstitutionRequest request) {
            return Service.DeleteInstitution(request);
        }

        /// <summary>
        /// Updates a business entity in the datastore using the interface IAdministrationService operation UpdateInstitution.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public UpdateInstitutionResponse UpdateInstitution(UpdateInstitutionRequest request) {
            return Service.UpdateInstitution(request);
        }

        /// <summary>
        /// Retrieves a business entity in the datastore using the interface IAdministrationService operation GetInstitution.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public GetInstitutionResponse GetInstitution(GetInstitutionRequest request) {
            return Service.GetInstitution(request);
        }

        /// <summary>
        /// Retrieves a business entity in the datastore using the interface IAdministrationService operation GetSecurityContext.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public GetSecurityContextResponse GetSecurityContext(GetSecurityContextRequest request) {
            return Service.GetSecurityContext(request);
        }

        /// <summary>
        /// Retrieve an object of type Action with the passed identifier.
        /// </summary>
        /// <param name="request">Request containing the identifier of the type of object to retrieve.</param>
        /// <returns>Response containing the object retrieved from the datastore.</returns>
        public GetActionResponse GetAction(GetActionRequest request) {
            return Service.GetAction(request);
        }

        /// <summary>
        /// Retrieve a list of type Action for the requested security context.
        /// </summary>
        /// <param name="request">GetActionsRequest.</param>
        /// <returns>Response containing a list of Action stored in the datastore.</returns>
        public GetActionsResponse GetActions(GetActionsRequest request) {
            return Service.GetActions(request);
        }

        /// <summary>
        /// Create an object of type Action.
        /// </summary>
        /// <param name="request">Request containing the object to create to the datastore.</param>
        /// <returns>Response containing a copy of the object created to the datastore.</returns>
        public CreateActionResponse CreateAction(CreateActionRequest request) {
            return Service.CreateAction(request);
        }

        /// <summary>
        /// Delete an object of type Action.
        /// </summary>
        /// <param name="request">Request containing the object to delete from the datastore.</param>
        /// <returns>Response of the delete operation.</returns>
        public DeleteActionResponse DeleteAction(DeleteActionRequest request) {
            return Service.DeleteAction(request);
        }

        /// <summary>
        /// Update an object of type Action.
        /// </summary>
        /// <param name="request">Request containing the object to update in the datastore.</param>
        /// <returns>Response of the update operation.</returns>
        public UpdateActionResponse UpdateAction(UpdateActionRequest request) {
            return Service.UpdateAction(request);
        }

        /// <summary>
        /// Retrieves a set of business entity using the interface IAdministrationService operation FindUsersBySearchCriteria.
        /// </summary>
        /// <param name="request">Request containing all required parameters to perform the business operation.</param>
        /// <returns>Response containing the results of the business operation.</returns>
        public FindUsersBySearchCriteriaResponse FindUsersBySearchCriteria(FindUsersBySearchCriteriaRequest request) {
            return Service.FindUsersBySearchCriteria(request);
        }
        #endregion
    }

}
namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators {
    /// <summary>
    /// Translator for translating User objects.
    /// </summary>
    public class UserTranslator: DRATERA.FoundationModules.ProviderServices.Base.EntityMapperTranslator<DRATERA.Security.DataTypes.User, User> {

        #region IBusinessBaseValueTranslator Members

        /// <summary>
        /// Builds a service object of User given a business object of User.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the serivce object.</param>
        /// <param name="value">Business object to map from. </param>
        /// <returns>Mapped service object of User.</returns>
        protected override User BusinessToService(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, DRATERA.Security.DataTypes.User value) {
            User returnValue = new User();
          returnValue.CreationDate= value.CreationDate;
          returnValue.CreateOperator= value.CreateOperator;
          returnValue.Email = value.Email;
          returnValue.FirstName = value.FirstName;
            
          returnValue.ID = value.ID;

            if(value.Identities.Count > 0) {
                returnValue.Identities = new Identity[value.Identities.Count];
                int index = 0;
                foreach(DRATERA.Security.DataTypes.Identity entityValue in value.Identities) {
                    returnValue.Identities[index] = service.Translate<Identity>(entityValue);
                    index ++;
                }
            }
          returnValue.LastActivityDate= value.LastActivityDate;
          returnValue.LastName = value.LastName;
          returnValue.UpdateDate= value.UpdateDate;
          returnValue.UpdateOperator= value.UpdateOperator;

            return returnValue;
        }

        /// <summary>
        /// Builds a business object of User given a service object of User.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the business object.</param>
        /// <param name="value">Service object to map from. </param>
        /// <returns>Mapped business object of User.</returns>
        protected override DRATERA.Security.DataTypes.User ServiceToBusiness(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, User value) {
            DRATERA.Security.DataTypes.User returnValue = new DRATERA.Security.DataTypes.User();

            returnValue.CreationDate = value.CreationDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.Email = value.Email;
            returnValue.FirstName = value.FirstName;
            returnValue.ID = value.ID;

            if(value.Identities != null && value.Identities.Length > 0) {
                returnValue.Identities = new System.Collections.Generic.List<DRATERA.Security.DataTypes.Identity>();
                foreach(Identity entityValue in value.Identities) {
                    returnValue.Identities.Add(service.Translate<DRATERA.Security.DataTypes.Identity>(entityValue));
                }
            }
            returnValue.LastActivityDate = value.LastActivityDate;
            returnValue.LastName = value.LastName;
            returnValue.UpdateDate = value.UpdateDate;
            returnValue.UpdateOperator = value.UpdateOperator;
        
            return returnValue;
        }
        #endregion

    }
}
namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators {
    /// <summary>
    /// Translator for translating Institution objects.
    /// </summary>
    public class InstitutionTranslator: DRATERA.FoundationModules.ProviderServices.Base.EntityMapperTranslator<DRATERA.Security.DataTypes.Institution, Institution> {

        #region IBusinessBaseValueTranslator Members

        /// <summary>
        /// Builds a service object of Institution given a business object of Institution.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the serivce object.</param>
        /// <param name="value">Business object to map from. </param>
        /// <returns>Mapped service object of Institution.</returns>
        protected override Institution BusinessToService(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, DRATERA.Security.DataTypes.Institution value) {
            Institution returnValue = new Institution();
          returnValue.CreateDate= value.CreateDate;
          returnValue.CreateOperator= value.CreateOperator;
          returnValue.ID = value.ID;
          returnValue.Name = value.Name;
          returnValue.UpdateDate= value.UpdateDate;
          returnValue.UpdateOperator= value.UpdateOperator;

            return returnValue;
        }

        /// <summary>
        /// Builds a business object of Institution given a service object of Institution.
        /// </summary>
        /// <param name="service">Service that is using the translator to instantiate the business object.</param>
        /// <param name="value">Service object to map from. </param>
        /// <returns>Mapped business object of Institution.</returns>
        protected override DRATERA.Security.DataTypes.Institution ServiceToBusiness(DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService service, Institution value) {
            DRATERA.Security.DataTypes.Institution returnValue = new DRATERA.Security.DataTypes.Institution();

            returnValue.CreateDate = value.CreateDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.ID = value.ID;
            returnValue.Name = value.Name;
            returnValue.UpdateDate = value.UpdateDate;
            returnValue.UpdateOperator = value.UpdateOperator;
        
            return returnValue;
        }
        #endregion

    }
}
#pragma warning restore 1591
