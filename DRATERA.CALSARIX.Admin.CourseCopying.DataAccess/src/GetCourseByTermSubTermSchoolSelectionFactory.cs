/*
 * Builds the Oracle package call that lists courses for a given term, sub-term and school. Term,
 * SubTerm and SchoolName are read from the identity object and sent as str_term, str_subterm and
 * str_school. The matching rows come back through the course_ref REF CURSOR output parameter.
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
	internal class GetCourseByTermSubTermSchoolSelectionFactory : ISelectionFactory<GetCourseByTermSubTermSchoolIdentity>, IDbToBusinessEntityNameMapper
	{
        #region ISelectionFactory<GetCourseByTermSubTermSchoolIdentity> Members

        public DbCommand ConstructSelectCommand(Database db, GetCourseByTermSubTermSchoolIdentity getCourseByTermSubTermSchoolIdentity)
        {
			DbCommand command = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetCourseByTermSubTermSchool");
			
			// The identity must be non-null, since its properties are read directly and a null
			// identity throws NullReferenceException here.
			db.AddInParameter(command, "str_term", DbType.String, getCourseByTermSubTermSchoolIdentity.Term);
			
			db.AddInParameter(command, "str_subterm", DbType.String, getCourseByTermSubTermSchoolIdentity.SubTerm);
			
			db.AddInParameter(command, "str_school", DbType.String, getCourseByTermSubTermSchoolIdentity.SchoolName);
			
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
            // The mapper uses the identity's property names, Term, SubTerm and SchoolName, each
            // mapped to itself. The command's str_ names are not among them and throw
            // ArgumentException.
            switch (dbParameter)
            {
                case "Term": return "Term";
                case "SubTerm": return "SubTerm";
                case "SchoolName": return "SchoolName";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion

	}
}
