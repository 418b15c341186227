using System;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using System.Globalization;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// GetCopyHistoryByBatchNumberSelectionFactory.
    /// </summary>
    internal class GetCopyHistoryByBatchNumberSelectionFactory : ISelectionFactory<string>
    {
        /// <summary>
        /// Constructs the select command for string.
        /// </summary>
        /// <param name="db">The Oracle DAAB Databse.</param>
        /// <param name="batchNumber">The batch number.</param>
        /// <returns>DbCommand.</returns>
        public DbCommand ConstructSelectCommand(Database db, string batchNumber)
        {
            // The procedure name carries its schema prefix and must match the name on the server
            // exactly.
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.GetCopyHistoryByBatch");
            // The parameter name here must stay equal to the case label in the mapper below,
            // because database validation errors report this name.
            db.AddInParameter(dbCommand, "BatchNumber", DbType.String, batchNumber);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>mapped business entity property name as string.</returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Turns a parameter name reported by a database validation error into a property name.
            // Any name not listed throws ArgumentException.
            switch (dbParameter)
            {
                case "BatchNumber":
                    return "BatchNumber";
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }
    }
}
