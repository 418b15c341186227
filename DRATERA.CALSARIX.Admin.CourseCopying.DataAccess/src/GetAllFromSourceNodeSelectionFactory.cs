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
    /// Implements ISelectionFactory for Select options in Node
    /// </summary>
    internal class GetAllFromSourceNodeSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs GetAllFromSourceNode procedure call.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <param name="nullableIdentity">A dummy parameter just to match the Select function prototype.</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            // Rows are returned through the "node_ref" cursor; the procedure takes no input.
            DbCommand cmd = db.GetStoredProcCommand("LAUREATE.laur_course_copy.GetAllFromSourceNode");

            // The cursor parameter ties this command to System.Data.OracleClient.
            OracleParameter p = new OracleParameter();
            p.OracleType = OracleType.Cursor;
            p.ParameterName = "node_ref";
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);

            return cmd;
        }

        /// <summary>
        /// Maps a database parameter name to an GetAllFromSourceNode class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of GetAllFromSourceNode class property.</returns>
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
