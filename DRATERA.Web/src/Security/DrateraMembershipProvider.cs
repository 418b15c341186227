/*
 * Adapts the ASP.NET membership provider contract to remote authentication and administration
 * service proxies. Initialize must run first, because it creates both proxies and reads the
 * application ID that nearly every request carries as its SystemID. Service users can have several
 * identities; CreateMembershipUser translates all of them and takes the one whose security context
 * matches the system ID to fill the DrateraMembershipUser. Session state holds the logged-in user
 * under "LoggedInUser", filled by ValidateUser and refreshed by GetCachedUser. It also holds the
 * security context that supplies the password-policy properties.
 */
using System;
using System.Configuration;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Web;
using System.Web.Management;
using System.Web.Security;
using System.Web.Configuration;
using System.Collections.Generic;
using DRATERA.Security.DataTypes;
using DRATERA.Web.Security.Utilities;
using DRATERA.FoundationModules.Authentication.ServiceProxy;
using Identity = DRATERA.Security.DataTypes.Identity;
using SecurityContext = DRATERA.FoundationModules.Authentication.ServiceProxy.SecurityContext;
using User = DRATERA.FoundationModules.Authentication.ServiceProxy.User;
using LoginStatus = DRATERA.FoundationModules.Authentication.ServiceProxy.LoginStatus;
using UserCreateStatus = DRATERA.FoundationModules.Authentication.ServiceProxy.UserCreateStatus;

namespace DRATERA.Web.Security
{
    public class DrateraMembershipProvider : System.Web.Security.MembershipProvider
    {
        /// <summary>
        /// Session key shared by GetCachedUser and both ValidateUser overloads, so a successful
        /// login fills the same cache entry that LoggedInUser and CreateAlternateIdentity later
        /// read.
        /// </summary>
        private const string LOGGED_IN_USER_KEY = "LoggedInUser";

        private string _appName = null;
        private int _commandTimeout = 0;
        /// <summary>
        /// Read from the "ApplicationID" config value in Initialize; it is sent as the SystemID on
        /// requests and is the security context ID used to pick this application's identity out of
        /// a user's identity list.
        /// </summary>
        private int _appID = 0;
        private bool _RequiresQuestionAndAnswer = false;
        private bool _EnablePasswordRetrieval = false;
        private bool _EnablePasswordReset = false;
        /// <summary>
        /// Both proxies stay null until Initialize creates them, so any service-backed member
        /// called before Initialize fails.
        /// </summary>
        private IAuthenticationServiceProxy _authenticationProxy = null;
        private IAdministrationServiceProxy _adminProxy = null;

        public override string ApplicationName
        {
            get { return _appName; }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        public int ApplicationID
        {
            get { return _appID; }
        }

        /// <summary>
        /// Resolves the current request's authenticated name through GetCachedUser, so it is served
        /// from session when the cached user has that name and otherwise costs a service call that
        /// also refreshes the cache.
        /// </summary>
        public DrateraMembershipUser LoggedInUser
        {
            get
            {
                //first see if there is a cached logged in user
                return GetCachedUser(HttpContext.Current.User.Identity.Name, false) as DrateraMembershipUser;
            }
        }

        public Identity LoggedInIdentity
        {
            get
            {
                // Needs LoggedInUser to find a user; the result is the identity belonging to this
                // application's context, or whatever FindIdentityBySecurityContextId returns when
                // none matches.
                return LoggedInUser.FindIdentityBySecurityContextId(_appID);
            }
        }

        /// <summary>
        /// Per-session cache of the administration service's security context for _appID. On a miss
        /// it fetches the context and stores it only when a session exists and the result is
        /// non-null, so without a session every policy property read calls the service again.
        /// </summary>
        private SecurityContext SecurityContext
        {
            get
            {
                SecurityContext context = null;
                string SECURITY_CONTEXT_KEY = "SecurityContext";

                if (HttpContext.Current.Session != null && HttpContext.Current.Session[SECURITY_CONTEXT_KEY] != null)
                {
                    context = HttpContext.Current.Session[SECURITY_CONTEXT_KEY] as SecurityContext;
                }
                else
                {
                    GetSecurityContextRequest request = new GetSecurityContextRequest();
                    request.ID = _appID;
                    context = _adminProxy.GetSecurityContext(request).SecurityContext;

                    if (HttpContext.Current.Session != null && context != null)
                    {
                        HttpContext.Current.Session[SECURITY_CONTEXT_KEY] = context;
                    }
                }
                return context;
            }
        }

        /// <summary>
        /// Straight pass-through to the authentication service for this application; the returned
        /// flag is the service's Result with no local checks.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            ChangePasswordRequest request = new ChangePasswordRequest();
            ChangePasswordResponse response = new ChangePasswordResponse();
            request.UserName = username;
            request.SystemID = _appID;
            request.OldPassword = oldPassword;
            request.NewPassword = newPassword;
            response = _authenticationProxy.ChangePassword(request);

            return response.Result;
        }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Custom create path used instead of the standard override. The question is sent as the
        /// identity's Hint. Status is copied out whatever the outcome, and a user is returned only
        /// on Success.
        /// </summary>
        public DrateraMembershipUser CreateUser(string firstName, string lastName, string username, string password, string passwordQuestion
                                            , string passwordAnswer, out UserCreateStatus status)
        {
            CreateUserRequest request = new CreateUserRequest();
            CreateUserResponse response = new CreateUserResponse();
            request.UserName = username;
            request.Password = password;
            // The same value goes to both UserName and Email.
            request.Email = username;
            request.Hint = passwordQuestion;
            request.FirstName = firstName;
            request.LastName = lastName;
            // No system user ID exists yet at creation; UpdateSystemUserID can set one for this
            // application afterwards.
            request.SystemUserId = null;
            request.SystemID = _appID;

            response = _authenticationProxy.CreateUser(request);

            User user = response.User;
            status = response.Status;

            DrateraMembershipUser retUser = null;

            if (response.Status == UserCreateStatus.Success)
            {
                // Builds the user from the response and picks the identity for _appID so the auth
                // cookie carries that identity's user name.
                retUser = CreateMembershipUser(response.User);
                Identity retIdent = retUser.FindIdentityBySecurityContextId(_appID);
                // Signs the new user straight in with a non-persistent forms authentication
                // cookie, which lasts only for the browser session.
                System.Web.Security.FormsAuthentication.SetAuthCookie(retIdent.UserName, false);
            }

            return retUser;
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool EnablePasswordReset
        {
            get { return _EnablePasswordReset; }
        }

        public override bool EnablePasswordRetrieval
        {
            get { return _EnablePasswordRetrieval; }
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override int GetNumberOfUsersOnline()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Looks the user up through the service, bypassing the session cache, and takes the
        /// identity for _appID. When a question and answer are required, the stored HintAnswer must
        /// match with string.Equals, which is ordinal and case-sensitive. Unknown user, missing
        /// identity, or a wrong or null stored answer all yield null rather than an exception.
        /// </summary>
        public override string GetPassword(string username, string answer)
        {
            string retPassword = null;

            // Checked before any lookup, so a disabled setting throws NotSupportedException even
            // for unknown user names.
            if (!EnablePasswordRetrieval)
                throw new NotSupportedException(DRATERA.Web.Security.Resources.Membership_PasswordRetrieval_not_supported);

            DrateraMembershipUser user = GetUser(username, false) as DrateraMembershipUser;

            if (user != null)
            {
                Identity identity = user.FindIdentityBySecurityContextId(_appID);

                if (identity != null)
                {
                    if (RequiresQuestionAndAnswer)
                    {
                        if (identity.HintAnswer != null && identity.HintAnswer.Equals(answer))
                        {
                            retPassword = identity.Password;
                        }
                    }
                    else
                    {
                        retPassword = identity.Password;
                    }
                }
            }
            return retPassword;
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            return GetUser(username, _appID, userIsOnline);
        }

        private MembershipUser GetCachedUser(string username, bool userIsOnline)
        {
            DrateraMembershipUser retUser = null;

            if (HttpContext.Current.Session != null && HttpContext.Current.Session[LOGGED_IN_USER_KEY] != null)
            {
                retUser = HttpContext.Current.Session[LOGGED_IN_USER_KEY] as DrateraMembershipUser;
            }

            // An empty or null username never replaces a cached user; it causes a lookup only when
            // nothing is cached. The comparison is case-sensitive, so a name differing only in
            // case triggers a refetch.
            if (retUser == null || (!retUser.UserName.Equals(username) && !string.IsNullOrEmpty(username)))
            {
                retUser = GetUser(username, _appID, userIsOnline) as DrateraMembershipUser;

                if (HttpContext.Current.Session != null)
                {
                    HttpContext.Current.Session[LOGGED_IN_USER_KEY] = retUser;
                }
            }
            return retUser;
        }

        /// <summary>
        /// Builds the user around the identity for the given systemID instead of _appID, so callers
        /// can load the same person as seen by another system. A null user in the response gives
        /// null.
        /// </summary>
        public MembershipUser GetUser(string username, int systemID, bool userIsOnline)
        {
            DrateraMembershipUser retUser = null;
            GetUserRequest request = new GetUserRequest();
            GetUserResponse response = new GetUserResponse();
            request.UserName = username;
            request.SystemID = systemID;
            response = _authenticationProxy.GetUser(request);
            if (response.User != null)
            {
                retUser = CreateMembershipUser(response.User, systemID);
            }
            return retUser;
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string GetUserNameByEmail(string email)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override int MaxInvalidPasswordAttempts
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override int MinRequiredNonAlphanumericCharacters
        {
            get { return SecurityContext.MinRequiredNonAlphanumericCharacters; }
        }

        public override int MinRequiredPasswordLength
        {
            get { return SecurityContext.MinRequiredPasswordLength; }
        }

        public override int PasswordAttemptWindow
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override MembershipPasswordFormat PasswordFormat
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override string PasswordStrengthRegularExpression
        {
            get { return SecurityContext.PasswordStrengthRegularExpression; }
        }

        public override bool RequiresQuestionAndAnswer
        {
            get { return _RequiresQuestionAndAnswer; }
        }

        public override bool RequiresUniqueEmail
        {
            get { return true; }
        }

        public override string ResetPassword(string username, string answer)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool UnlockUser(string userName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void UpdateUser(MembershipUser user)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Always sets the system user ID for this application's identity; the service response is
        /// not inspected.
        /// </summary>
        public void UpdateSystemUserID(int userID, int systemUserID)
        {
            UpdateSystemUserIDRequest request = new UpdateSystemUserIDRequest();
            request.SystemID = _appID;
            request.UserID = userID;
            request.SystemUserID = systemUserID;
            _authenticationProxy.UpdateSystemUserID(request);
        }

        /// <summary>
        /// Uses the current request's authenticated name as the owning user.
        /// </summary>
        public void CreateAlternateIdentity(string userID, string password, int systemID)
        {
            CreateAlternateIdentity(userID, password, systemID, HttpContext.Current.User.Identity.Name);
        }

        /// <summary>
        /// Resolves the owning user through the session cache and sends that user's internal ID
        /// with the new identity's system and credentials. On Success the translated identity is
        /// appended to the cached object itself, so the session copy shows it without a refetch.
        /// Other statuses leave the user unchanged.
        /// </summary>
        public void CreateAlternateIdentity(string userID, string password, int systemID, string loggedInUserID)
        {
            CreateAlternateIdentityRequest request = new CreateAlternateIdentityRequest();
            CreateAlternateIdentityResponse response = new CreateAlternateIdentityResponse();
            DrateraMembershipUser user = GetCachedUser(loggedInUserID, true) as DrateraMembershipUser;
            request.SecurityUserID = user.ID;
            request.SystemID = systemID;
            request.UserName = userID;
            request.Password = password;
            response = _authenticationProxy.CreateAlternateIdentity(request);

            if (response.Status == UserCreateStatus.Success)
            {
                // Guards against a user built with no identity list before appending.
                if (user.Identities == null)
                {
                    user.Identities = new List<Identity>();
                }

                user.Identities.Add(TranslateIdentity(response.AlternateIdentity));
            }
        }

        /// <summary>
        /// Credential check for this application. Any exception from the service is logged through
        /// the Enterprise Library Logger and reported as a failed login. On Success a freshly built
        /// user replaces whatever was cached in session, so later LoggedInUser reads need no
        /// service call.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            ValidateUserRequest request = new ValidateUserRequest();
            ValidateUserResponse response = new ValidateUserResponse();
            request.UserName = username;
            request.Password = password;
            request.SystemID = _appID;
            try
            {
                response = _authenticationProxy.ValidateUser(request);
            }
            catch (Exception ex)
            {
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(ex);
                //will return login failure
                return false;
            }

            if (response.Status == LoginStatus.Success)
            {
                if (HttpContext.Current.Session != null)
                {
                    // Built from the validation response itself rather than a second GetUser call.
                    HttpContext.Current.Session[LOGGED_IN_USER_KEY] = CreateMembershipUser(response.User);
                }
            }

            return response.Status == LoginStatus.Success;
        }

        /// <summary>
        /// Validates by internal user ID instead of credentials, for this application's system.
        /// Unlike the credential overload, service exceptions are not caught here and reach the
        /// caller. Success caches the user in session in the same way.
        /// </summary>
        public bool ValidateUser(int ID)
        {
            ValidateUserRequest request = new ValidateUserRequest();
            ValidateUserResponse response = new ValidateUserResponse();
            request.UserID = ID;
            request.SystemID = _appID;
            response = _authenticationProxy.ValidateUser(request);

            if (response.Status == LoginStatus.Success)
            {
                if (HttpContext.Current.Session != null)
                {
                    HttpContext.Current.Session[LOGGED_IN_USER_KEY] = CreateMembershipUser(response.User);
                }
            }

            return response.Status == LoginStatus.Success;
        }

        /// <summary>
        /// True when the service returns any user with this name for this application.
        /// </summary>
        public bool CheckForDuplicate(string userName, string password)
        {
            DrateraMembershipUser user = GetUser(userName, _appID, false) as DrateraMembershipUser;

            return user != null;
        }

        /// <summary>
        /// Copies one service identity into the security data type, field by field.
        /// SecurityContextID becomes SecurityContextId, which CreateMembershipUser compares against
        /// the system ID. Roles are translated one by one and appended to the new identity's Roles
        /// collection.
        /// </summary>
        private DRATERA.Security.DataTypes.Identity TranslateIdentity(DRATERA.FoundationModules.Authentication.ServiceProxy.Identity from)
        {
            DRATERA.Security.DataTypes.Identity to = new DRATERA.Security.DataTypes.Identity();
            to.ActiveStatus = from.ActiveStatus;
            to.Hint = from.Hint;
            to.HintAnswer = from.HintAnswer;
            to.IsLockedOut = from.IsLockedOut;
            to.LastLockoutDate = from.LastLockoutDate;
            to.LastLoginDate = from.LastLoginDate;
            to.Password = from.Password;
            to.SecurityContextId = from.SecurityContextID;
            to.SystemUserID = from.SystemUserID;
            to.UserName = from.UserName;

            // Iterates from.Roles directly, so the service identity must carry a role collection.
            foreach (DRATERA.FoundationModules.Authentication.ServiceProxy.Role role in from.Roles)
            {
                to.Roles.Add(TranslateRole(role));
            }

            return to;
        }

        private DRATERA.Security.DataTypes.Role TranslateRole(DRATERA.FoundationModules.Authentication.ServiceProxy.Role from)
        {
            DRATERA.Security.DataTypes.Role to = new DRATERA.Security.DataTypes.Role();
            to.Description = from.Description;
            to.Name = from.Name;

            return to;
        }

        /// <summary>
        /// Translates every identity of a service user into the list given to the
        /// DrateraMembershipUser, and remembers the one whose SecurityContextId equals systemID. If
        /// several match, the last one wins. Name, hint, lockout, login and password fields come
        /// from that identity, and creation and activity dates from the user record. A null user
        /// gives null.
        /// </summary>
        private DrateraMembershipUser CreateMembershipUser(DRATERA.FoundationModules.Authentication.ServiceProxy.User user, int systemID)
        {
            DrateraMembershipUser retUser = null;
            Identity currentIdentity;
            List<Identity> identities;

            if (user != null)
            {
                currentIdentity = null;
                identities = new List<Identity>();

                foreach (DRATERA.FoundationModules.Authentication.ServiceProxy.Identity ident in user.Identities)
                {
                    Identity newIdentity = TranslateIdentity(ident);
                    identities.Add(newIdentity);

                    if (newIdentity.SecurityContextId == systemID)
                    {
                        currentIdentity = newIdentity;
                    }
                }

                // The current identity's UserName is passed for two constructor arguments, and the
                // full identities list travels with the user so FindIdentityBySecurityContextId
                // can reach other systems' identities later.
                retUser = new DrateraMembershipUser(this.Name, user.ID, user.FirstName, user.LastName, currentIdentity.UserName, currentIdentity.UserName,
                    currentIdentity.Hint, currentIdentity.IsLockedOut, user.CreationDate, currentIdentity.LastLoginDate, user.LastActivityDate
                    , currentIdentity.LastPasswordChangedDate, currentIdentity.LastLockoutDate, currentIdentity.SystemUserID, currentIdentity.Password
                    , identities);
            }
            return retUser;
        }

        /// <summary>
        /// Shortcut that selects the identity for this provider's own application.
        /// </summary>
        private DrateraMembershipUser CreateMembershipUser(DRATERA.FoundationModules.Authentication.ServiceProxy.User user)
        {
            return CreateMembershipUser(user, _appID);
        }

        /// <summary>
        /// Reads provider settings, substituting a default name and description before
        /// base.Initialize so the base always receives non-empty values. An _appID of -1 is treated
        /// as not specified and throws ProviderException, so the provider cannot start without an
        /// application ID. The proxies are created only after the flags are read, and the
        /// application name falls back to SecUtility's default.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
            {
                throw new System.ArgumentNullException("config");
            }

            if (string.IsNullOrEmpty(name))
            {
                name = "SqlMembershipProvider";
            }

            if (string.IsNullOrEmpty(config["description"]))
            {
                // Removing before adding matters because NameValueCollection.Add appends to an
                // existing key, which would join the old and new descriptions into one
                // comma-separated value.
                config.Remove("description");
                config.Add("description", string.Format(CultureInfo.CurrentCulture, DRATERA.Web.Security.Resources.MembershipSqlProvider_description, new object[0]));
            }

            base.Initialize(name, config);

            _appID = SecUtility.GetIntValue(config, "ApplicationID", 0, false, -1);

            if (_appID == -1)
            {
                throw new ProviderException(string.Format(CultureInfo.CurrentCulture, DRATERA.Web.Security.Resources.ApplicationID_not_specified, new object[0]));
            }

            _commandTimeout = SecUtility.GetIntValue(config, "commandTimeout", 30, true, 0);
            // These flags back RequiresQuestionAndAnswer, EnablePasswordRetrieval and
            // EnablePasswordReset, which GetPassword and the password recovery control use to
            // choose their path.
            _RequiresQuestionAndAnswer = SecUtility.GetBooleanValue(config, "requiresQuestionAndAnswer", true);
            _EnablePasswordRetrieval = SecUtility.GetBooleanValue(config, "enablePasswordRetrieval", false);
            _EnablePasswordReset = SecUtility.GetBooleanValue(config, "enablePasswordReset", true);

            _authenticationProxy = new AuthenticationServiceProxy();
            _adminProxy = new AdministrationServiceProxy();

            _appName = config["ApplicationName"];

            if (string.IsNullOrEmpty(_appName))
            {
                _appName = SecUtility.GetDefaultAppName();
            }
        }

        /// <summary>
        /// Builds a separate instance outside Membership.Providers, initialized with the default
        /// provider's name and configured parameters from the system.web/membership section. Each
        /// call creates new service proxies.
        /// </summary>
        public static DrateraMembershipProvider CreateDefaultProvider()
        {
            MembershipSection section = (MembershipSection)System.Configuration.ConfigurationManager.GetSection("system.web/membership");
            DrateraMembershipProvider dratera = new DrateraMembershipProvider();
            dratera.Initialize(section.DefaultProvider, section.Providers[section.DefaultProvider].Parameters);

            return dratera;
        }
    }
}
