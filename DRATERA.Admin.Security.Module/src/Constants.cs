/*
 * Keeps the page addresses, permission names and site map entries that the security views and
 * controller share, as compile-time constants. The URLS entries are relative, so a redirect
 * resolves them against the folder of the current request. The SiteMapKeys entries, by contrast,
 * are application-relative paths.
 */
namespace DRATERA.Admin.Security.Module
{
    /// <summary>
    /// Utility Class for all of the Constants
    /// used in the module. It is useful for keeping the 
    /// constants in one place since they will likely be used
    /// in both the View and the Controllers.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Every member is a const inside a nested static class, so an instance of Constants holds
        /// no state.
        /// </summary>
        public Constants()
        { 
        }

        public static class URLS
        { 
            /// <summary>
            /// The {0} is filled by String.Format with a security context ID. For example, ID 7
            /// gives "RoleList.aspx?securitycontextid=7".
            /// </summary>
            public const string RoleList = "RoleList.aspx?securitycontextid={0}";
            public const string ActionList = "ActionList.aspx?securitycontextid={0}";
            /// <summary>
            /// Has no placeholder, so callers redirect to it without formatting.
            /// </summary>
            public const string InstitutionList = "InstitutionList.aspx";
            public const string SecurityContextList = "SecurityContextList.aspx";
            public const string UserSearch = "UserSearch.aspx";
        }

        public static class Permissions
        {
            /// <summary>
            /// Permission names are plain strings, so callers must compare them exactly as written
            /// here.
            /// </summary>
            public const string AllowSecurityMaintenance = "AllowSecurityMaintenance";
            public const string AllowUserMaintenance = "AllowUserMaintenance";
            public const string AllowInstitutionMaintenance = "AllowInstitutionMaintenance";
            public const string AllowSecurityContextMaintenance = "AllowSecurityContextMaintenance";
            public const string CanEditSecurityIdentity = "CanEditSecurityIdentity";

            
        }

        /// <summary>
        /// Each site map entry is a group of four constants: a key, a title, a URL and an index.
        /// The four groups use indexes 1 to 4.
        /// </summary>
        public static class SiteMapKeys
        {
            public const string SecurityKey = "Security";
            public const string SecurityTitle = "Security";
            public const string SecurityUrl = "~/Security/Default.aspx";
            public const int SecurityIndex = 4;

            public const string InstitutionsKey = "InstitutionView";
            public const string InstitutionsTitle = "Institutions";
            public const string InstitutionsUrl = "~/Security/InstitutionList.aspx";
            public const int InstitutionsIndex = 1;

            public const string SecurityContextsKey = "SecurityContextView";
            public const string SecurityContextsTitle = "Security Contexts";
            public const string SecurityContextsUrl = "~/Security/SecurityContextList.aspx";
            public const int SecurityContextsIndex = 2;

            public const string UsersKey = "UserView";
            public const string UsersTitle = "Users";
            public const string UsersUrl = "~/Security/UserSearch.aspx";
            public const int UsersIndex = 3;
            
        }
        
    }
}
