/*
 * Turns one data-reader row into a Section. Text and date columns are copied directly, while the
 * Node, Term and SubTerm columns are turned into related objects. Term and SubTerm each trigger a
 * further lookup through a new repository on the BannerConnection database, so building one
 * section can run two extra queries.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetSectionBySectionIDFactory : IDomainObjectFactory<Section>
    {
        /// <summary>
        /// Constructs a section.
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <returns>Section</returns>
        public Section Construct(IDataReader reader)
        {
            Section section = new Section();
            int fieldOrdinal;

            // Each column is found by name and copied only when it is not NULL. A NULL keeps the
            // new Section's default, and a missing column makes GetOrdinal throw.
            fieldOrdinal = reader.GetOrdinal("CRN");
            if (!reader.IsDBNull(fieldOrdinal)) { section.CRN = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("GroupCode");
            if (!reader.IsDBNull(fieldOrdinal)) { section.GroupCode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("SectionID");
            if (!reader.IsDBNull(fieldOrdinal)) { section.SectionID = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("SchoolName");
            if (!reader.IsDBNull(fieldOrdinal)) { section.SchoolName = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("InstructorFirstName");
            if (!reader.IsDBNull(fieldOrdinal)) { section.InstructorFirstName = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("InstructorLastName");
            if (!reader.IsDBNull(fieldOrdinal)) { section.InstructorLastName = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("InstructorMiddleInitial");
            if (!reader.IsDBNull(fieldOrdinal)) { section.InstructorMiddleInitial = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("CourseStartDate");
            if (!reader.IsDBNull(fieldOrdinal)) { section.CourseStartDate = reader.GetDateTime(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("SectionCode");
            if (!reader.IsDBNull(fieldOrdinal)) { section.SectionCode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("Node");
            // The raw node text becomes a new SourceNode with no lookup, unlike Term and SubTerm
            // below.
            if (!reader.IsDBNull(fieldOrdinal)) { section.SectionNode = new SourceNode(reader.GetString(fieldOrdinal)); }

            fieldOrdinal = reader.GetOrdinal("Term");
            if (!reader.IsDBNull(fieldOrdinal)) 
            { 
                // A new repository on BannerConnection is created for every row that has a term,
                // and its result replaces the term code with a Term object.
                TermRepository termRepository = new TermRepository("BannerConnection");
                Term theTerm = termRepository.GetTermByTerm(reader.GetString(fieldOrdinal));
                section.SectionTerm = theTerm;
            }
            
            fieldOrdinal = reader.GetOrdinal("SubTerm");
            if (!reader.IsDBNull(fieldOrdinal)) 
            {
                SubTermRepository subTermRepository = new SubTermRepository("BannerConnection");
                // GetSubTermBySubTerm converts any SqlException into a repository exception, which
                // then escapes Construct, so no section is returned for this row.
                SubTerm theSubTerm = subTermRepository.GetSubTermBySubTerm(reader.GetString(fieldOrdinal));
                section.SectionSubTerm = theSubTerm;
            }
            
            return section;
        }
    }
}
