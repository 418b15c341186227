/*
 * Builds a CopyHistory entity from the current row of a data reader by resolving 29 columns by
 * name and assigning every value that is not null. The getters are typed: HandledManually as
 * Boolean, BannerCourseStartDate and DateCopied as DateTime, MasterCourseID, ECollegeTermID and
 * CopyHistoryID as Int32, and the rest as strings. GetCopyHistoryByCopyHistoryIDFactory holds the
 * same mapping line for line, so a change to the result set needs the same edit in both files.
 */
using System;
using System.Linq;
using System.Text;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// CopyHistory Domain Object Factory.
    /// </summary>
    internal class GetCopyHistoryByCourseTermSubTermFactory : IDomainObjectFactory<CopyHistory>
    {
        /// <summary>
        /// Constructs CopyHistory from IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        /// <returns>CopyHistory.</returns>
        public CopyHistory Construct(IDataReader reader)
        {
            // Each call starts from a new CopyHistory; fields whose column is null are never
            // assigned and keep their initial values.
            CopyHistory copyHistory = new CopyHistory();

            // Get HandledManually column ordinal.
            int handledManuallyColumnOrdinal = reader.GetOrdinal("HandledManually");
            
            // Because columns are resolved by name, the result set may return them in any order,
            // but a missing name makes GetOrdinal throw IndexOutOfRangeException before anything
            // is read.
            if (!reader.IsDBNull(handledManuallyColumnOrdinal))
            {
                // The one Boolean column; the reader does not convert, so a numeric flag here
                // would throw InvalidCastException.
                copyHistory.HandledManually = reader.GetBoolean(handledManuallyColumnOrdinal);
            }
                        
            // Get BannerCourseStartDate column ordinal.
            int bannerCourseStartDateColumnOrdinal = reader.GetOrdinal("BannerCourseStartDate");
            
            if (!reader.IsDBNull(bannerCourseStartDateColumnOrdinal))
            {
                // First of the two DateTime columns; DateCopied below is the second.
                copyHistory.BannerCourseStartDate = reader.GetDateTime(bannerCourseStartDateColumnOrdinal);
            }
                        
            // Get BannerSectionCode column ordinal.
            int bannerSectionCodeColumnOrdinal = reader.GetOrdinal("BannerSectionCode");
            
            if (!reader.IsDBNull(bannerSectionCodeColumnOrdinal))
            {
                // BannerSectionCode and most of what follows use GetString, which needs character
                // data in the column.
                copyHistory.BannerSectionCode = reader.GetString(bannerSectionCodeColumnOrdinal);
            }
                        
            // Get InstructorFirstName column ordinal.
            int instructorFirstNameColumnOrdinal = reader.GetOrdinal("InstructorFirstName");
            
            if (!reader.IsDBNull(instructorFirstNameColumnOrdinal))
            {
                // First, middle-initial and last names are separate optional columns, so a row may
                // fill only some of them.
                copyHistory.InstructorFirstName = reader.GetString(instructorFirstNameColumnOrdinal);
            }
                        
            // Get InstructorMiddleInitial column ordinal.
            int instructorMiddleInitialColumnOrdinal = reader.GetOrdinal("InstructorMiddleInitial");
            
            if (!reader.IsDBNull(instructorMiddleInitialColumnOrdinal))
            {
                // The middle initial comes back as a string of whatever length the column holds.
                copyHistory.InstructorMiddleInitial = reader.GetString(instructorMiddleInitialColumnOrdinal);
            }
                        
            // Get InstructorLastName column ordinal.
            int instructorLastNameColumnOrdinal = reader.GetOrdinal("InstructorLastName");
            
            if (!reader.IsDBNull(instructorLastNameColumnOrdinal))
            {
                copyHistory.InstructorLastName = reader.GetString(instructorLastNameColumnOrdinal);
            }
                        
            // Get MasterCourseTitle column ordinal.
            int masterCourseTitleColumnOrdinal = reader.GetOrdinal("MasterCourseTitle");
            
            if (!reader.IsDBNull(masterCourseTitleColumnOrdinal))
            {
                // MasterCourseTitle begins a run of master-course columns: title, source node, ID,
                // eCollege ID, display code.
                copyHistory.MasterCourseTitle = reader.GetString(masterCourseTitleColumnOrdinal);
            }
                        
            // Get MasterCourseSourceNode column ordinal.
            int masterCourseSourceNodeColumnOrdinal = reader.GetOrdinal("MasterCourseSourceNode");
            
            if (!reader.IsDBNull(masterCourseSourceNodeColumnOrdinal))
            {
                copyHistory.MasterCourseSourceNode = reader.GetString(masterCourseSourceNodeColumnOrdinal);
            }
                        
            // Get MasterCourseID column ordinal.
            int masterCourseIDColumnOrdinal = reader.GetOrdinal("MasterCourseID");
            
            // MasterCourseID is read with GetInt32, which does not narrow a wider integer or
            // decimal column.
            if (!reader.IsDBNull(masterCourseIDColumnOrdinal))
            {
                if (!reader.IsDBNull(masterCourseIDColumnOrdinal))
                {
                    copyHistory.MasterCourseID = reader.GetInt32(masterCourseIDColumnOrdinal);
                }
            }
                        
            // Get MasterCourseECollegeID column ordinal.
            int masterCourseECollegeIDColumnOrdinal = reader.GetOrdinal("MasterCourseECollegeID");
            
            if (!reader.IsDBNull(masterCourseECollegeIDColumnOrdinal))
            {
                // The master course's eCollege ID is a string, unlike its integer ID above.
                copyHistory.MasterCourseECollegeID = reader.GetString(masterCourseECollegeIDColumnOrdinal);
            }
                        
            // Get MasterCourseDisplayCode column ordinal.
            int masterCourseDisplayCodeColumnOrdinal = reader.GetOrdinal("MasterCourseDisplayCode");
            
            if (!reader.IsDBNull(masterCourseDisplayCodeColumnOrdinal))
            {
                copyHistory.MasterCourseDisplayCode = reader.GetString(masterCourseDisplayCodeColumnOrdinal);
            }
                        
            // Get ECollegeTermID column ordinal.
            int eCollegeTermIDColumnOrdinal = reader.GetOrdinal("ECollegeTermID");
            
            // ECollegeTermID is the second of the three Int32 reads.
            if (!reader.IsDBNull(eCollegeTermIDColumnOrdinal))
            {
                if (!reader.IsDBNull(eCollegeTermIDColumnOrdinal))
                {
                    copyHistory.ECollegeTermID = reader.GetInt32(eCollegeTermIDColumnOrdinal);
                }
            }
                        
            // Get ECollegeTermECollegeID column ordinal.
            int eCollegeTermECollegeIDColumnOrdinal = reader.GetOrdinal("ECollegeTermECollegeID");
            
            if (!reader.IsDBNull(eCollegeTermECollegeIDColumnOrdinal))
            {
                // ECollegeTermECollegeID and ECollegeTerm, the term's identifiers in text, follow
                // the numeric term ID.
                copyHistory.ECollegeTermECollegeID = reader.GetString(eCollegeTermECollegeIDColumnOrdinal);
            }
                        
            // Get ECollegeTerm column ordinal.
            int eCollegeTermColumnOrdinal = reader.GetOrdinal("ECollegeTerm");
            
            if (!reader.IsDBNull(eCollegeTermColumnOrdinal))
            {
                copyHistory.ECollegeTerm = reader.GetString(eCollegeTermColumnOrdinal);
            }
            
            // Get DateCopied column ordinal.
            int dateCopiedColumnOrdinal = reader.GetOrdinal("DateCopied");
            
            // DateCopied is the second DateTime; when it is null the entity keeps the value it was
            // created with.
            if (!reader.IsDBNull(dateCopiedColumnOrdinal))
            {
                if (!reader.IsDBNull(dateCopiedColumnOrdinal))
                {
                    copyHistory.DateCopied = reader.GetDateTime(dateCopiedColumnOrdinal);
                }
            }
            
            // Get CopyHistoryID column ordinal.
            int copyHistoryIDColumnOrdinal = reader.GetOrdinal("CopyHistoryID");
            
            // CopyHistoryID is the last Int32 read and, like the rest, is skipped when null
            // instead of being required.
            if (!reader.IsDBNull(copyHistoryIDColumnOrdinal))
            {
                copyHistory.CopyHistoryID = reader.GetInt32(copyHistoryIDColumnOrdinal);
            }
                        
            // Get CopierID column ordinal.
            int copierIDColumnOrdinal = reader.GetOrdinal("CopierID");
            
            if (!reader.IsDBNull(copierIDColumnOrdinal))
            {
                // CopierID is read as a string, so the column must hold text despite its ID
                // suffix.
                copyHistory.CopierID = reader.GetString(copierIDColumnOrdinal);
            }
                        
            // Get BannerTermDescription column ordinal.
            int bannerTermDescriptionColumnOrdinal = reader.GetOrdinal("BannerTermDescription");
            
            if (!reader.IsDBNull(bannerTermDescriptionColumnOrdinal))
            {
                // The Banner columns from here through BannerCourseCode describe term, sub-term,
                // section, school, node, group, CRN and course, all as strings.
                copyHistory.BannerTermDescription = reader.GetString(bannerTermDescriptionColumnOrdinal);
            }
                        
            // Get BannerTerm column ordinal.
            int bannerTermColumnOrdinal = reader.GetOrdinal("BannerTerm");
            
            if (!reader.IsDBNull(bannerTermColumnOrdinal))
            {
                copyHistory.BannerTerm = reader.GetString(bannerTermColumnOrdinal);
            }
                        
            // Get BannerSubTermDescription column ordinal.
            int bannerSubTermDescriptionColumnOrdinal = reader.GetOrdinal("BannerSubTermDescription");
            
            if (!reader.IsDBNull(bannerSubTermDescriptionColumnOrdinal))
            {
                // Descriptions and codes for term and sub-term are separate columns, each read
                // only when non-null.
                copyHistory.BannerSubTermDescription = reader.GetString(bannerSubTermDescriptionColumnOrdinal);
            }
                        
            // Get BannerSubTerm column ordinal.
            int bannerSubTermColumnOrdinal = reader.GetOrdinal("BannerSubTerm");
            
            if (!reader.IsDBNull(bannerSubTermColumnOrdinal))
            {
                copyHistory.BannerSubTerm = reader.GetString(bannerSubTermColumnOrdinal);
            }

            // Get BannerSectionID column ordinal.
            int bannerSectionIDColumnOrdinal = reader.GetOrdinal("BannerSectionID");

            if (!reader.IsDBNull(bannerSectionIDColumnOrdinal))
            {
                // BannerSectionID is text too; a numeric column would make GetString throw.
                copyHistory.BannerSectionID = reader.GetString(bannerSectionIDColumnOrdinal);
            }
                        
            // Get BannerSchoolName column ordinal.
            int bannerSchoolNameColumnOrdinal = reader.GetOrdinal("BannerSchoolName");
            
            if (!reader.IsDBNull(bannerSchoolNameColumnOrdinal))
            {
                copyHistory.BannerSchoolName = reader.GetString(bannerSchoolNameColumnOrdinal);
            }
                        
            // Get BannerNode column ordinal.
            int bannerNodeColumnOrdinal = reader.GetOrdinal("BannerNode");
            
            if (!reader.IsDBNull(bannerNodeColumnOrdinal))
            {
                copyHistory.BannerNode = reader.GetString(bannerNodeColumnOrdinal);
            }
                        
            // Get BannerGroupCode column ordinal.
            int bannerGroupCodeColumnOrdinal = reader.GetOrdinal("BannerGroupCode");
            
            if (!reader.IsDBNull(bannerGroupCodeColumnOrdinal))
            {
                // Values are stored as returned, so a fixed-width group code or CRN keeps any
                // trailing padding.
                copyHistory.BannerGroupCode = reader.GetString(bannerGroupCodeColumnOrdinal);
            }
                        
            // Get BannerCRN column ordinal.
            int bannerCRNColumnOrdinal = reader.GetOrdinal("BannerCRN");
            
            if (!reader.IsDBNull(bannerCRNColumnOrdinal))
            {
                copyHistory.BannerCRN = reader.GetString(bannerCRNColumnOrdinal);
            }
                        
            // Get BannerCourseTitle column ordinal.
            int bannerCourseTitleColumnOrdinal = reader.GetOrdinal("BannerCourseTitle");
            
            if (!reader.IsDBNull(bannerCourseTitleColumnOrdinal))
            {
                copyHistory.BannerCourseTitle = reader.GetString(bannerCourseTitleColumnOrdinal);
            }
                        
            // Get BannerCourseCode column ordinal.
            int bannerCourseCodeColumnOrdinal = reader.GetOrdinal("BannerCourseCode");
            
            if (!reader.IsDBNull(bannerCourseCodeColumnOrdinal))
            {
                copyHistory.BannerCourseCode = reader.GetString(bannerCourseCodeColumnOrdinal);
            }
                        
            // Get BatchNumber column ordinal.
            int batchNumberColumnOrdinal = reader.GetOrdinal("BatchNumber");
            
            if (!reader.IsDBNull(batchNumberColumnOrdinal))
            {
                // BatchNumber is text, like the batch number parameter bound by
                // GetCopyHistoryByBatchNumberSelectionFactory.
                copyHistory.BatchNumber = reader.GetString(batchNumberColumnOrdinal);
            }
                        
            // Nothing here moves or closes the reader; row iteration and disposal remain with the
            // caller.
            return copyHistory;
        }
    }
}
