/*
 * Turns the current row of a data reader into a CopyHistory entity by looking up 29 named columns
 * and copying each non-null value onto the matching property. Values are read with typed getters:
 * one Boolean, two DateTime, three Int32 and the other 23 as strings, so the result set must
 * supply matching column types. GetCopyHistoryByCourseTermSubTermFactory reads the same columns
 * with the same code, so the two stay in step only if they are edited together.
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
    internal class GetCopyHistoryByCopyHistoryIDFactory : IDomainObjectFactory<CopyHistory>
    {
        /// <summary>
        /// Constructs CopyHistory from IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        /// <returns>CopyHistory.</returns>
        public CopyHistory Construct(IDataReader reader)
        {
            // A new entity is made per call. A null column just skips its assignment, so that
            // property keeps the value a new CopyHistory starts with and is not cleared.
            CopyHistory copyHistory = new CopyHistory();

            // Get HandledManually column ordinal.
            int handledManuallyColumnOrdinal = reader.GetOrdinal("HandledManually");
            
            // The GetOrdinal lookup above works by column name, so column order in the result set
            // does not matter. It throws IndexOutOfRangeException if any of the 29 names is
            // missing, even a column that is always null.
            if (!reader.IsDBNull(handledManuallyColumnOrdinal))
            {
                // HandledManually is the only Boolean read; typed getters perform no conversion,
                // so an integer flag column would throw InvalidCastException.
                copyHistory.HandledManually = reader.GetBoolean(handledManuallyColumnOrdinal);
            }
                        
            // Get BannerCourseStartDate column ordinal.
            int bannerCourseStartDateColumnOrdinal = reader.GetOrdinal("BannerCourseStartDate");
            
            if (!reader.IsDBNull(bannerCourseStartDateColumnOrdinal))
            {
                // BannerCourseStartDate is one of only two DateTime reads, the other being
                // DateCopied further down.
                copyHistory.BannerCourseStartDate = reader.GetDateTime(bannerCourseStartDateColumnOrdinal);
            }
                        
            // Get BannerSectionCode column ordinal.
            int bannerSectionCodeColumnOrdinal = reader.GetOrdinal("BannerSectionCode");
            
            if (!reader.IsDBNull(bannerSectionCodeColumnOrdinal))
            {
                // Like most columns from here on, BannerSectionCode is read with GetString, so it
                // must come back as character data.
                copyHistory.BannerSectionCode = reader.GetString(bannerSectionCodeColumnOrdinal);
            }
                        
            // Get InstructorFirstName column ordinal.
            int instructorFirstNameColumnOrdinal = reader.GetOrdinal("InstructorFirstName");
            
            if (!reader.IsDBNull(instructorFirstNameColumnOrdinal))
            {
                // Each of the three instructor name parts is read on its own, and none is
                // required, so any of them may stay unset.
                copyHistory.InstructorFirstName = reader.GetString(instructorFirstNameColumnOrdinal);
            }
                        
            // Get InstructorMiddleInitial column ordinal.
            int instructorMiddleInitialColumnOrdinal = reader.GetOrdinal("InstructorMiddleInitial");
            
            if (!reader.IsDBNull(instructorMiddleInitialColumnOrdinal))
            {
                // The middle initial is read as a whole string, not a single char, so a value
                // longer than one character is kept as returned.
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
                // MasterCourseTitle opens five master-course columns held in the same row: title,
                // source node, ID, eCollege ID and display code.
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
            
            // MasterCourseID is the first of three Int32 reads; GetInt32 throws on a bigint or
            // decimal column rather than narrowing it.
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
                // MasterCourseECollegeID is text, even though the master-course ID just above is
                // an integer.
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
            
            // ECollegeTermID is the second Int32 column; the term's eCollege ID and term text that
            // follow are strings.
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
                copyHistory.ECollegeTermECollegeID = reader.GetString(eCollegeTermECollegeIDColumnOrdinal);
            }
                        
            // Get ECollegeTerm column ordinal.
            int eCollegeTermColumnOrdinal = reader.GetOrdinal("ECollegeTerm");
            
            if (!reader.IsDBNull(eCollegeTermColumnOrdinal))
            {
                // ECollegeTerm stores the term text; the numeric term ID was read separately
                // above.
                copyHistory.ECollegeTerm = reader.GetString(eCollegeTermColumnOrdinal);
            }
            
            // Get DateCopied column ordinal.
            int dateCopiedColumnOrdinal = reader.GetOrdinal("DateCopied");
            
            // DateCopied is the second DateTime column; a null leaves the entity's starting
            // DateCopied in place.
            if (!reader.IsDBNull(dateCopiedColumnOrdinal))
            {
                if (!reader.IsDBNull(dateCopiedColumnOrdinal))
                {
                    copyHistory.DateCopied = reader.GetDateTime(dateCopiedColumnOrdinal);
                }
            }
            
            // Get CopyHistoryID column ordinal.
            int copyHistoryIDColumnOrdinal = reader.GetOrdinal("CopyHistoryID");
            
            // CopyHistoryID is the third and last Int32 read. Like every other field here it is
            // optional, so a null leaves it at its starting value.
            if (!reader.IsDBNull(copyHistoryIDColumnOrdinal))
            {
                copyHistory.CopyHistoryID = reader.GetInt32(copyHistoryIDColumnOrdinal);
            }
                        
            // Get CopierID column ordinal.
            int copierIDColumnOrdinal = reader.GetOrdinal("CopierID");
            
            if (!reader.IsDBNull(copierIDColumnOrdinal))
            {
                // CopierID is read with GetString, so it must be character data despite the ID
                // suffix.
                copyHistory.CopierID = reader.GetString(copierIDColumnOrdinal);
            }
                        
            // Get BannerTermDescription column ordinal.
            int bannerTermDescriptionColumnOrdinal = reader.GetOrdinal("BannerTermDescription");
            
            if (!reader.IsDBNull(bannerTermDescriptionColumnOrdinal))
            {
                // From here to BatchNumber, the Banner term, sub-term, section, school, node,
                // group, CRN and course columns are all read as strings.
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
                // Each Banner term and sub-term has a description column read apart from its code.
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
                // BannerSectionID is text as well; GetString would throw if the column were
                // numeric.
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
                // No trimming or parsing happens, so any padding that a fixed-width group code or
                // CRN column returns stays in the value.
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
            
            // BatchNumber is the last column read and is text, matching the string batch number
            // that GetCopyHistoryByBatchNumberSelectionFactory binds.
            if (!reader.IsDBNull(batchNumberColumnOrdinal))
            {
                copyHistory.BatchNumber = reader.GetString(batchNumberColumnOrdinal);
            }
                        
            // The reader is neither advanced nor closed here, so stepping to the next row and
            // disposing of the reader stay with the caller.
            return copyHistory;
        }
    }
}
