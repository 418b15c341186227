/*
 * Turns a section row into a Section, copying its text and date columns directly and resolving the
 * Term and SubTerm codes into full entities through further repository calls. Each row with a
 * non-NULL term or sub-term therefore makes its own round trip through the BannerConnection
 * database. Building a list of sections can thus cost up to two extra queries per row. NULL
 * columns leave their properties unset.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Text;


namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	internal class GetSectionByCourseCodeFactory : IDomainObjectFactory<Section>
	{
    #region IDomainObjectFactory<Section> Members

    public Section Construct(IDataReader reader)
        {
            Section section = new Section();

            int crnColumnIndex = reader.GetOrdinal("CRN");
            if (!reader.IsDBNull(crnColumnIndex))
                section.CRN = reader.GetString(crnColumnIndex);

            int groupCodeColumnIndex = reader.GetOrdinal("GroupCode");
            if (!reader.IsDBNull(groupCodeColumnIndex))
                section.GroupCode = reader.GetString(groupCodeColumnIndex);

            int schoolNameColumnIndex = reader.GetOrdinal("SchoolName");
            if (!reader.IsDBNull(schoolNameColumnIndex))
                section.SchoolName = reader.GetString(schoolNameColumnIndex);

            int sectionIDColumnIndex = reader.GetOrdinal("SectionID");
            if (!reader.IsDBNull(sectionIDColumnIndex))
                section.SectionID = reader.GetString(sectionIDColumnIndex);

            int instructorFirstNameColumnIndex = reader.GetOrdinal("InstructorFirstName");
            if (!reader.IsDBNull(instructorFirstNameColumnIndex))
                section.InstructorFirstName = reader.GetString(instructorFirstNameColumnIndex);

            int instructorLastNameColumnIndex = reader.GetOrdinal("InstructorLastName");
            if (!reader.IsDBNull(instructorLastNameColumnIndex))
                section.InstructorLastName = reader.GetString(instructorLastNameColumnIndex);

            int instructorMiddleInitialColumnIndex = reader.GetOrdinal("InstructorMiddleInitial");
            if (!reader.IsDBNull(instructorMiddleInitialColumnIndex))
                section.InstructorMiddleInitial = reader.GetString(instructorMiddleInitialColumnIndex);


            // CourseStartDate is read with GetDateTime, so it must arrive as a date, not text.
            int courseStartDateColumnIndex = reader.GetOrdinal("CourseStartDate");
            if (!reader.IsDBNull(courseStartDateColumnIndex))
                section.CourseStartDate = reader.GetDateTime(courseStartDateColumnIndex);

            int sectionCodeColumnIndex = reader.GetOrdinal("SectionCode");
            if (!reader.IsDBNull(sectionCodeColumnIndex))
                section.SectionCode = reader.GetString(sectionCodeColumnIndex);

            int nodeColumnIndex = reader.GetOrdinal("Node");
            // The Node text is wrapped in a new SourceNode instead of being stored as a string.
            if (!reader.IsDBNull(nodeColumnIndex))
                section.SectionNode = new SourceNode(reader.GetString(nodeColumnIndex));

            int termColumnIndex = reader.GetOrdinal("Term");
            if (!reader.IsDBNull(termColumnIndex))
            {
                // A fresh TermRepository is made for every row; it connects through the
                // configuration name BannerConnection, not through the Database that produced this
                // reader.
                TermRepository termRepository = new TermRepository("BannerConnection");
                // The term code from the row is looked up again, so SectionTerm holds whatever
                // GetTermByTerm returns for that code.
                BusinessEntities.Term term = termRepository.GetTermByTerm(reader.GetString(termColumnIndex));
                section.SectionTerm = term;
            }

            int subTermColumnIndex = reader.GetOrdinal("SubTerm");
            if (!reader.IsDBNull(subTermColumnIndex))
            {
                // Sub-terms follow the same pattern: a new SubTermRepository per row and a lookup
                // by the row's sub-term code.
                SubTermRepository subTermRepository = new SubTermRepository("BannerConnection");
                SubTerm subTerm = subTermRepository.GetSubTermBySubTerm(reader.GetString(subTermColumnIndex));
                section.SectionSubTerm = subTerm;
            }

            return section;
        }

        #endregion
	}
}
