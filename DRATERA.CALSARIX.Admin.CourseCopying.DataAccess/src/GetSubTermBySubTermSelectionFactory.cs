/*
 * Builds the Oracle package call that looks up a sub-term by its code. The code is sent as
 * str_subterm, and the result comes back through the subterm_ref REF CURSOR output parameter.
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
	internal class GetSubTermBySubTermSelectionFactory : ISelectionFactory<string>, IDbToBusinessEntityNameMapper
	{
        #region ISelectionFactory<string> Members

        public DbCommand ConstructSelectCommand(Database db, string subTerm)
        {
			DbCommand command = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetSubTermBySubTerm");
			
			// The code is sent exactly as given, so a null or differently cased code reaches the
			// procedure unchanged.
			db.AddInParameter(command, "str_subterm", DbType.String, subTerm);
			
			OracleParameter subtermRefParameter = new OracleParameter();
			subtermRefParameter.OracleType = OracleType.Cursor;
			subtermRefParameter.ParameterName = "subterm_ref";
			subtermRefParameter.Direction = ParameterDirection.Output;
			
			command.Parameters.Add(subtermRefParameter);
			
			return command;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Only subTerm maps, to itself; every other name, str_subterm included, raises
            // ArgumentException with that name as its parameter name.
            switch (dbParameter)
            {
                case "subTerm": return "subTerm";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion

	}
}
