/*
 * Turns the security domain objects into requests for the authentication service proxy and passes
 * them on. The injected translator turns each user response back into a Security.User. Both the
 * proxy and the translator are set only by the injection constructor.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.Security.DataTypes;
using DRATERA.FoundationModules.Authentication.ServiceProxy;
using DRATERA.FoundationModules.ProviderServices.Base;
using AuthenticationServiceProxy = DRATERA.FoundationModules.Authentication.ServiceProxy;

namespace DRATERA.Admin.Security.Module.Services
{
    using Security = DRATERA.Security.DataTypes;

    public class AuthenticationServiceAgent : IAuthenticationServiceAgent
    {
        IAuthenticationServiceProxy _proxy = null;
        IEntityTranslatorService _translator = null;

        [InjectionConstructor]
        public AuthenticationServiceAgent([ServiceDependency] IEntityTranslatorService translator)
        {
            _translator = translator;
            _proxy = new AuthenticationServiceProxy.AuthenticationServiceProxy();
        }

        /// <summary>
        /// Leaves the proxy and the translator null, so any member called on an instance built this
        /// way throws a NullReferenceException.
        /// </summary>
        public AuthenticationServiceAgent()
        { }

        #region IAuthenticationServiceAgent Members

        public List<string> CreateUser(Security.User user)
        {

            List<string> results = new List<string>();
            // One request object is reused for every identity. The Email and name fields are set
            // once, and each loop pass overwrites only the four identity fields.
            AuthenticationServiceProxy.CreateUserRequest req = new AuthenticationServiceProxy.CreateUserRequest();
            AuthenticationServiceProxy.CreateUserResponse resp= new AuthenticationServiceProxy.CreateUserResponse();

            req.Email = user.Email;
            req.FirstName = user.FirstName;
            req.LastName = user.LastName;
            
            // Makes one service call per identity and records each status in the same order. With
            // two identities, results[1] is the status of the second call. An empty Identities
            // list makes no call and returns an empty list.
            for(int i=0;i<user.Identities.Count;i++)
            {
            req.Password = user.Identities[i].Password;
            req.SystemID = user.Identities[i].SecurityContextId;
            req.SystemUserId = user.Identities[i].SystemUserID;
            req.UserName = user.Identities[i].UserName;
            resp = _proxy.CreateUser(req);
            results.Add(resp.Status.ToString()); 
            }

            return results;    
        }

        public Security.User GetUser(int ID)
        {
            GetUserRequest req = new GetUserRequest();
            GetUserResponse resp = new GetUserResponse();
            req.UserID = ID;
            resp = _proxy.GetUser(req);
            return _translator.Translate<Security.User>(resp.User);
        }

        public Security.User GetUserWithAllIdentities(int ID)
        {
            GetUserWithAllIdentitiesRequest req = new GetUserWithAllIdentitiesRequest();
            GetUserWithAllIdentitiesResponse resp = new GetUserWithAllIdentitiesResponse();
            req.UserID = ID;
            resp = _proxy.GetUserWithAllIdentities(req);
            return _translator.Translate<Security.User>(resp.User);
        }

        public bool ResetPassword(Security.Institution institution, string userName, int systemID)
        {
            // Enum.Parse accepts a numeric string, so an ID of 3 becomes (Institutions)3 even when
            // no named member has that value.
            Institutions instID = (Institutions)Enum.Parse(typeof(Institutions), institution.ID.ToString());
            ResetPasswordRequest req = new ResetPasswordRequest(instID, userName, systemID);
            return _proxy.ResetPassword(req).Result;
        }

        public bool UpdateIdentity(int userID, Security.Identity identity)
        {
            UpdateIdentityRequest req = new UpdateIdentityRequest(userID, identity);
            
            // Any exception from the call is swallowed and reported as false. Callers therefore
            // see a thrown error and a service answer of false the same way.
            try
            {
                return _proxy.UpdateIdentity(req).Result;
            }
            catch { return false; }
        }

        public bool UpdatePassword(Security.Identity identity, string oldPassword)
        {
            ChangePasswordRequest req = new ChangePasswordRequest();
            // The Password on the identity is treated as the new password. The old one comes only
            // from the separate parameter.
            req.NewPassword = identity.Password;
            req.OldPassword = oldPassword;
            // SystemID is the identity's security context, as in CreateUser.
            req.SystemID = identity.SecurityContextId;
            req.UserName = identity.UserName;
            return _proxy.ChangePassword(req).Result;
        }

        #endregion
    }
}
