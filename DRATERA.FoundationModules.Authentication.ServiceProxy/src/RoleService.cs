namespace DRATERA.FoundationModules.Authentication.ServiceProxy
{
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "CreateRoleRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class CreateRoleRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Role Role;

    public CreateRoleRequest()
    {
    }

    public CreateRoleRequest(Role Role)
    {
        this.Role = Role;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "CreateRoleResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class CreateRoleResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Role Role;

    public CreateRoleResponse()
    {
    }

    public CreateRoleResponse(Role Role)
    {
        this.Role = Role;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetRolesForUserRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetRolesForUserRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public string Username;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public int SystemID;

    public GetRolesForUserRequest()
    {
    }

    public GetRolesForUserRequest(string Username, int SystemID)
    {
        this.Username = Username;
        this.SystemID = SystemID;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetRolesForUserResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetRolesForUserResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public string[] Roles;

    public GetRolesForUserResponse()
    {
    }

    public GetRolesForUserResponse(string[] Roles)
    {
        this.Roles = Roles;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "IsUserInRoleRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class IsUserInRoleRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public string Username;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public string RoleName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 2)]
    public int SystemID;

    public IsUserInRoleRequest()
    {
    }

    public IsUserInRoleRequest(string Username, string RoleName, int SystemID)
    {
        this.Username = Username;
        this.RoleName = RoleName;
        this.SystemID = SystemID;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "IsUserInRoleResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class IsUserInRoleResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public bool Result;

    public IsUserInRoleResponse()
    {
    }

    public IsUserInRoleResponse(bool Result)
    {
        this.Result = Result;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetRolesRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetRolesRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public int SecurityContextID;

    public GetRolesRequest()
    {
    }

    public GetRolesRequest(int SecurityContextID)
    {
        this.SecurityContextID = SecurityContextID;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetRolesResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetRolesResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Role[] Roles;

    public GetRolesResponse()
    {
    }

    public GetRolesResponse(Role[] Roles)
    {
        this.Roles = Roles;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "UpdateRoleRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class UpdateRoleRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Role Role;

    public UpdateRoleRequest()
    {
    }

    public UpdateRoleRequest(Role Role)
    {
        this.Role = Role;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(IsWrapped = false)]
public class UpdateRoleResponse
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetRoleRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetRoleRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public int ID;

    public GetRoleRequest()
    {
    }

    public GetRoleRequest(int ID)
    {
        this.ID = ID;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetRoleResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetRoleResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Role Role;

    public GetRoleResponse()
    {
    }

    public GetRoleResponse(Role Role)
    {
        this.Role = Role;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "DeleteRoleRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class DeleteRoleRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Role Role;

    public DeleteRoleRequest()
    {
    }

    public DeleteRoleRequest(Role Role)
    {
        this.Role = Role;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(IsWrapped = false)]
public class DeleteRoleResponse
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
public class RoleServiceClient : System.ServiceModel.ClientBase<IRoleService>, IRoleService
{
    public RoleServiceClient()
    {
    }

    public RoleServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
    {
    }

    public RoleServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
    {
    }

    public RoleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
    {
    }

    public RoleServiceClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    CreateRoleResponse IRoleService.CreateRole(CreateRoleRequest request)
    {
        return base.Channel.CreateRole(request);
    }

    public void CreateRole(ref Role Role)
    {
        CreateRoleRequest inValue = new CreateRoleRequest();
        inValue.Role = Role;
        CreateRoleResponse retVal = ((IRoleService)(this)).CreateRole(inValue);
        Role = retVal.Role;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    GetRolesForUserResponse IRoleService.GetRolesForUser(GetRolesForUserRequest request)
    {
        return base.Channel.GetRolesForUser(request);
    }

    public string[] GetRolesForUser(string Username, int SystemID)
    {
        GetRolesForUserRequest inValue = new GetRolesForUserRequest();
        inValue.Username = Username;
        inValue.SystemID = SystemID;
        GetRolesForUserResponse retVal = ((IRoleService)(this)).GetRolesForUser(inValue);
        return retVal.Roles;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    IsUserInRoleResponse IRoleService.IsUserInRole(IsUserInRoleRequest request)
    {
        return base.Channel.IsUserInRole(request);
    }

    public bool IsUserInRole(string Username, string RoleName, int SystemID)
    {
        IsUserInRoleRequest inValue = new IsUserInRoleRequest();
        inValue.Username = Username;
        inValue.RoleName = RoleName;
        inValue.SystemID = SystemID;
        IsUserInRoleResponse retVal = ((IRoleService)(this)).IsUserInRole(inValue);
        return retVal.Result;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    GetRolesResponse IRoleService.GetRoles(GetRolesRequest request)
    {
        return base.Channel.GetRoles(request);
    }

    public Role[] GetRoles(int SecurityContextID)
    {
        GetRolesRequest inValue = new GetRolesRequest();
        inValue.SecurityContextID = SecurityContextID;
        GetRolesResponse retVal = ((IRoleService)(this)).GetRoles(inValue);
        return retVal.Roles;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    UpdateRoleResponse IRoleService.UpdateRole(UpdateRoleRequest request)
    {
        return base.Channel.UpdateRole(request);
    }

    public void UpdateRole(Role Role)
    {
        UpdateRoleRequest inValue = new UpdateRoleRequest();
        inValue.Role = Role;
        UpdateRoleResponse retVal = ((IRoleService)(this)).UpdateRole(inValue);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    GetRoleResponse IRoleService.GetRole(GetRoleRequest request)
    {
        return base.Channel.GetRole(request);
    }

    public Role GetRole(int ID)
    {
        GetRoleRequest inValue = new GetRoleRequest();
        inValue.ID = ID;
        GetRoleResponse retVal = ((IRoleService)(this)).GetRole(inValue);
        return retVal.Role;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    DeleteRoleResponse IRoleService.DeleteRole(DeleteRoleRequest request)
    {
        return base.Channel.DeleteRole(request);
    }

    public void DeleteRole(Role Role)
    {
        DeleteRoleRequest inValue = new DeleteRoleRequest();
        inValue.Role = Role;
        DeleteRoleResponse retVal = ((IRoleService)(this)).DeleteRole(inValue);
    }
}
}
