// Stand-in for the DRATERA authentication service (contracts IAuthenticationService, IAdministrationService and
// IRoleService of folder 004): a plain sign-in service. Institutions, security contexts, roles, actions and users
// with their identities are kept in memory, seeded from authentication.xml; every operation acts on that state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DRATERA.FoundationModules.Authentication.ServiceProxy;
using Action = DRATERA.FoundationModules.Authentication.ServiceProxy.Action;

namespace StandInServices
{
    [XmlRoot("Authentication")]
    public class AuthenticationData
    {
        public List<Institution> Institutions = new List<Institution>();
        public List<SecurityContext> SecurityContexts = new List<SecurityContext>();
        public List<Role> Roles = new List<Role>();
        public List<Action> Actions = new List<Action>();
        public List<User> Users = new List<User>();
    }

    [StandInService("Authentication", typeof(IAuthenticationService), typeof(IAdministrationService), typeof(IRoleService))]
    public class AuthenticationStandIn : IAuthenticationService, IAdministrationService, IRoleService
    {
        private static readonly AuthenticationData Data = Load("authentication.xml");

        // Reads the seed file; identities get the shared role, institution and context name objects.
        private static AuthenticationData Load(string file)
        {
            AuthenticationData data;
            using (Stream stream = File.OpenRead(file))
                data = (AuthenticationData)new XmlSerializer(typeof(AuthenticationData)).Deserialize(stream);
            foreach (User user in data.Users)
                foreach (Identity identity in user.Identities = user.Identities ?? new Identity[0])
                {
                    identity.SecurityContextName = data.SecurityContexts.First(c => c.ID == identity.SecurityContextID).Name;
                    identity.Institution = data.Institutions.First(i => i.ID == (identity.Institution == null ? 0 : identity.Institution.ID));
                    identity.Roles = (identity.Roles ?? new Role[0]).Select(r => data.Roles.First(s => s.Name == r.Name && s.SecurityContextID == identity.SecurityContextID)).ToArray();
                }
            return data;
        }

        private static int NextID(IEnumerable<int> ids)
        {
            return ids.DefaultIfEmpty(0).Max() + 1;
        }

        // Copies the changeable values of an entity into the stored one (creation stamps stay).
        private static T Update<T>(T stored, T from)
        {
            if (stored != null)
                foreach (var p in typeof(T).GetProperties().Where(p => !p.Name.StartsWith("Create") && p.Name != "ID"))
                    p.SetValue(stored, p.GetValue(from, null));
            return stored;
        }

        private static User FindUser(int userID)
        {
            return Data.Users.FirstOrDefault(u => u.ID == userID);
        }

        private static Identity FindIdentity(User user, int systemID)
        {
            return user == null ? null : user.Identities.FirstOrDefault(i => i.SecurityContextID == systemID);
        }

        // The user holding the identity with this name in the security context, or null.
        private static User FindUser(string userName, int systemID)
        {
            return Data.Users.FirstOrDefault(u => u.Identities.Any(i => i.SecurityContextID == systemID && string.Equals(i.UserName, userName, StringComparison.OrdinalIgnoreCase)));
        }

        private static User FindUser(int userID, string userName, int systemID)
        {
            return userID != 0 ? FindUser(userID) : FindUser(userName, systemID);
        }

        private static Identity NewIdentity(int systemID, string userName, string password, string hint, string hintAnswer, int systemUserID, Institutions institution)
        {
            return new Identity { SecurityContextID = systemID, SecurityContextName = Data.SecurityContexts.Where(c => c.ID == systemID).Select(c => c.Name).FirstOrDefault(),
                UserName = userName, Password = password, Hint = hint, HintAnswer = hintAnswer, SystemUserID = systemUserID, ActiveStatus = true,
                Institution = Data.Institutions.FirstOrDefault(i => i.ID == (int)institution), Roles = new Role[0], CreateDate = DateTime.Now, LastPasswordChangeDate = DateTime.Now };
        }

        // IAuthenticationService

        public ValidateUserResponse ValidateUser(ValidateUserRequest request)
        {
            lock (Data)
            {
                User user = FindUser(request.UserID, request.UserName, request.SystemID);
                Identity identity = FindIdentity(user, request.SystemID);
                if (identity != null && identity.IsLockedOut)
                    return new ValidateUserResponse(null, LoginStatus.AccountLocked);
                if (identity == null || !identity.ActiveStatus || identity.Password != request.Password)
                    return new ValidateUserResponse(null, LoginStatus.InvalidCredentials);
                identity.LastLoginDate = user.LastActivityDate = DateTime.Now;
                return new ValidateUserResponse(user, LoginStatus.Success);
            }
        }

        public GetUserResponse GetUser(GetUserRequest request)
        {
            lock (Data)
            {
                User user = FindUser(request.UserID, request.UserName, request.SystemID);
                return new GetUserResponse(user, user == null ? LoginStatus.InvalidCredentials : LoginStatus.Success);
            }
        }

        public GetUserWithAllIdentitiesResponse GetUserWithAllIdentities(GetUserWithAllIdentitiesRequest request)
        {
            lock (Data)
            {
                User user = FindUser(request.UserID, request.UserName, request.SystemID);
                return new GetUserWithAllIdentitiesResponse(user, user == null ? LoginStatus.InvalidCredentials : LoginStatus.Success);
            }
        }

        // A new identity joins the user with the same e-mail address that has none in this context, else a new user.
        public CreateUserResponse CreateUser(CreateUserRequest request)
        {
            lock (Data)
            {
                if (FindUser(request.UserName, request.SystemID) != null)
                    return new CreateUserResponse(null, UserCreateStatus.DuplicateUserName);
                User user = Data.Users.FirstOrDefault(u => !string.IsNullOrEmpty(request.Email) && string.Equals(u.Email, request.Email, StringComparison.OrdinalIgnoreCase) && FindIdentity(u, request.SystemID) == null);
                if (user == null)
                    Data.Users.Add(user = new User { ID = NextID(Data.Users.Select(u => u.ID)), FirstName = request.FirstName, LastName = request.LastName, Email = request.Email, CreationDate = DateTime.Now, Identities = new Identity[0] });
                user.Identities = user.Identities.Concat(new[] { NewIdentity(request.SystemID, request.UserName, request.Password, request.Hint, request.HintAnswer, request.SystemUserId ?? 0, request.Institution) }).ToArray();
                return new CreateUserResponse(user, UserCreateStatus.Success);
            }
        }

        // No page or job of the site creates alternate identities or changes system user IDs.
        public CreateAlternateIdentityResponse CreateAlternateIdentity(CreateAlternateIdentityRequest request)
        {
            throw new NotSupportedException();
        }

        public UpdateSystemUserIDResponse UpdateSystemUserID(UpdateSystemUserIDRequest request)
        {
            throw new NotSupportedException();
        }

        public ChangePasswordResponse ChangePassword(ChangePasswordRequest request)
        {
            lock (Data)
            {
                Identity identity = FindIdentity(FindUser(request.UserName, request.SystemID), request.SystemID);
                if (identity == null || identity.Password != request.OldPassword)
                    return new ChangePasswordResponse(false);
                identity.Password = request.NewPassword;
                identity.LastPasswordChangeDate = DateTime.Now;
                return new ChangePasswordResponse(true);
            }
        }

        // Sets a new random password; the stand-in's log shows it.
        public ResetPasswordResponse ResetPassword(ResetPasswordRequest request)
        {
            lock (Data)
            {
                Identity identity = FindIdentity(FindUser(request.UserName, request.SystemID), request.SystemID);
                if (identity == null)
                    return new ResetPasswordResponse(false);
                identity.Password = Guid.NewGuid().ToString("N").Substring(0, 10);
                identity.LastPasswordChangeDate = DateTime.Now;
                Console.WriteLine("password of {0} ({1}) reset to {2}", identity.UserName, request.SystemID, identity.Password);
                return new ResetPasswordResponse(true);
            }
        }

        // Changes only the values the caller sends: password, roles and dates stay.
        public UpdateIdentityResponse UpdateIdentity(UpdateIdentityRequest request)
        {
            lock (Data)
            {
                DRATERA.Security.DataTypes.Identity from = request.Identity;
                Identity identity = FindIdentity(FindUser(request.UserID), from.SecurityContextId);
                if (identity == null)
                    return new UpdateIdentityResponse(false);
                if (from.IsLockedOut && !identity.IsLockedOut)
                    identity.LastLockoutDate = DateTime.Now;
                identity.ActiveStatus = from.ActiveStatus;
                identity.IsLockedOut = from.IsLockedOut;
                identity.SystemUserID = from.SystemUserID;
                identity.Hint = from.Hint;
                identity.HintAnswer = from.HintAnswer;
                identity.UserName = from.UserName ?? identity.UserName;
                identity.Institution = from.Institution == null ? identity.Institution : Data.Institutions.FirstOrDefault(i => i.ID == from.Institution.ID) ?? identity.Institution;
                identity.UpdateOperator = from.UpdateOperator;
                identity.UpdateDate = DateTime.Now;
                return new UpdateIdentityResponse(true);
            }
        }

        // IAdministrationService

        public CreateSecurityContextResponse CreateSecurityContext(CreateSecurityContextRequest request)
        {
            lock (Data)
            {
                SecurityContext context = request.SecurityContext;
                context.ID = NextID(Data.SecurityContexts.Select(c => c.ID));
                context.CreateDate = DateTime.Now;
                Data.SecurityContexts.Add(context);
                return new CreateSecurityContextResponse(context);
            }
        }

        public GetAllSecurityContextsResponse GetAllSecurityContexts(GetAllSecurityContextsRequest request)
        {
            lock (Data)
                return new GetAllSecurityContextsResponse(Data.SecurityContexts.ToArray());
        }

        public DeleteSecurityContextResponse DeleteSecurityContext(DeleteSecurityContextRequest request)
        {
            lock (Data)
            {
                int id = request.SecurityContext.ID;
                Data.SecurityContexts.RemoveAll(c => c.ID == id);
                Data.Roles.RemoveAll(r => r.SecurityContextID == id);
                Data.Actions.RemoveAll(a => a.SecurityContextID == id);
                return new DeleteSecurityContextResponse();
            }
        }

        public UpdateSecurityContextResponse UpdateSecurityContext(UpdateSecurityContextRequest request)
        {
            lock (Data)
            {
                SecurityContext context = Update(Data.SecurityContexts.FirstOrDefault(c => c.ID == request.SecurityContext.ID), request.SecurityContext);
                if (context != null)
                {
                    context.UpdateDate = DateTime.Now;
                    foreach (Identity identity in Data.Users.SelectMany(u => u.Identities).Where(i => i.SecurityContextID == context.ID))
                        identity.SecurityContextName = context.Name;
                }
                return new UpdateSecurityContextResponse();
            }
        }

        // By ID, or by name when no ID is given.
        public GetSecurityContextResponse GetSecurityContext(GetSecurityContextRequest request)
        {
            lock (Data)
                return new GetSecurityContextResponse(Data.SecurityContexts.FirstOrDefault(c => c.ID == request.ID));
        }

        public CreateInstitutionResponse CreateInstitution(CreateInstitutionRequest request)
        {
            lock (Data)
            {
                Institution institution = request.Institution;
                institution.ID = NextID(Data.Institutions.Select(i => i.ID));
                institution.CreateDate = DateTime.Now;
                Data.Institutions.Add(institution);
                return new CreateInstitutionResponse(institution);
            }
        }

        public GetAllInstitutionsResponse GetAllInstitutions(GetAllInstitutionsRequest request)
        {
            lock (Data)
                return new GetAllInstitutionsResponse(Data.Institutions.ToArray());
        }

        public DeleteInstitutionResponse DeleteInstitution(DeleteInstitutionRequest request)
        {
            lock (Data)
                Data.Institutions.RemoveAll(i => i.ID == request.Institution.ID);
            return new DeleteInstitutionResponse();
        }

        public UpdateInstitutionResponse UpdateInstitution(UpdateInstitutionRequest request)
        {
            lock (Data)
            {
                Institution institution = Update(Data.Institutions.FirstOrDefault(i => i.ID == request.Institution.ID), request.Institution);
                if (institution != null)
                    institution.UpdateDate = DateTime.Now;
                return new UpdateInstitutionResponse();
            }
        }

        public GetInstitutionResponse GetInstitution(GetInstitutionRequest request)
        {
            lock (Data)
                return new GetInstitutionResponse(Data.Institutions.FirstOrDefault(i => i.ID == request.ID));
        }

        public CreateActionResponse CreateAction(CreateActionRequest request)
        {
            lock (Data)
            {
                Action action = request.Action;
                action.ID = NextID(Data.Actions.Select(a => a.ID));
                action.CreateDate = DateTime.Now;
                Data.Actions.Add(action);
                return new CreateActionResponse(action);
            }
        }

        public GetActionsResponse GetActions(GetActionsRequest request)
        {
            lock (Data)
                return new GetActionsResponse(Data.Actions.Where(a => a.SecurityContextID == request.SecurityContextID).ToArray());
        }

        public DeleteActionResponse DeleteAction(DeleteActionRequest request)
        {
            lock (Data)
                Data.Actions.RemoveAll(a => a.ID == request.Action.ID);
            return new DeleteActionResponse();
        }

        public UpdateActionResponse UpdateAction(UpdateActionRequest request)
        {
            lock (Data)
            {
                Action action = Update(Data.Actions.FirstOrDefault(a => a.ID == request.Action.ID), request.Action);
                if (action != null)
                    action.UpdateDate = DateTime.Now;
                return new UpdateActionResponse();
            }
        }

        public GetActionResponse GetAction(GetActionRequest request)
        {
            lock (Data)
                return new GetActionResponse(Data.Actions.FirstOrDefault(a => a.ID == request.ID));
        }

        // Empty criteria match everything; names and e-mail match by part, ID by an identity's user name or
        // system user ID. StartRowIndex is the 0-based first row, MaximumRows 0 means all.
        public FindUsersBySearchCriteriaResponse FindUsersBySearchCriteria(FindUsersBySearchCriteriaRequest request)
        {
            UserSearchCriteria c = request.Criteria ?? new UserSearchCriteria();
            Func<string, string, bool> like = (value, part) => string.IsNullOrEmpty(part) || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
            lock (Data)
            {
                List<User> users = Data.Users.Where(u => like(u.FirstName, c.FirstName) && like(u.LastName, c.LastName) && like(u.Email, c.Email)
                    && (c.UserID == null || u.ID == c.UserID)
                    && (string.IsNullOrEmpty(c.ID) || u.Identities.Any(i => string.Equals(i.UserName, c.ID, StringComparison.OrdinalIgnoreCase) || i.SystemUserID.ToString() == c.ID))).ToList();
                IEnumerable<User> page = users.Skip(Math.Max(request.StartRowIndex, 0));
                return new FindUsersBySearchCriteriaResponse((request.MaximumRows > 0 ? page.Take(request.MaximumRows) : page).ToArray(), users.Count);
            }
        }

        // IRoleService

        public CreateRoleResponse CreateRole(CreateRoleRequest request)
        {
            lock (Data)
            {
                Role role = request.Role;
                role.ID = NextID(Data.Roles.Select(r => r.ID));
                role.CreateDate = DateTime.Now;
                Data.Roles.Add(role);
                return new CreateRoleResponse(role);
            }
        }

        public GetRolesForUserResponse GetRolesForUser(GetRolesForUserRequest request)
        {
            lock (Data)
            {
                Identity identity = FindIdentity(FindUser(request.Username, request.SystemID), request.SystemID);
                return new GetRolesForUserResponse(identity == null ? new string[0] : identity.Roles.Select(r => r.Name).ToArray());
            }
        }

        public IsUserInRoleResponse IsUserInRole(IsUserInRoleRequest request)
        {
            lock (Data)
            {
                Identity identity = FindIdentity(FindUser(request.Username, request.SystemID), request.SystemID);
                return new IsUserInRoleResponse(identity != null && identity.Roles.Any(r => r.Name == request.RoleName));
            }
        }

        public GetRolesResponse GetRoles(GetRolesRequest request)
        {
            lock (Data)
                return new GetRolesResponse(Data.Roles.Where(r => r.SecurityContextID == request.SecurityContextID).ToArray());
        }

        public UpdateRoleResponse UpdateRole(UpdateRoleRequest request)
        {
            lock (Data)
            {
                Role role = Update(Data.Roles.FirstOrDefault(r => r.ID == request.Role.ID), request.Role);
                if (role != null)
                    role.UpdateDate = DateTime.Now;
                return new UpdateRoleResponse();
            }
        }

        public GetRoleResponse GetRole(GetRoleRequest request)
        {
            lock (Data)
                return new GetRoleResponse(Data.Roles.FirstOrDefault(r => r.ID == request.ID));
        }

        // Also takes the role from every identity that has it.
        public DeleteRoleResponse DeleteRole(DeleteRoleRequest request)
        {
            lock (Data)
            {
                Data.Roles.RemoveAll(r => r.ID == request.Role.ID);
                foreach (Identity identity in Data.Users.SelectMany(u => u.Identities))
                    identity.Roles = identity.Roles.Where(r => r.ID != request.Role.ID).ToArray();
                return new DeleteRoleResponse();
            }
        }
    }
}
