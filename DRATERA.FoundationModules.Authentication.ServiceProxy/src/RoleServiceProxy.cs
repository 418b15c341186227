/*
 * Passes each role operation to the role service client held by the inherited ServiceProxy base
 * and returns the response message untouched. Unlike the authentication proxy, it sets no request
 * field.
 */
namespace DRATERA.FoundationModules.Authentication.ServiceProxy
{
public class RoleServiceProxy : ProviderServices.Base.ServiceProxy<IRoleService>, IRoleServiceProxy
{
    /// <summary>
    /// RoleServiceClient's parameterless constructor defers to ClientBase, which reads its endpoint
    /// from the application configuration.
    /// </summary>
    public RoleServiceProxy() : base(new RoleServiceClient()) { }

    public GetRoleResponse GetRole(GetRoleRequest request)
    {
        return Service.GetRole(request);
    }

    public GetRolesResponse GetRoles(GetRolesRequest request)
    {
        return Service.GetRoles(request);
    }

    public CreateRoleResponse CreateRole(CreateRoleRequest request)
    {
        return Service.CreateRole(request);
    }

    /// <summary>
    /// DeleteRoleResponse and UpdateRoleResponse have no members, so these results show only that
    /// the call returned.
    /// </summary>
    public DeleteRoleResponse DeleteRole(DeleteRoleRequest request)
    {
        return Service.DeleteRole(request);
    }

    public UpdateRoleResponse UpdateRole(UpdateRoleRequest request)
    {
        return Service.UpdateRole(request);
    }

    public GetRolesForUserResponse GetRolesForUser(GetRolesForUserRequest request)
    {
        return Service.GetRolesForUser(request);
    }

    public IsUserInRoleResponse IsUserInRole(IsUserInRoleRequest request)
    {
        return Service.IsUserInRole(request);
    }
}
}
