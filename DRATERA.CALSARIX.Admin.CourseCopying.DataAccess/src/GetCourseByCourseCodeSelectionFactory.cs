/*
 * Builds the Oracle package call that looks up courses by course code. The code is sent as the
 * string input str_courseCode, and rows come back through the course_ref REF CURSOR output
 * parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using System.Data.OracleClient;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	internal class GetCourseByCourseCodeSelectionFactory : ISelectionFactory<string>, IDbToBusinessEntityNameMapper
	{
        #region ISelectionFactory<string> Members

        public DbCommand ConstructSelectCommand(Database db, string courseCode)
        {
			DbCommand command = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetCourseByCourseCode");
			
			// A null courseCode is passed on as given; this method does no check of its own.
			db.AddInParameter(command, "str_courseCode", DbType.String, courseCode);
			
			OracleParameter courseRefParameter = new OracleParameter();
			courseRefParameter.OracleType = OracleType.Cursor;
			courseRefParameter.ParameterName = "course_ref";
			courseRefParameter.Direction = ParameterDirection.Output;
			
			command.Parameters.Add(courseRefParameter);
			
			return command;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Only the name courseCode maps, to itself; any other name, including str_courseCode
            // used on the command, throws ArgumentException.
            switch (dbParameter)
            {
                case "courseCode": return "courseCode";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion

	}
}
