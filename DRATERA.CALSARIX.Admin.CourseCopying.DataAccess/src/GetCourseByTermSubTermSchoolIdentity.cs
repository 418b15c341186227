/*
 * Bundles a term, a sub-term and a school name into one object with read-write properties, so the
 * three can travel as a single argument.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetCourseByTermSubTermSchoolIdentity
    {
        string termField;
        string subTermField;
        string schoolNameField;

        /// <summary>
        /// The arguments are stored exactly as given, null included, and the setters allow them to
        /// be changed later.
        /// </summary>
        public GetCourseByTermSubTermSchoolIdentity(string term, string subTerm, string schoolName)
        {
            this.termField = term;
            this.subTermField = subTerm;
            this.schoolNameField = schoolName;
        }

        public string Term
        {
            get { return this.termField; }
            set { this.termField = value; }
        }

        public string SubTerm
        {
            get { return this.subTermField; }
            set { this.subTermField = value; }
        }

        public string SchoolName
        {
            get { return this.schoolNameField; }
            set { this.schoolNameField = value; }
        }
    }
}
