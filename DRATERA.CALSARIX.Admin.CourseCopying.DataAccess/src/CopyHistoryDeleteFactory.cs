using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data;
using System.Globalization;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// CopyHistory Delete Factory.
    /// </summary>
    internal class CopyHistoryDeleteFactory : IDeleteFactory<int>
    {
        /// <summary>
        /// Constructs the delete command.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="copyHistoryID">The copyHistory ID.</param>
        /// <returns>
        /// DbCommand.
        /// </returns>
        public DbCommand ConstructDeleteCommand(Database db, int copyHistoryID)
        {
            // Deletes one copy history row by its integer ID.
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.DeleteCopyHistory");
            // The name "copyHistoryID" must match both the stored procedure parameter and the
            // mapper case below.
            db.AddInParameter(dbCommand, "copyHistoryID", DbType.Int32, copyHistoryID);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>mapped business entity property name as string.</returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "copyHistoryID":
                    return "CopyHistoryID";
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }
    }
}
