/*
 * Holds the constants the course copying module uses for its permission name, session state, site
 * map entries and page navigation. Session keys name the slots that pages and presenters share
 * across requests, such as the working course list. Each site map group pairs a key, title,
 * app-relative URL and index for one page, and URLs gives bare page file names.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying
{
    public class Constants
    {
        public static class Permissions
        {
            /// <summary>
            /// Permission name; like every session key here, its value matches the constant's own
            /// name.
            /// </summary>
            public const string AllowCourseCopying = "AllowCourseCopying";
        }

        public static class SessionKeys
        {
            /// <summary>
            /// Key for the List&lt;Course&gt; that the copy pop-up reads, edits and writes back in
            /// the session.
            /// </summary>
            public const string Courses = "Courses";
            public const string SelectedECollegeTerm = "SelectedECollegeTerm";
            public const string SelectedTerm = "SelectedTerm";
            public const string SelectedSubTerm = "SelectedSubTerm";
            public const string SelectedSchool = "SelectedSchool";
            /// <summary>
            /// The pop-up presenters write and read this slot with the literal string "CourseCode"
            /// rather than this constant, so the two must keep the same value.
            /// </summary>
            public const string CourseCode = "CourseCode";
            public const string OldIsActive = "OldIsActive";
            public const string MasterCourseDisplayCode = "MasterCourseDisplayCode";
            public const string MasterCourseTitle = "MasterCourseTitle";
            public const string MasterCourseWarningDisplayCode = "MasterCourseWarningDisplayCode";
            public const string MasterCourseWarningTitle = "MasterCourseWarningTitle";
            public const string NewCourses = "NewCourses";
        }

        public static class SiteMapKeys
        {
            /// <summary>
            /// Each page below has a Key, Title, Url and Index, and the Url values carry the full
            /// ~/CourseCopying/ path, unlike the bare names in URLs.
            /// </summary>
            public const string DefaultKey = "CourseCopying";
            public const string DefaultTitle = "Course Copying";
            public const string DefaultUrl = "~/CourseCopying/Default.aspx";
            public const int DefaultIndex = 5;

            public const string CourseCopyKey = "CourseCopy";
            public const string CourseCopyTitle = "Copy Courses";
            public const string CourseCopyUrl = "~/CourseCopying/CourseCopy.aspx";
            public const int CourseCopyIndex = 1;

            public const string MasterCoursesKey = "MasterCourses";
            public const string MasterCoursesTitle = "Manage Master Courses";
            public const string MasterCoursesUrl = "~/CourseCopying/MasterCourses.aspx";
            public const int MasterCoursesIndex = 2;

            public const string TermsKey = "Terms";
            public const string TermsTitle = "Manage eCollege Terms";
            public const string TermsUrl = "~/CourseCopying/Terms.aspx";
            public const int TermsIndex = 3;

            public const string DefaultMappingKey = "DefaultMapping";
            public const string DefaultMappingTitle = "Default Mapping";
            public const string DefaultMappingUrl = "~/CourseCopying/DefaultMapping.aspx";
            public const int DefaultMappingIndex = 4;

            public const string HistoryKey = "History";
            public const string HistoryTitle = "History";
            public const string HistoryUrl = "~/CourseCopying/History.aspx";
            public const int HistoryIndex = 5;

            public const string NewSectionsKey = "NewSections";
            public const string NewSectionsTitle = "New Sections";
            public const string NewSectionsUrl = "~/CourseCopying/NewSections.aspx";
            public const int NewSectionsIndex = 6;
        }

        public static class URLs
        {
            /// <summary>
            /// File names with no folder prefix; the same pages appear with full ~/CourseCopying/
            /// paths in SiteMapKeys.
            /// </summary>
            public const string MasterCourses = "MasterCourses.aspx";
            public const string Completed = "Completed.aspx";
            public const string Terms = "Terms.aspx";
            public const string CourseCopy = "CourseCopy.aspx";
            public const string Confirm = "Confirm.aspx";
        }
    }
}
