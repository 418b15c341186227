using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OracleClient;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Implements ISelectionFactory for Select options in SubTerm
    /// </summary>
    internal class GetSubTermByTermSelectionFactory : ISelectionFactory<string>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs a select command for a given searchCriteria.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, string term)
        {
            // The Oracle package procedure returns its rows through the ref cursor declared below
            // rather than as a plain result set.
            DbCommand cmd = db.GetStoredProcCommand("LAUREATE.laur_course_copy.GetSubTermByTerm");
            // The "str_term" name has to match the procedure's argument name.
            db.AddInParameter(cmd, "str_term", DbType.String, term);

            // OracleType.Cursor is specific to System.Data.OracleClient, so this command only
            // works against an Oracle connection.
            OracleParameter p = new OracleParameter();
            p.OracleType = OracleType.Cursor;
            // The cursor parameter name has to match the procedure's OUT argument name, or the
            // call fails.
            p.ParameterName = "subterm_ref";
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);

            return cmd;
        }

        /// <summary>
        /// Maps a database parameter name to an SubTerm class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of SubTerm class property.</returns>
        /// <exception cref="ArgumentException">Invalid database parameter name.</exception>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                // Only "Term" is known; any other name in a validation error raises
                // ArgumentException.
                case "Term":
                    return "Term";
                default:
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
