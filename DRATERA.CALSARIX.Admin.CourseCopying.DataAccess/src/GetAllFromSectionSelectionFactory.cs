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
    /// Implements ISelectionFactory for Select options in Section
    /// </summary>
    internal class GetAllFromSectionSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs GetAllFromSection procedure call.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <param name="nullableIdentity">A nullable identity for us to use as a parameter.</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            // The rows come back only through the "section_ref" cursor added below.
            DbCommand cmd = db.GetStoredProcCommand("LAUREATE.laur_course_copy.GetAllFromSection");

            // The procedure takes no input; the NullableIdentity argument is ignored.
            OracleParameter p = new OracleParameter();
            p.OracleType = OracleType.Cursor;
            p.ParameterName = "section_ref";
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);

            return cmd;
        }

        /// <summary>
        /// Maps a database parameter name to an GetAllFromSection class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of GetAllFromSection class property.</returns>
        /// <exception cref="ArgumentException">Invalid database parameter name.</exception>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // The procedure has no input parameters, so every name is rejected with
            // ArgumentException.
            switch (dbParameter)
            {
                default:
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
