/*
 * Builds the call to the Oracle package procedure that lists all courses, ignoring the
 * NullableIdentity argument. The rows come back through a REF CURSOR output parameter rather than
 * a plain result set. That parameter is created as an OracleParameter to reach the Cursor type,
 * which DbType cannot express.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using System.Data.OracleClient;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetAllFromCourseSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        #region ISelectionFactory<NullableIdentity> Members

        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
			DbCommand command = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetAllFromCourse");
			
			OracleParameter courseRefParameter = new OracleParameter();
			courseRefParameter.OracleType = OracleType.Cursor;
			// The name must match the procedure's cursor argument, course_ref, or Oracle rejects
			// the call.
			courseRefParameter.ParameterName = "course_ref";
			courseRefParameter.Direction = ParameterDirection.Output;
			
			command.Parameters.Add(courseRefParameter);
			
			return command;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion
    }
}
