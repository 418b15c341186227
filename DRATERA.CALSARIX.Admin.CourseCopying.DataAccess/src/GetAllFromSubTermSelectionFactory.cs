using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using System.Data.OracleClient;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Implements ISelectionFactory for Select options in SubTerm
    /// </summary>
    internal class GetAllFromSubTermSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs GetAllFromSubTerm procedure call.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <param name="nullableIdentity">A dummy parameter just to match the Select function prototype.</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            // Rows are returned through the "subterm_ref" cursor, so the name must match the
            // procedure's OUT argument.
            DbCommand cmd = db.GetStoredProcCommand("LAUREATE.laur_course_copy.GetAllFromSubTerm");
            
            // The cursor parameter ties this command to System.Data.OracleClient.
            OracleParameter p = new OracleParameter();
            p.OracleType = OracleType.Cursor;
            p.ParameterName = "subterm_ref";
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);

            return cmd;
        }

        /// <summary>
        /// Maps a database parameter name to an GetAllFromSubTerm class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of GetAllFromSubTerm class property.</returns>
        /// <exception cref="ArgumentException">Invalid database parameter name.</exception>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                default:
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
