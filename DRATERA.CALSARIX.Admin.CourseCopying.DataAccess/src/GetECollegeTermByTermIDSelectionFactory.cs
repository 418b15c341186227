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
    /// GetECollegeTermByTermIDSelectionFactory.
    /// </summary>
    internal class GetECollegeTermByTermIDSelectionFactory : ISelectionFactory<int>
    {
        /// <summary>
        /// Constructs the select command for int.
        /// </summary>
        /// <param name="db">The Oracle DAAB Databse.</param>
        /// <param name="termID">The termID.</param>
        /// <returns>DbCommand.</returns>
        public DbCommand ConstructSelectCommand(Database db, int termID)
        {
            // The term is passed as a 32-bit integer under the name "termID".
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.GetECollegeTermByTermID");
            db.AddInParameter(dbCommand, "termID", DbType.Int32, termID);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>mapped business entity property name as string.</returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Only "termID" maps; any other name throws ArgumentException.
            switch (dbParameter)
            {
                case "termID":
                    return "termID";
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }
    }
}
