/*
 * Builds the Oracle package call that returns the sections of one course. The course code is
 * passed as str_courseCode, and rows are collected through a REF CURSOR output parameter named
 * section_ref.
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
	internal class GetSectionByCourseCodeSelectionFactory : ISelectionFactory<string>, IDbToBusinessEntityNameMapper
	{
        #region ISelectionFactory<string> Members

        public DbCommand ConstructSelectCommand(Database db, string courseCode)
        {
			DbCommand command = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetSectionByCourseCode");
			
			db.AddInParameter(command, "str_courseCode", DbType.String, courseCode);
			
			// The cursor parameter is an OracleParameter so its type can be set to Cursor, which
			// DbType has no value for. The procedure opens it and the reader walks its rows.
			OracleParameter sectionRefParameter = new OracleParameter();
			sectionRefParameter.OracleType = OracleType.Cursor;
			sectionRefParameter.ParameterName = "section_ref";
			sectionRefParameter.Direction = ParameterDirection.Output;
			
			command.Parameters.Add(sectionRefParameter);
			
			return command;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Only CourseCode maps, to itself; any other name throws.
            switch (dbParameter)
            {
                case "CourseCode": return "CourseCode";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion

	}
}
