/*
 * Turns the data reader's current row into a Section; the caller must already have advanced the
 * reader to that row. Each of the thirteen columns is copied only when it is not DB null, so a
 * null column leaves the property as Section's constructor set it. GetOrdinal throws
 * IndexOutOfRangeException for a missing column name, so the result set must contain every listed
 * column, even when its values are null.
 */
using System.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class GetAllFromSectionFactory : IDomainObjectFactory<Section>
    {
        #region Service Implementations

        public Section Construct(IDataReader reader)
        {
            Section section = new Section();
            int i;
            #region Populate DomainObject
            i = reader.GetOrdinal("CRN");
			if (!reader.IsDBNull(i)) 
				section.CRN = reader.GetString(i);
			i = reader.GetOrdinal("GroupCode");
			if (!reader.IsDBNull(i)) 
				section.GroupCode = reader.GetString(i);
			i = reader.GetOrdinal("SchoolName");
			if (!reader.IsDBNull(i)) 
				section.SchoolName = reader.GetString(i);
			i = reader.GetOrdinal("SectionID");
			if (!reader.IsDBNull(i)) 
				section.SectionID = reader.GetString(i);
			i = reader.GetOrdinal("InstructorFirstName");
			if (!reader.IsDBNull(i)) 
				section.InstructorFirstName = reader.GetString(i);
			i = reader.GetOrdinal("InstructorLastName");
			if (!reader.IsDBNull(i)) 
				section.InstructorLastName = reader.GetString(i);
			i = reader.GetOrdinal("InstructorMiddleInitial");
			if (!reader.IsDBNull(i)) 
				section.InstructorMiddleInitial = reader.GetString(i);
			// GetDateTime needs a date-typed column here; a string column would throw.
			i = reader.GetOrdinal("CourseStartDate");
			if (!reader.IsDBNull(i)) 
				section.CourseStartDate = reader.GetDateTime(i);
			i = reader.GetOrdinal("SectionCode");
			if (!reader.IsDBNull(i)) 
				section.SectionCode = reader.GetString(i);
			// The "Node" column is wrapped in a new SourceNode rather than stored as plain text.
			i = reader.GetOrdinal("Node");
			if (!reader.IsDBNull(i))
				section.SectionNode = new SourceNode(reader.GetString(i));
			i = reader.GetOrdinal("CourseCode");
			if (!reader.IsDBNull(i)) 
				section.CourseCode = reader.GetString(i);
			// Term and SubTerm are kept as raw strings in TermString and SubTermString; no Term or
			// SubTerm object is built.
			i = reader.GetOrdinal("Term");
			if (!reader.IsDBNull(i)) 
				section.TermString = reader.GetString(i);
			i = reader.GetOrdinal("SubTerm");
			if (!reader.IsDBNull(i)) 
				section.SubTermString = reader.GetString(i);
            #endregion

            return section;
        }
        #endregion
    }
}
