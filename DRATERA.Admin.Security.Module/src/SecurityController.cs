using System;
using System.Collections.Generic;
using System.Threading;
using System.Web;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.Admin.Security.Module.Services;

namespace DRATERA.Admin.Security.Module
{
    using Security = DRATERA.Security.DataTypes;

    /// <summary>
    /// Domain Controller for Security. Contains all of the 
    /// methods for interacting with the business logic entities.
    /// </summary>
    public class SecurityController
    {
        #region Private Fields

        private IAdministrationServiceAgent _administrationServiceAgent;
        private IRoleServiceAgent _roleServiceAgent;
        private IAuthenticationServiceAgent _authenticationServiceAgent; 

        #endregion

        /// <summary>
        /// Receives the service agents from the container through the
        /// [ServiceDependency] attribute instead of creating them itself.
        /// </summary>
        /// <param name="administrationServiceAgent"></param>
        /// <param name="roleServiceAgent"></param>
        /// <param name="authenticationServiceAgent"></param>
        public SecurityController(
            [ServiceDependency]IAdministrationServiceAgent administrationServiceAgent,
            [ServiceDependency]IRoleServiceAgent roleServiceAgent,
            [ServiceDependency]IAuthenticationServiceAgent authenticationServiceAgent)
        {
            _administrationServiceAgent = administrationServiceAgent;
            _roleServiceAgent = roleServiceAgent;
            _authenticationServiceAgent = authenticationServiceAgent;
        }

        /// <summary>
        /// Gets the List of Security Contexts hosted by the Service Layer.
        /// </summary>
        public virtual List<Security.SecurityContext> SecurityContexts
        {
            get
            {
                return _administrationServiceAgent.GetAllSecurityContexts();
            }
        }

        /// <summary>
        /// Gets the List of Institutions hosted by the Service Layer.
        /// </summary>
        public virtual List<Security.Institution> Institutions
        {
            get
            {
                return _administrationServiceAgent.GetAllInstitutions();
            }
        }

        /// <summary>
        /// Asks the Service Layer to Create a Security Context.
        /// </summary>
        public virtual void CreateSecurityContext(Security.SecurityContext context)
        {
            // Create and update stamp the name of the current thread principal as the operator
            // before the call.
            context.CreateOperator = Thread.CurrentPrincipal.Identity.Name;
            _administrationServiceAgent.CreateSecurityContext(context);
            // Response.Redirect ends the request, so the redirect must come after the service call
            // or the create is lost.
            Redirect(Constants.URLS.SecurityContextList);
        }

        /// <summary>
        /// Asks the Service Layer to Delete a Security Context.
        /// </summary>
        public virtual void DeleteSecurityContext(Security.SecurityContext context)
        {
            // Delete does not redirect; the calling page stays where it is and must refresh its
            // own list.
            _administrationServiceAgent.DeleteSecurityContext(context);
        }

        /// <summary>
        /// Asks the Service Layer to Update a Security Context.
        /// </summary>
        public virtual void UpdateSecurityContext(Security.SecurityContext context)
        {
            context.UpdateOperator = Thread.CurrentPrincipal.Identity.Name;
            _administrationServiceAgent.UpdateSecurityContext(context);
            Redirect(Constants.URLS.SecurityContextList);
        }

        /// <summary>
        /// Gets the List of Security Contexts hosted by the Service Layer.
        /// </summary>
        public virtual List<Security.SecurityContext> GetAllSecurityContexts()
        {
            return this._administrationServiceAgent.GetAllSecurityContexts();
        }

        /// <summary>
        /// Gets the specified Security Context.
        /// </summary>
        public virtual Security.SecurityContext GetSecurityContext(int ID)
        {
            return _administrationServiceAgent.GetSecurityContext(ID);
        }


        /// <summary>
        /// Asks the Service Layer to Create an Institution.
        /// </summary>
        public virtual void CreateInstitution(Security.Institution institution)
        {
            institution.CreateOperator = Thread.CurrentPrincipal.Identity.Name;
            _administrationServiceAgent.CreateInstitution(institution);
            Redirect(Constants.URLS.InstitutionList);
        }

        /// <summary>
        /// Asks the Service Layer to Delete an Institution.
        /// </summary>
        public virtual void DeleteInstitution(Security.Institution institution)
        {
            _administrationServiceAgent.DeleteInstitution(institution);
        }

        /// <summary>
        /// Asks the Service Layer to Update an Institution.
        /// </summary>
        public virtual void UpdateInstitution(Security.Institution institution)
        {
            institution.UpdateOperator = Thread.CurrentPrincipal.Identity.Name;
            _administrationServiceAgent.UpdateInstitution(institution);
            Redirect(Constants.URLS.InstitutionList);
        }

        /// <summary>
        /// Gets the List of Institutions hosted by the Service Layer.
        /// </summary>
        public virtual List<Security.Institution> GetAllInstitutions()
        {
            return this._administrationServiceAgent.GetAllInstitutions();
        }

        /// <summary>
        /// Gets the specified Institution.
        /// </summary>
        public virtual Security.Institution GetInstitution(int ID)
        {
            return _administrationServiceAgent.GetInstitution(ID);
        }

        /// <summary>
        /// Gets all the Actions of the Security Context
        /// </summary>
        public virtual List<Security.Action> GetAllActions(int securityContextID)
        {
            return _administrationServiceAgent.GetAllActions(securityContextID);
        }

        /// <summary>
        /// Deletes the specified Action
        /// </summary>
        /// <param name="action"></param>
        public virtual void DeleteAction(Security.Action action)
        {
            _administrationServiceAgent.DeleteAction(action);
        }

        /// <summary>
        /// Gets the specified Action
        /// </summary>
        /// <param name="ID"></param>
        public virtual Security.Action GetAction(int ID)
        {
            return _administrationServiceAgent.GetAction(ID);
        }

        /// <summary>
        /// Inserts the specified Action
        /// </summary>
        /// <param name="action"></param>
        public virtual void CreateAction(Security.Action action)
        {
            action.CreateOperator = Thread.CurrentPrincipal.Identity.Name;
            _administrationServiceAgent.CreateAction(action);
            // The action list URL takes the security context ID, so for ID 7 this goes to
            // ActionList.aspx?securitycontextid=7.
            Redirect(String.Format(Constants.URLS.ActionList, action.SecurityContextID));
        }

        /// <summary>
        /// Updates the specified Action
        /// </summary>
        /// <param name="action"></param>
        public virtual void UpdateAction(Security.Action action)
        {
            action.UpdateOperator = Thread.CurrentPrincipal.Identity.Name;
            _administrationServiceAgent.UpdateAction(action);
            Redirect(String.Format(Constants.URLS.ActionList, action.SecurityContextID));
        }

        /// <summary>
        /// Gets all the Roles of the Security Context
        /// </summary>
        public virtual List<Security.Role> GetAllRoles(int securityContextID)
        {
            return _roleServiceAgent.GetAllRoles(securityContextID);
        }

        /// <summary>
        /// Deletes the specified Role
        /// </summary>
        /// <param name="role"></param>
        public virtual void DeleteRole(Security.Role role)
        {
            _roleServiceAgent.DeleteRole(role);
        }

        /// <summary>
        /// Gets the specified Role
        /// </summary>
        /// <param name="ID"></param>
        public virtual Security.Role GetRole(int ID)
        {
            return _roleServiceAgent.GetRole(ID);
        }

        /// <summary>
        /// Inserts the specified Role
        /// </summary>
        /// <param name="role"></param>
        public virtual void CreateRole(Security.Role role)
        {
            role.CreateOperator = Thread.CurrentPrincipal.Identity.Name;
            _roleServiceAgent.CreateRole(role);
            Redirect(String.Format(Constants.URLS.RoleList, role.SecurityContextID));
        }

        /// <summary>
        /// Updates the specified Role
        /// </summary>
        /// <param name="role"></param>
        public virtual void UpdateRole(Security.Role role)
        {
            role.UpdateOperator = Thread.CurrentPrincipal.Identity.Name;
            _roleServiceAgent.UpdateRole(role);
            Redirect(String.Format(Constants.URLS.RoleList, role.SecurityContextID));
        }

        /// <summary>
        /// Gets the List of Users matching the search criteria.
        /// </summary>
        public virtual List<Security.User> FindUsersBySearchCriteria(Security.UserSearchCriteria criteria, int startRowIndex, int maximumRows, out int totalRecords)
        {
            // The search agent returns an empty list and a total of 0 when the service call fails.
            return _administrationServiceAgent.FindUsersBySearchCriteria(criteria, startRowIndex, maximumRows, out totalRecords);
        }

        /// <summary>
        /// Gets the specified User
        /// </summary>
        /// <param name="ID"></param>
        public virtual Security.User GetUser(int ID)
        {
            return _authenticationServiceAgent.GetUser(ID);
        }

        /// <summary>
        /// Gets the specified User with all of its identities
        /// </summary>
        /// <param name="ID"></param>
        public virtual Security.User GetUserWithAllIdentities(int ID)
        {
            return _authenticationServiceAgent.GetUserWithAllIdentities(ID);
        }

        /// <summary>
        /// Redirects through the current HTTP context, so this needs a live request and does not
        /// return normally.
        /// </summary>
        public virtual void Redirect(string url)
        {
            System.Web.HttpContext.Current.Response.Redirect(url);
        }

        public virtual bool ResetPassword(Security.Institution institution, string userName, int systemID)
        { 
            return _authenticationServiceAgent.ResetPassword( institution, userName, systemID);
        }

        /// <summary>
        /// Builds a fresh identity from the given fields; Password is left unset and
        /// SecurityContextId takes systemID.
        /// </summary>
        public bool UpdateSecurityIdentity(Security.Institution institution, int userID, int systemUserId, int systemID, bool active, string hint, string hintAnswer, 
            bool isLockedOut, string userName, string updateOperator)
        {
            Security.Identity identity = new Security.Identity();

            identity.ActiveStatus = active;
            identity.Institution = institution;
            identity.SystemUserID = systemUserId;
            identity.Hint = hint;
            identity.HintAnswer = hintAnswer;
            identity.UpdateOperator = updateOperator;
            identity.IsLockedOut = isLockedOut;
            identity.SecurityContextId = systemID;
            identity.UserName = userName;

            // Returns false on any service failure, since the agent swallows the exception.
            return _authenticationServiceAgent.UpdateIdentity(userID, identity);
        }

        /// <summary>
        /// Returns one status string per identity of the user.
        /// </summary>
        public List<string> CreateUser(Security.User user)
        {
            user.CreateOperator = Thread.CurrentPrincipal.Identity.Name;

            return _authenticationServiceAgent.CreateUser( user);
        }
        /// <summary>
        /// Only user name, new password and security context are set on the identity; the old
        /// password travels separately.
        /// </summary>
        public bool UpdatePassword(string userName, string password, string oldPassword, int systemID)
        {
            Security.Identity identity = new Security.Identity();
            identity.UserName = userName;
            identity.Password = password;
            identity.SecurityContextId = systemID;
            return  _authenticationServiceAgent.UpdatePassword(identity, oldPassword);

        }
    }
}
