/*
 * Contract for the agent that looks up users and their identities, creates users, resets passwords
 * and updates identities and passwords.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeWeb;
using DRATERA.Security.DataTypes;
using DRATERA.FoundationModules.ProviderServices.Base;

namespace DRATERA.Admin.Security.Module.Services
{
    public interface IAuthenticationServiceAgent
    {
        User GetUser(int ID);
        User GetUserWithAllIdentities(int ID);
        bool ResetPassword(Institution institution, string userName, int systemID);
        bool UpdateIdentity(int userID, Identity identity);
        List<string> CreateUser(User user);
        bool UpdatePassword(Identity identity, string oldPassword);
    }
}
