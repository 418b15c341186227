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
    /// GetMasterCourseByMasterCourseIDSelectionFactory.
    /// </summary>
    internal class GetMasterCourseByMasterCourseIDSelectionFactory : ISelectionFactory<int>
    {
        #region ISelectionFactory<int> Members

        /// <summary>
        /// Constructs the select command for int.
        /// </summary>
        /// <param name="db">The Oracle DAAB Databse.</param>
        /// <param name="masterCourseID">The master course ID.</param>
        /// <returns>DbCommand.</returns>
        public DbCommand ConstructSelectCommand(Database db, int masterCourseID)
        {
            // Unlike the banner course factory, this one passes the parameter in camel case as
            // "masterCourseID".
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.GetMasterCourseByMasterCourseID");
            db.AddInParameter(dbCommand, "masterCourseID", DbType.Int32, masterCourseID);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>mapped business entity property name as string.</returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // The case label must equal the name added above; a mismatch sends database validation
            // errors to ArgumentException.
            switch (dbParameter)
            {
                case "masterCourseID":
                    return "masterCourseID";
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }

        #endregion
    }
}
