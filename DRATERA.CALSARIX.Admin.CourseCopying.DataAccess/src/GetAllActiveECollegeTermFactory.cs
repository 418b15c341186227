/*
 * Turns one row of the active-term result set into an ECollegeTerm, one column at a time. Each
 * column is found by name, so column order in the result set does not matter, but a missing column
 * makes GetOrdinal throw.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetAllActiveECollegeTermFactory : IDomainObjectFactory<ECollegeTerm>
    {
        #region IDomainObjectFactory<ECollegeTerm> Members

        public ECollegeTerm Construct(IDataReader reader)
        {
            ECollegeTerm eCollegeTerm = new ECollegeTerm();

            int courseStartDateColumnIndex = reader.GetOrdinal("CourseStartDate");
            // A NULL column leaves the property at whatever the new ECollegeTerm holds by default
            // instead of throwing from the typed getter, so a row with every column NULL still
            // yields an object.
            if (!reader.IsDBNull(courseStartDateColumnIndex))
                eCollegeTerm.CourseStartDate = reader.GetDateTime(courseStartDateColumnIndex);

            int termIDColumnIndex = reader.GetOrdinal("TermID");
            if (!reader.IsDBNull(termIDColumnIndex))
                eCollegeTerm.TermID = reader.GetInt32(termIDColumnIndex);

            int isActiveColumnIndex = reader.GetOrdinal("IsActive");
            if (!reader.IsDBNull(isActiveColumnIndex))
                eCollegeTerm.IsActive = reader.GetBoolean(isActiveColumnIndex);

            int eCollegeTermColumnIndex = reader.GetOrdinal("eCollegeTerm");
            if (!reader.IsDBNull(eCollegeTermColumnIndex))
                eCollegeTerm.eCollegeTerm = reader.GetString(eCollegeTermColumnIndex);

            int eCollegeIDColumnIndex = reader.GetOrdinal("eCollegeID");
            if (!reader.IsDBNull(eCollegeIDColumnIndex))
                eCollegeTerm.eCollegeID = reader.GetString(eCollegeIDColumnIndex);

            return eCollegeTerm;
        }

        #endregion
    }
}
