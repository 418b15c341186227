using System;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Globalization;
using System.Data;
using System.Data.OracleClient;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{    
    /// <summary>
    /// GetSchoolsSelectionFactory.
    /// </summary>
    internal class GetSchoolsSelectionFactory : ISelectionFactory<NullableIdentity>
    {
        /// <summary>
        /// Constructs the select command for NullableIdentity.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="nullableIdentity">The nullable identity.</param>
        /// <returns>
        /// DbCommand.
        /// </returns>
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            // This Oracle package procedure returns its rows through a ref cursor output parameter
            // rather than a direct result set.
            DbCommand dbCommand = db.GetStoredProcCommand("LAUREATE.laur_course_copy.GetSchools");
            // The cursor type is specific to OracleClient, so this factory needs an Oracle-backed
            // Database.
            OracleParameter outputCursor = new OracleParameter();
            outputCursor.OracleType = OracleType.Cursor;
            // "school_ref" must match the procedure's output parameter name.
            outputCursor.ParameterName = "school_ref";
            outputCursor.Direction = ParameterDirection.Output;
            dbCommand.Parameters.Add(outputCursor);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>
        /// mapped business entity property name as string.
        /// </returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // The procedure has no input parameters, so there is nothing to map.
            throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
        }
    }
}
