/*
 * Converts a row of the term-by-ID lookup into an ECollegeTerm, reading start date, term ID,
 * active flag, term text and eCollegeID by column name and skipping any that are NULL.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	internal class GetECollegeTermByTermIDFactory: IDomainObjectFactory<ECollegeTerm>
	{
		#region IDomainObjectFactory<ECollegeTerm> Members

		public ECollegeTerm Construct(IDataReader reader)
		{
			ECollegeTerm eCollegeTerm = new ECollegeTerm();
			
			// GetDateTime requires the column to be a date type; a string date column would throw
			// rather than be parsed.
			int courseStartDateColumnIndex = reader.GetOrdinal("CourseStartDate");
			if( !reader.IsDBNull(courseStartDateColumnIndex) )
				eCollegeTerm.CourseStartDate = reader.GetDateTime(courseStartDateColumnIndex);
			
			int termIDColumnIndex = reader.GetOrdinal("TermID");
			if( !reader.IsDBNull(termIDColumnIndex) )
				eCollegeTerm.TermID = reader.GetInt32(termIDColumnIndex);
			
			int isActiveColumnIndex = reader.GetOrdinal("IsActive");
			if( !reader.IsDBNull(isActiveColumnIndex) )
				eCollegeTerm.IsActive = reader.GetBoolean(isActiveColumnIndex);
			
			int eCollegeTermColumnIndex = reader.GetOrdinal("eCollegeTerm");
			if( !reader.IsDBNull(eCollegeTermColumnIndex) )
				eCollegeTerm.eCollegeTerm = reader.GetString(eCollegeTermColumnIndex);
			
			// eCollegeID is read as a string, so the column must hold text, not a number.
			int eCollegeIDColumnIndex = reader.GetOrdinal("eCollegeID");
			if( !reader.IsDBNull(eCollegeIDColumnIndex) )
				eCollegeTerm.eCollegeID = reader.GetString(eCollegeIDColumnIndex);
			
			return eCollegeTerm;
		}

		#endregion
	}
}
