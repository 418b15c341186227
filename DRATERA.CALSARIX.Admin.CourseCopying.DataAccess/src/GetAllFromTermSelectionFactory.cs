/*
 * Prepares the Oracle package call that returns every term through a REF CURSOR output parameter
 * named term_ref; the NullableIdentity argument plays no part. The cursor is added as an
 * OracleParameter because only that type can mark it as a cursor. This command therefore works
 * only on a Database whose commands accept Oracle parameters.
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
    internal class GetAllFromTermSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        #region ISelectionFactory<NullableIdentity> Members

        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
			DbCommand command = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetAllFromTerm");
			
			OracleParameter termRefParameter = new OracleParameter();
			termRefParameter.OracleType = OracleType.Cursor;
			termRefParameter.ParameterName = "term_ref";
			termRefParameter.Direction = ParameterDirection.Output;
			
			command.Parameters.Add(termRefParameter);
			
			return command;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        /// <summary>
        /// No name maps, so any call throws ArgumentException naming the given parameter.
        /// </summary>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion
    }
}
