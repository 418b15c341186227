/*
 * Builds a CopyHistory from the current row of a data reader, reading every column by name and
 * copying a value only when it is not NULL. Construct never calls Read, so the caller moves
 * through the result set and calls it once per row. A column that is NULL leaves the matching
 * property at whatever a new CopyHistory holds. The reader must therefore return the full set of
 * columns named here, even when the caller needs only some of them.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetLatestBatchNumberFactory : IDomainObjectFactory<CopyHistory>
    {
        /// <summary>
        /// Constructs a copy history.
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <returns>Copy history</returns>
        public CopyHistory Construct(IDataReader reader)
        {
            // A fresh object is made for each row, so any property not filled below keeps the
            // CopyHistory constructor's default and never carries over a value from an earlier
            // row.
            CopyHistory copyHistory = new CopyHistory();
            int fieldOrdinal;

            // GetOrdinal looks each column up by name, so column order in the result set does not
            // matter. Every name used here must be present, though, or the lookup throws.
            fieldOrdinal = reader.GetOrdinal("HandledManually");
            // The typed getters need matching column types: GetBoolean here and GetDateTime below
            // throw InvalidCastException if the column holds another type.
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.HandledManually = reader.GetBoolean(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerCourseStartDate");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerCourseStartDate = reader.GetDateTime(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerSectionCode");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerSectionCode = reader.GetString(fieldOrdinal); }

            // Text columns are copied with GetString, which needs a character-typed column.
            fieldOrdinal = reader.GetOrdinal("BannerCourseCode");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerCourseCode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerCourseTitle");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerCourseTitle = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerCRN");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerCRN = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerGroupCode");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerGroupCode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerNode");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerNode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerSchoolName");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerSchoolName = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerSectionID");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerSectionID = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerSubTerm");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerSubTerm = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerSubTermDescription");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerSubTermDescription = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerTerm");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerTerm = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BannerTermDescription");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BannerTermDescription = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("BatchNumber");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.BatchNumber = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("CopierID");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.CopierID = reader.GetString(fieldOrdinal); }

            // CopyHistoryID, ECollegeTermID and MasterCourseID are read with GetInt32, so these
            // columns must be 32-bit integers; a bigint column would fail the cast.
            fieldOrdinal = reader.GetOrdinal("CopyHistoryID");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.CopyHistoryID = reader.GetInt32(fieldOrdinal); }

            // A NULL DateCopied leaves the property at its default instead of reading a date.
            fieldOrdinal = reader.GetOrdinal("DateCopied");
            if (!reader.IsDBNull(fieldOrdinal)) { if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.DateCopied = reader.GetDateTime(fieldOrdinal); } }

            fieldOrdinal = reader.GetOrdinal("ECollegeTerm");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.ECollegeTerm = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("ECollegeTermECollegeID");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.ECollegeTermECollegeID = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("ECollegeTermID");
            if (!reader.IsDBNull(fieldOrdinal)) { if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.ECollegeTermID = reader.GetInt32(fieldOrdinal); } }

            fieldOrdinal = reader.GetOrdinal("MasterCourseDisplayCode");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.MasterCourseDisplayCode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("MasterCourseECollegeID");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.MasterCourseECollegeID = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("MasterCourseID");
            if (!reader.IsDBNull(fieldOrdinal)) { if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.MasterCourseID = reader.GetInt32(fieldOrdinal); } }

            fieldOrdinal = reader.GetOrdinal("MasterCourseSourceNode");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.MasterCourseSourceNode = reader.GetString(fieldOrdinal); }

            fieldOrdinal = reader.GetOrdinal("MasterCourseTitle");
            if (!reader.IsDBNull(fieldOrdinal)) { copyHistory.MasterCourseTitle = reader.GetString(fieldOrdinal); }

            // The object returned is built only from this row; nothing is cached between calls.
            return copyHistory;
        }

    }
}
