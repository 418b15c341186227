namespace DRATERA.FoundationModules.Authentication.ServiceProxy {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DRATERA.FoundationModules.Authentication.ServiceProxy.IRoleService", Namespace="http://DRATERA.Security.ServiceContracts/2007/09")]
    public interface IRoleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateRole", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/CreateRoleRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/CreateRoleValidationFaultF" +
            "ault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateRoleResponse CreateRole(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRolesForUser", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/GetRolesForUserR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/GetRolesForUserValidatio" +
            "nFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesForUserResponse GetRolesForUser(DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="IsUserInRole", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/IsUserInRoleResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/IsUserInRoleValidationF" +
            "aultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.IsUserInRoleResponse IsUserInRole(DRATERA.FoundationModules.Authentication.ServiceProxy.IsUserInRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRoles", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/GetRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/GetRolesValidationFaultFaul" +
            "t", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesResponse GetRoles(DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateRole", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/UpdateRoleResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/UpdateRoleValidationFault" +
            "Fault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateRoleResponse UpdateRole(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRole", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/GetRoleResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/GetRoleValidationFaultFault" +
            "", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetRoleResponse GetRole(DRATERA.FoundationModules.Authentication.ServiceProxy.GetRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteRoles", ReplyAction="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/DeleteRoleRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Authentication.ServiceProxy.ValidationFault), Action="http://DRATERA.Security.ServiceContracts/2007/09/IRoleService/DeleteRoleValidationFaultF" +
            "ault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteRoleResponse DeleteRole(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteRoleRequest request);
    }
    
    public interface IRoleServiceProxy {
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetRoleResponse GetRole(DRATERA.FoundationModules.Authentication.ServiceProxy.GetRoleRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesResponse GetRoles(DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.CreateRoleResponse CreateRole(DRATERA.FoundationModules.Authentication.ServiceProxy.CreateRoleRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteRoleResponse DeleteRole(DRATERA.FoundationModules.Authentication.ServiceProxy.DeleteRoleRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateRoleResponse UpdateRole(DRATERA.FoundationModules.Authentication.ServiceProxy.UpdateRoleRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesForUserResponse GetRolesForUser(DRATERA.FoundationModules.Authentication.ServiceProxy.GetRolesForUserRequest request);
        
        DRATERA.FoundationModules.Authentication.ServiceProxy.IsUserInRoleResponse IsUserInRole(DRATERA.FoundationModules.Authentication.ServiceProxy.IsUserInRoleRequest request);
    }
}
