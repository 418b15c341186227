/*
 * Bundles seven filter strings into one object, so MessageRepository.GetMessagesForCALSARIX can
 * pass them through Repository.Find as a single identity value.
 * GetMessagesForCALSARIXSelectionFactory receives that value when it builds its command. Each
 * value is stored exactly as given, null included, and every property can be read and replaced
 * afterwards.
 */
namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    class GetMessagesForCALSARIXIdentity
    {
        /// <summary>
        /// Backing fields for the properties below; only the constructor and the setters write
        /// them.
        /// </summary>
        private string concentrationsField;
        private string coursesField;
        private string personIDField;
        private string programsField;
        private string rolesField;
        private string schoolsField;
        private string sectionsField;

        /// <summary>
        /// All seven parameters are strings taken by position, so swapping two arguments still
        /// compiles. MessageRepository passes them in this same order: concentrations, courses,
        /// personID, programs, roles, schools, sections.
        /// </summary>
        public GetMessagesForCALSARIXIdentity(string concentrations, string courses, string personID, string programs, string roles, string schools, string sections)
        {
            this.concentrationsField = concentrations;
            this.coursesField = courses;
            this.personIDField = personID;
            this.programsField = programs;
            this.rolesField = roles;
            this.schoolsField = schools;
            this.sectionsField = sections;
        }

        public string Concentrations
        {
            get
            {
                return this.concentrationsField;
            }
            set
            {
                this.concentrationsField = value;
            }
        }

        public string Courses
        {
            get
            {
                return this.coursesField;
            }
            set
            {
                this.coursesField = value;
            }
        }

        /// <summary>
        /// PersonID is held as a string like the other filters, not as a number.
        /// </summary>
        public string PersonID
        {
            get
            {
                return this.personIDField;
            }
            set
            {
                this.personIDField = value;
            }
        }

        public string Programs
        {
            get
            {
                return this.programsField;
            }
            set
            {
                this.programsField = value;
            }
        }

        public string Roles
        {
            get
            {
                return this.rolesField;
            }
            set
            {
                this.rolesField = value;
            }
        }

        public string Schools
        {
            get
            {
                return this.schoolsField;
            }
            set
            {
                this.schoolsField = value;
            }
        }

        public string Sections
        {
            get
            {
                return this.sectionsField;
            }
            set
            {
                this.sectionsField = value;
            }
        }
    }
}
