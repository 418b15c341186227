/*
 * Holds the constants for the messages submodule: the site map key, title and URL that the module
 * initializer uses to register its menu node, page file names, and the permission name that guards
 * message maintenance.
 */
namespace DRATERA.CALSARIX.Admin.Messages
{
    public class Constants
    {
        #region SubModule Constants
        public static class SiteMapKeys
        {
            public const string MessageKey = "Messages";
            public const string MessageTitle = "Messages";
            public const string MessageUrl = "~/Messages/MessageList.aspx";
            public const int MessageIndex = 3;
        }

        public static class URLs
        {
            /// <summary>
            /// These are bare page names, so they resolve relative to the requesting page's folder.
            /// </summary>
            public const string MessageList = "MessageList.aspx";
            public const string CourseSearch = "CourseSearch.aspx";
            public const string SectionSearch = "SectionSearch.aspx";
            public const string PeopleSearch = "PeopleSearch.aspx";
        }
        // Add the permissions for your views and features here
        public static class Permissions
        {
            public const string AllowMessageMaintenance = "AllowMessageMaintenance";
        }

        #endregion
    }
}
