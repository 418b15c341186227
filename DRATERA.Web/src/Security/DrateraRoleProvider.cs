using System;
using System.Web.Security;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Globalization;
using DRATERA.FoundationModules.Authentication.ServiceProxy;
using System.Collections.Generic;
using DRATERA.Web.Security.Utilities;

namespace DRATERA.Web.Security
{
  /* Subclass of the RoleProvider class.
   * 
   * This implementation resolves the roles
   * through the DRATERA authentication service.
  */
  public class DrateraRoleProvider : RoleProvider
  {

    /* Private data members. */
    private string _appName = null;
    private int _commandTimeout;
    private IRoleServiceProxy _proxy = null;
    private int _appID = 0;

    /* Add a collection of users to a collection.
     * 
     * Inputs:
     *  usernames -- pointer to the usernames array.
     *  roleNames -- pointer to the Rolenames array
    */
    public override void AddUsersToRoles(string[] usernames, string[] roleNames)
    {
      throw new Exception("The method or operation is not implemented.");
    }


    /* ApplicationName
     * 
     * Name of the application for which the role provider
     * is servicing.
     * 
    */
    public override string ApplicationName
    {

      get
      {
        return _appName;
      }
      set
      {
        _appName = value;
      }
    }

    /* (template) Create Role.
     * 
    */
    public override void CreateRole(string roleName)
    {
      // Create the request object.
      CreateRoleRequest args = new CreateRoleRequest();
      CreateRoleResponse result = new CreateRoleResponse();

      // Build the role.
      Role role = new Role();
      role.Name = roleName;
      // New roles always belong to the configured application, which is used as their security
      // context.
      role.SecurityContextID = this._appID;
      args.Role = role;

      // Process the call.
      result = _proxy.CreateRole(args);
    }


    /* (template) Delete Role 
    */
    public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
    {
      throw new Exception("The method or operation is not implemented.");
    }


    /* (template) Find Users In Role
    */
    public override string[] FindUsersInRole(string roleName, string usernameToMatch)
    {
      throw new Exception("The method or operation is not implemented.");
    }


    /* Get all the roles registered for the application.
    */
    public override string[] GetAllRoles()
    {
      // Create the request object.
      GetRolesRequest request = new GetRolesRequest();
      // Only roles in the configured application's security context are listed.
      request.SecurityContextID = this._appID;

      // Process the request.
      GetRolesResponse response = new GetRolesResponse();
      response = _proxy.GetRoles(request);

      // Allocate the workspace.
      List<string> list = new List<string>();    
      
      // Convert and return the result.
      foreach (Role role in response.Roles)
      {
        // Names are returned in the order the service sends the roles. No roles gives an empty
        // array.
        list.Add(role.Name);
      }
      return list.ToArray();
    }

    /* Get user roles.
    */
    public override string[] GetRolesForUser(string username)
    {
      // The cached roles are used only when the configured membership provider is a
      // DrateraMembershipProvider and the name equals the signed-in user's name exactly (ordinal,
      // case-sensitive). Every other user costs a call to the authentication service.
      string[] roles = null;

      // Get the membership provider.
      DrateraMembershipProvider provider =
        System.Web.Security.Membership.Provider as DrateraMembershipProvider;

      // Is the user in the cache?
      if ((provider != null) && (provider.LoggedInUser.UserName.Equals(username)))
      {
        // Use the cached information.
        List<DRATERA.Security.DataTypes.Role> cachedRoles =
          provider.LoggedInIdentity.Roles;

        // Allocate the role workspace.
        roles = new String[cachedRoles.Count];

        // Copy the role names into the array.
        int idx = 0;
        // The array is sized from Count first, so each cached role fills one slot in list order.
        // Two roles, for example, give a two-element array.
        foreach (DRATERA.Security.DataTypes.Role role in cachedRoles)
        {
          roles[idx] = role.Name;
          idx++;
        }
      }
      else
      {
        // We have to go to the server.

        // Create the call parameters object.
        GetRolesForUserRequest args =
          new GetRolesForUserRequest();
        GetRolesForUserResponse result =
          new GetRolesForUserResponse();

        // Format the request we are about to send.
        args.Username = username;
        // SystemID carries the configured application ID, the same value sent as SecurityContextID
        // when roles are listed or created.
        args.SystemID = this._appID;

        // Process the request.
        result = _proxy.GetRolesForUser(args);

        // Copy and return the result.
        roles = result.Roles;
      }
      
      // Return the result.
      return roles;
    }


    /* (Template) Get Users in Role.
    */
    public override string[] GetUsersInRole(string roleName)
    {
      throw new Exception("The method or operation is not implemented.");
    }


    /* Is User in a Role?
     * 
     * This method determines the role that is presented
     * is defined for the user. If the username is the 
     * one that is cached, the role will be checked against
     * the cached roles. Otherwise, a call will be made to 
     * the service.
     * 
     * Inputs:
     *  username - name of the user in question.
     *  rolename - name of the role to check.
     *  
     * Returns: TRUE if the user has the role, otherwise
     *    FALSE.
     *    
    */
    public override bool IsUserInRole(
      string username, string roleName)
    {
      bool found = false;             // Default.
      DRATERA.Security.DataTypes.Role role = null;               // DRATERA role.

      // Get the membership provider so we can
      // access its cached properties, if applicable.
      DrateraMembershipProvider provider =
        System.Web.Security.Membership.Provider as DrateraMembershipProvider;

      // Is it the logged in user that we are dealing with?
      if ((provider != null) && (provider.LoggedInUser.UserName.Equals(username)))
      {
        // Look the role up in the cache.
        role = FindRoleByName(provider.LoggedInIdentity.Roles, roleName);
        // In the cached branch the answer comes only from the signed-in identity's roles, with no
        // service call. The role name must match exactly, case included.
        found = (role != null);
      }
      else
      {
        // Go to the service.
        IsUserInRoleRequest args =
          new IsUserInRoleRequest();
        IsUserInRoleResponse result =
          new IsUserInRoleResponse();

        // Format the call.
        args.RoleName = roleName;
        args.Username = username;
        // The service decides membership within the configured application only.
        args.SystemID = this._appID;

        // Process the call.
        result = _proxy.IsUserInRole(args);

        // Return the result.
        found = result.Result;
      }

      // Return the result.
      return (found);
    }


    /* Remove Users from Specified Roles.
    */
    public override void RemoveUsersFromRoles(
      string[] usernames, string[] roleNames)
    {
      throw new Exception("The method or operation is not implemented.");
    }


    /* Return TRUE/FALSE if role exists 
    */
    public override bool RoleExists(string roleName)
    {
      throw new Exception("The method or operation is not implemented.");
    }


    /* Initialize the provider object.
     * 
     * Inputs:
     *  name - name of the provider.
     *  config - pointer to the configuration information.
    */
    public override void Initialize(string name, NameValueCollection config)
    {
      // Validate configuration.
      if (config == null)
        throw new ArgumentNullException("config");

      // Initialize the role provider
      if (string.IsNullOrEmpty(name))
        name = "SqlRoleProvider";

      // Set this.
      if (string.IsNullOrEmpty(config["description"]))
      {
        // The entry is removed before it is added because NameValueCollection.Add appends to an
        // existing key instead of replacing it.
        config.Remove("description");
        config.Add("description", string.Format(
          CultureInfo.CurrentCulture, Resources.RoleSqlProvider_description, new object[0]));
      }

      // Call the base class.
      base.Initialize(name, config);

      // Get the application ID and validate it.
      _appID = SecUtility.GetIntValue(config, "ApplicationID", 0, false, -1);
      // A result of -1 means no usable application ID, and initialization stops here.
      if (_appID == -1)
        throw new ProviderException(string.Format(
          CultureInfo.CurrentCulture, Resources.ApplicationID_not_specified,
          new object[0]));

      // Get the command timeout.
      _commandTimeout = SecUtility.GetIntValue(config, "commandTimeout", 30, true, 0);

      // Get the string for the application ID.
      _appName = config["ApplicationName"];
      // A missing or empty ApplicationName falls back to the default application name.
      if (string.IsNullOrEmpty(_appName))
        _appName = SecUtility.GetDefaultAppName();

      // Remove the personally used configuration variables
      // so that any primary used variables can be verified
      // later.
      config.Remove("connectionStringName");
      // Every key this provider reads must be removed here; otherwise the check below rejects it
      // as unrecognized. The proxy is created only after all checks pass, so a failed Initialize
      // leaves no proxy and later role calls fail.
      config.Remove("ApplicationName");
      config.Remove("commandTimeout");
      config.Remove("WCFEndPointName");
      config.Remove("ApplicationID");

      // Throw an exception for the first unused
      // configuration value.
      if (config.Count > 0)
      {
        // Only the first leftover key is reported. A leftover entry with an empty key raises no
        // error.
        string key = config.GetKey(0);
        if (!string.IsNullOrEmpty(key))
          throw new ProviderException(string.Format(
            CultureInfo.CurrentCulture,
            Resources.Provider_unrecognized_attribute, new object[] { key }));
      }

      // Create our service bridge object.
      _proxy = new RoleServiceProxy();
    }


    /* Find Role By Name
     *
     * Routine locates the name of the role in the
     * presented role collection. 
     * 
     * Inputs: 
     *   roles - DRATERA role collection from the DRATERA identity.
     *   name - name of the role to find.
     * 
     * Returns: NULL if the role was not found or the DRATERA
     *   role object.
    */
    private DRATERA.Security.DataTypes.Role FindRoleByName(List<DRATERA.Security.DataTypes.Role> roles, string name)
    {
      // The first role whose name matches exactly (ordinal, case-sensitive) wins. An empty list or
      // no match returns null.
      DRATERA.Security.DataTypes.Role role = null;

      // See if the name matches any we have.
      foreach (DRATERA.Security.DataTypes.Role entity in roles)
      {
        // Validate the match.
        if (entity.Name.Equals(name))
        {
          role = entity;
          break;
        }
      } 

      // Return the result.
      return role;
    }
  }
}
