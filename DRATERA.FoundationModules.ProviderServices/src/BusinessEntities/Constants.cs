/*
 * Groups fixed string keys into three nested static classes: entity property names, entity
 * collection names and an exception policy name. Each value is spelled exactly like its field.
 */
namespace DRATERA.FoundationModules.ProviderServices.BusinessEntities
{
    public class Constants
    {
        /// <summary>
        /// Const strings are copied into every assembly that references them at compile time, so
        /// changing a value means rebuilding those callers too.
        /// </summary>
        public static class BusinessEntityPropertyNames
        {
            public const string ID = "ID";
            public const string Code = "Code";
            public const string Name = "Name";
        }

        /// <summary>
        /// Each value matches its field name exactly, so the identifier and the string should be
        /// changed together to keep them in step.
        /// </summary>
        public static class BusinessEntityNames
        {
            public const string Schools = "Schools";
            public const string SchoolsComplex = "SchoolsComplex";
            public const string SchoolDegreePrograms = "SchoolDegreePrograms";
            public const string StudentDegreePrograms = "StudentDegreePrograms";
            public const string Concentrations = "Concentrations";
            public const string Terms = "Terms";
            public const string Courses = "Courses";
            public const string Sections = "Sections";
            public const string Programs = "Programs";
            public const string StudentSections = "StudentSections";
            public const string RecentCourses = "RecentCourses";
            public const string CurrentCourses = "CurrentCourses";
            public const string FutureCourses = "FutureCourses";
            public const string StudentMessages = "StudentMessages";
            public const string Person = "Person";
        }

        /// <summary>
        /// Holds a single policy key.
        /// </summary>
        public static class ExceptionPolicies
        {
            public const string GlobalExceptionPolicy = "GlobalExceptionPolicy";
        }
    }
}
