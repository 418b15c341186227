/*
 * Handles roles by mapping the module's Role type to request/response calls on a role service
 * proxy. Each method first translates the argument into the proxy's Role type through the injected
 * IEntityTranslatorService. It then builds the matching request object and calls the proxy. Where
 * a role comes back, the method translates it back into the module's Role type. The translators
 * registered by SecurityModuleInitializer have to be in place before any method runs.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;
using DRATERA.FoundationModules.ProviderServices.Base;
using DRATERA.FoundationModules.Authentication.ServiceProxy;
using Role = DRATERA.Security.DataTypes.Role;

namespace DRATERA.Admin.Security.Module.Services
{
    public interface IRoleServiceAgent
    {
        List<Role> GetAllRoles(int securityContextID);
        void DeleteRole(Role role);
        void CreateRole(Role role);
        void UpdateRole(Role role);
        Role GetRole(int ID);
    }
    public class RoleServiceAgent : IRoleServiceAgent
    {
        /// <summary>
        /// Only the injection constructor creates the proxy. It is then reused for every call this
        /// instance makes.
        /// </summary>
        private IRoleServiceProxy _proxy;
        private IEntityTranslatorService _translator = null;

        /// <summary>
        /// ObjectBuilder uses this constructor and fills the translator from the module's service
        /// container.
        /// </summary>
        [InjectionConstructor]
        public RoleServiceAgent([ServiceDependency]IEntityTranslatorService translator)
        {
            _translator = translator;
            _proxy = new RoleServiceProxy();
        }

        /// <summary>
        /// Leaves both _proxy and _translator null, so the agent's methods depend on the injection
        /// constructor having been used.
        /// </summary>
        public RoleServiceAgent()
        {
        }

        #region IRoleServiceAgent Members

        /// <summary>
        /// Converts each proxy Role in response.Roles to the module's Role in the same order. If
        /// the service returns no roles, the list comes back empty. response.Roles itself must not
        /// be null, or the foreach will throw.
        /// </summary>
        public List<Role> GetAllRoles(int securityContextID)
        {
            GetRolesRequest request = new GetRolesRequest();
            GetRolesResponse response = new GetRolesResponse();
            List<Role> roles = new List<Role>();

            request.SecurityContextID = securityContextID;
            response = _proxy.GetRoles(request);
            foreach (DRATERA.FoundationModules.Authentication.ServiceProxy.Role sRole in response.Roles)
            {
                roles.Add(_translator.Translate<Role>(sRole));
            }
            return roles;
        }

        /// <summary>
        /// The role is translated to the proxy type before it is sent, because the proxy only
        /// accepts its own Role class.
        /// </summary>
        public void DeleteRole(DRATERA.Security.DataTypes.Role role)
        {
            DeleteRoleRequest request = new DeleteRoleRequest();
            DeleteRoleResponse response = new DeleteRoleResponse();

            request.Role = _translator.Translate<FoundationModules.Authentication.ServiceProxy.Role>(role);
            response = _proxy.DeleteRole(request);
        }

        /// <summary>
        /// The role the service returns is translated back into the module's Role type.
        /// </summary>
        public void CreateRole(DRATERA.Security.DataTypes.Role role)
        {
            CreateRoleRequest request = new CreateRoleRequest();
            CreateRoleResponse response = new CreateRoleResponse();

            request.Role = _translator.Translate<FoundationModules.Authentication.ServiceProxy.Role>(role);
            response = _proxy.CreateRole(request);
            role = _translator.Translate<Role>(response.Role);
        }

        /// <summary>
        /// The proxy call's return value is not read, so this method reports nothing back to the
        /// caller.
        /// </summary>
        public void UpdateRole(DRATERA.Security.DataTypes.Role role)
        {
            UpdateRoleRequest request = new UpdateRoleRequest();
            UpdateRoleResponse response = new UpdateRoleResponse();

            request.Role = _translator.Translate<FoundationModules.Authentication.ServiceProxy.Role>(role);
            _proxy.UpdateRole(request);
        }

        /// <summary>
        /// Returns whatever the translator produces from response.Role for the requested ID.
        /// </summary>
        public DRATERA.Security.DataTypes.Role GetRole(int ID)
        {
            GetRoleRequest request = new GetRoleRequest();
            GetRoleResponse response = new GetRoleResponse();

            request.ID = ID;
            response = _proxy.GetRole(request);
            return _translator.Translate<Role>(response.Role);
        }

        #endregion
    }
}
