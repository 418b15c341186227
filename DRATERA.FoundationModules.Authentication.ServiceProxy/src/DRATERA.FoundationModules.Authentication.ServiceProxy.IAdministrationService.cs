namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DRATERA.FoundationModules.Authentication.ServiceProxy.IAdministrationService", Namespace="http://DRATERA.Security.ServiceContracts/2007/09")]
    public interface IAdministrationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateSecurityContext", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/CreateSecurityConte" +
            "xtResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateSecurityContextResponse CreateSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateSecurityContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllSecurityContexts", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/GetAllSecurityCont" +
            "extsResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllSecurityContextsResponse GetAllSecurityContexts(DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllSecurityContextsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteSecurityContext", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/DeleteSecurityConte" +
            "xtResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteSecurityContextResponse DeleteSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteSecurityContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateSecurityContext", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/UpdateSecurityConte" +
            "xtResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSecurityContextResponse UpdateSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSecurityContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSecurityContext", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/GetSecurityContextRespons" +
            "e")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetSecurityContextResponse GetSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.GetSecurityContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateInstitution", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/CreateInstitutionRe" +
            "sponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateInstitutionResponse CreateInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateInstitutionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAllInstitutions", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/GetAllInstitution" +
            "sResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllInstitutionsResponse GetAllInstitutions(DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllInstitutionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteInstitution", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/DeleteInstitution" +
            "Response")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteInstitutionResponse DeleteInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteInstitutionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateInstitution", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/UpdateInstitution" +
            "Response")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateInstitutionResponse UpdateInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateInstitutionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetInstitution", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/GetInstitutionRes" +
            "ponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetInstitutionResponse GetInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.GetInstitutionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateAction", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/CreateActionResponse" +
            "")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateActionResponse CreateAction(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateActionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetActions", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/GetActionsRespon" +
            "se")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionsResponse GetActions(DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteAction", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/DeleteActionRespo" +
            "nse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteActionResponse DeleteAction(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteActionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateAction", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/UpdateActionResp" +
            "onse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateActionResponse UpdateAction(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateActionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAction", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/GetActionResponse" +
            "")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionResponse GetAction(DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindUsersBySearchCriteria", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IAdministrationService/Find" +
            "UsersBySearchCriteriaResponse")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.FindUsersBySearchCriteriaResponse FindUsersBySearchCriteria(DRATERA.FoundationModules.Authentication.ServiceProxy.FindUsersBySearchCriteriaRequest request);
    }
    
    public interface IAdministrationServiceProxy {
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateSecurityContextResponse CreateSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateSecurityContextRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllSecurityContextsResponse GetAllSecurityContexts(DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllSecurityContextsRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteSecurityContextResponse DeleteSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteSecurityContextRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSecurityContextResponse UpdateSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateSecurityContextRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateInstitutionResponse CreateInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateInstitutionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllInstitutionsResponse GetAllInstitutions(DRATERA.FoundationModules.Authentication.ServiceProxy.GetAllInstitutionsRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteInstitutionResponse DeleteInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteInstitutionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateInstitutionResponse UpdateInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateInstitutionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetInstitutionResponse GetInstitution(DRATERA.FoundationModules.Authentication.ServiceProxy.GetInstitutionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetSecurityContextResponse GetSecurityContext(DRATERA.FoundationModules.Authentication.ServiceProxy.GetSecurityContextRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionResponse GetAction(DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionsResponse GetActions(DRATERA.FoundationModules.Authentication.ServiceProxy.GetActionsRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateActionResponse CreateAction(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateActionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteActionResponse DeleteAction(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteActionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateActionResponse UpdateAction(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateActionRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.FindUsersBySearchCriteriaResponse FindUsersBySearchCriteria(DRATERA.FoundationModules.Authentication.ServiceProxy.FindUsersBySearchCriteriaRequest request);
    }
}
