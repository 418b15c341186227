/*
 * Holds the keys, titles, URLs, descriptions and ordering indexes that the shell's site map
 * registration reads for its root, Home and Class Search nodes.
 */
using System.Web;

namespace DRATERA.CALSARIX.Admin.Shell
{
    public class Constants
    {
        public static class SiteMapKeys
        {
            public static string RootUrl = "~/Default.aspx";
            public static string RootTitle = "CALSARIX Admin";

            public const string HomeKey = "Home";
            public const string HomeTitle = "Home";
            public const string HomeUrl = "~/Default.aspx";
            public const string HomeDescription = "Home";
            public const int HomeIndex = 1;

            public const string ClassSearchKey = "ClassSearch";
            public const string ClassSearchTitle = "Class Search";

            /// <summary>
            /// Computed once when the class is initialized: the configured ClassSearchUrl setting
            /// is URL-encoded and carried as the url query parameter of the default page.
            /// </summary>
            public static string ClassSearchUrl = string.Format("~/Default.aspx?url={0}", HttpUtility.UrlEncode(Properties.Settings.Default.ClassSearchUrl));
            public const string ClassSearchDescription = "Class Search";
            public const int ClassSearchIndex = 2;
        }
    }
}
