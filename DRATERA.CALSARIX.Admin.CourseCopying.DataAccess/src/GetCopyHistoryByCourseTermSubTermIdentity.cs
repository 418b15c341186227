/*
 * Holds the three strings that together select copy-history records: a course code, a term and a
 * sub-term. It is a plain mutable holder with no validation, so null or empty values pass straight
 * to whatever query consumes them, and any property can be changed after construction.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	internal class GetCopyHistoryByCourseTermSubTermIdentity
	{
        #region GetCopyHistoryByCourseTermSubTermIdentity Constructors

        /// <summary>
        /// Arguments are stored as given, in the order course code, sub-term, term; the last two
        /// are swapped relative to the class name, so callers must pass by position carefully.
        /// </summary>
        public GetCopyHistoryByCourseTermSubTermIdentity(string courseCode, string subTerm, string term)
        {
            this.courseCodeField = courseCode;
            this.subTermField = subTerm;
            this.termField = term;
        }

        #endregion GetCopyHistoryByCourseTermSubTermIdentity Constructors

        #region GetCopyHistoryByCourseTermSubTermIdentity Properties

        public string CourseCode
        {
            get
            {
                return this.courseCodeField;
            }

            set
            {
                this.courseCodeField = value;
            }
        }

        public string SubTerm
        {
            get
            {
                return this.subTermField;
            }

            set
            {
                this.subTermField = value;
            }
        }

        /// <summary>
        /// Term, like SubTerm and CourseCode, returns exactly what was last set, with no fallback
        /// when it is null.
        /// </summary>
        public string Term
        {
            get
            {
                return this.termField;
            }

            set
            {
                this.termField = value;
            }
        }

        #endregion GetCopyHistoryByCourseTermSubTermIdentity Properties

        #region GetCopyHistoryByCourseTermSubTermIdentity Fields

        /// <summary>
        /// Each backing field is written only by the constructor and by its own property setter.
        /// </summary>
        private string courseCodeField;

        private string subTermField;

        private string termField;

        #endregion GetCopyHistoryByCourseTermSubTermIdentity Fields
    }
}
