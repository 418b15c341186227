/*
 * Turns the current row of a data reader into a CopyHistory, reading every field the insert
 * factory sends plus CopyHistoryID. CopyHistoryRepository.GetAllFromCopyHistory passes it to Find
 * along with its selection factory. Construct reads only the row the reader is already positioned
 * on and never advances the reader. Each column is found by name, so column order in the result
 * set does not matter. A NULL column leaves the matching property at the value a new CopyHistory
 * starts with.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    //Constructs a BusinessEntities.CopyHistory object.
    internal class GetAllFromCopyHistoryFactory
        : IDomainObjectFactory<CopyHistory>
    {
        //Construct returns fully initialized CopyHistory object
        public CopyHistory Construct(IDataReader reader)
        {
            // A fresh entity is made for each call, so no values carry over between rows.
            CopyHistory copyHistory = new CopyHistory();

            // GetOrdinal looks the column up by name and throws if the result set lacks it. Each
            // column read below must therefore be present, even when its value is NULL.
            int HandledManuallyIndex = reader.GetOrdinal("HandledManually");
            if (!reader.IsDBNull(HandledManuallyIndex))
            {
                // The typed getters require matching column types: GetBoolean needs a boolean
                // column here, and any other type raises InvalidCastException.
                copyHistory.HandledManually = reader.GetBoolean(HandledManuallyIndex);
            }

            int BannerCourseStartDateIndex = reader.GetOrdinal("BannerCourseStartDate");
            if (!reader.IsDBNull(BannerCourseStartDateIndex))
            {
                // Each field follows the same pattern of testing for NULL first, because calling a
                // typed getter on a NULL column throws instead of returning a default.
                copyHistory.BannerCourseStartDate = reader.GetDateTime(BannerCourseStartDateIndex);
            }

            int BannerSectionCodeIndex = reader.GetOrdinal("BannerSectionCode");
            if (!reader.IsDBNull(BannerSectionCodeIndex))
            {
                // String columns are read with GetString. A NULL leaves the property unchanged
                // rather than setting an empty string.
                copyHistory.BannerSectionCode = reader.GetString(BannerSectionCodeIndex);
            }

            int InstructorFirstNameIndex = reader.GetOrdinal("InstructorFirstName");
            if (!reader.IsDBNull(InstructorFirstNameIndex))
            {
                copyHistory.InstructorFirstName = reader.GetString(InstructorFirstNameIndex);
            }

            int InstructorMiddleInitialIndex = reader.GetOrdinal("InstructorMiddleInitial");
            if (!reader.IsDBNull(InstructorMiddleInitialIndex))
            {
                // The middle initial is read as a full string with no length check, so whatever
                // the column holds is assigned as it is.
                copyHistory.InstructorMiddleInitial = reader.GetString(InstructorMiddleInitialIndex);
            }

            int InstructorLastNameIndex = reader.GetOrdinal("InstructorLastName");
            if (!reader.IsDBNull(InstructorLastNameIndex))
            {
                copyHistory.InstructorLastName = reader.GetString(InstructorLastNameIndex);
            }

            int BannerCourseCodeIndex = reader.GetOrdinal("BannerCourseCode");
            if (!reader.IsDBNull(BannerCourseCodeIndex))
            {
                copyHistory.BannerCourseCode = reader.GetString(BannerCourseCodeIndex);
            }

            int BannerCourseTitleIndex = reader.GetOrdinal("BannerCourseTitle");
            if (!reader.IsDBNull(BannerCourseTitleIndex))
            {
                copyHistory.BannerCourseTitle = reader.GetString(BannerCourseTitleIndex);
            }

            int BannerCRNIndex = reader.GetOrdinal("BannerCRN");
            if (!reader.IsDBNull(BannerCRNIndex))
            {
                copyHistory.BannerCRN = reader.GetString(BannerCRNIndex);
            }

            int BannerGroupCodeIndex = reader.GetOrdinal("BannerGroupCode");
            if (!reader.IsDBNull(BannerGroupCodeIndex))
            {
                copyHistory.BannerGroupCode = reader.GetString(BannerGroupCodeIndex);
            }

            int BannerNodeIndex = reader.GetOrdinal("BannerNode");
            if (!reader.IsDBNull(BannerNodeIndex))
            {
                copyHistory.BannerNode = reader.GetString(BannerNodeIndex);
            }

            int BannerSchoolNameIndex = reader.GetOrdinal("BannerSchoolName");
            if (!reader.IsDBNull(BannerSchoolNameIndex))
            {
                copyHistory.BannerSchoolName = reader.GetString(BannerSchoolNameIndex);
            }

            int BannerSectionIDIndex = reader.GetOrdinal("BannerSectionID");
            if (!reader.IsDBNull(BannerSectionIDIndex))
            {
                copyHistory.BannerSectionID = reader.GetString(BannerSectionIDIndex);
            }

            int BannerSubTermIndex = reader.GetOrdinal("BannerSubTerm");
            if (!reader.IsDBNull(BannerSubTermIndex))
            {
                copyHistory.BannerSubTerm = reader.GetString(BannerSubTermIndex);
            }

            int BannerSubTermDescriptionIndex = reader.GetOrdinal("BannerSubTermDescription");
            if (!reader.IsDBNull(BannerSubTermDescriptionIndex))
            {
                copyHistory.BannerSubTermDescription = reader.GetString(BannerSubTermDescriptionIndex);
            }

            int BannerTermIndex = reader.GetOrdinal("BannerTerm");
            if (!reader.IsDBNull(BannerTermIndex))
            {
                copyHistory.BannerTerm = reader.GetString(BannerTermIndex);
            }

            int BannerTermDescriptionIndex = reader.GetOrdinal("BannerTermDescription");
            if (!reader.IsDBNull(BannerTermDescriptionIndex))
            {
                copyHistory.BannerTermDescription = reader.GetString(BannerTermDescriptionIndex);
            }

            int BatchNumberIndex = reader.GetOrdinal("BatchNumber");
            if (!reader.IsDBNull(BatchNumberIndex))
            {
                // BatchNumber is read as a string, matching the string parameter the insert
                // factory uses for it.
                copyHistory.BatchNumber = reader.GetString(BatchNumberIndex);
            }

            int CopierIDIndex = reader.GetOrdinal("CopierID");
            if (!reader.IsDBNull(CopierIDIndex))
            {
                copyHistory.CopierID = reader.GetString(CopierIDIndex);
            }

            int CopyHistoryIDIndex = reader.GetOrdinal("CopyHistoryID");
            if (!reader.IsDBNull(CopyHistoryIDIndex))
            {
                // CopyHistoryID is the one column here with no matching insert input; it has the
                // same name as the insert's output parameter. Reading it gives callers the int key
                // that Remove and GetCopyHistoryByCopyHistoryID take.
                copyHistory.CopyHistoryID = reader.GetInt32(CopyHistoryIDIndex);
            }

            int DateCopiedIndex = reader.GetOrdinal("DateCopied");
            if (!reader.IsDBNull(DateCopiedIndex))
            {
                if (!reader.IsDBNull(DateCopiedIndex))
                {
                    // GetDateTime hands back the stored value as a DateTime; no time-zone
                    // conversion happens here.
                    copyHistory.DateCopied = reader.GetDateTime(DateCopiedIndex);
                }
            }

            int ECollegeTermIndex = reader.GetOrdinal("ECollegeTerm");
            if (!reader.IsDBNull(ECollegeTermIndex))
            {
                copyHistory.ECollegeTerm = reader.GetString(ECollegeTermIndex);
            }

            int ECollegeTermECollegeIDIndex = reader.GetOrdinal("ECollegeTermECollegeID");
            if (!reader.IsDBNull(ECollegeTermECollegeIDIndex))
            {
                copyHistory.ECollegeTermECollegeID = reader.GetString(ECollegeTermECollegeIDIndex);
            }

            int ECollegeTermIDIndex = reader.GetOrdinal("ECollegeTermID");
            if (!reader.IsDBNull(ECollegeTermIDIndex))
            {
                if (!reader.IsDBNull(ECollegeTermIDIndex))
                {
                    // ECollegeTermID and MasterCourseID are read with GetInt32, matching their
                    // Int32 binding in the insert factory. A column of a wider integer type would
                    // fail this getter with InvalidCastException.
                    copyHistory.ECollegeTermID = reader.GetInt32(ECollegeTermIDIndex);
                }
            }

            int MasterCourseDisplayCodeIndex = reader.GetOrdinal("MasterCourseDisplayCode");
            if (!reader.IsDBNull(MasterCourseDisplayCodeIndex))
            {
                copyHistory.MasterCourseDisplayCode = reader.GetString(MasterCourseDisplayCodeIndex);
            }

            int MasterCourseECollegeIDIndex = reader.GetOrdinal("MasterCourseECollegeID");
            if (!reader.IsDBNull(MasterCourseECollegeIDIndex))
            {
                copyHistory.MasterCourseECollegeID = reader.GetString(MasterCourseECollegeIDIndex);
            }

            int MasterCourseIDIndex = reader.GetOrdinal("MasterCourseID");
            if (!reader.IsDBNull(MasterCourseIDIndex))
            {
                if (!reader.IsDBNull(MasterCourseIDIndex))
                {
                    copyHistory.MasterCourseID = reader.GetInt32(MasterCourseIDIndex);
                }
            }

            int MasterCourseSourceNodeIndex = reader.GetOrdinal("MasterCourseSourceNode");
            if (!reader.IsDBNull(MasterCourseSourceNodeIndex))
            {
                copyHistory.MasterCourseSourceNode = reader.GetString(MasterCourseSourceNodeIndex);
            }

            int MasterCourseTitleIndex = reader.GetOrdinal("MasterCourseTitle");
            if (!reader.IsDBNull(MasterCourseTitleIndex))
            {
                copyHistory.MasterCourseTitle = reader.GetString(MasterCourseTitleIndex);
            }

            // The entity is returned even if every column was NULL. In that case it looks the same
            // as a newly constructed CopyHistory.
            return copyHistory;
        }
    }

}
