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
    /// GetMasterCourseBannerCourseByMasterCourseIDSelectionFactory.
    /// </summary>
    internal class GetMasterCourseBannerCourseByMasterCourseIDSelectionFactory : ISelectionFactory<int>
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
            // The "MasterCourseID" parameter uses Pascal case here, while other factories pass
            // "masterCourseID".
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.GetMasterCourseBannerCourseByMasterCourseID");
            db.AddInParameter(dbCommand, "MasterCourseID", DbType.Int32, masterCourseID);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>mapped business entity property name as string.</returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // The case label must match the parameter name exactly, including case, or validation
            // errors hit the default branch.
            switch (dbParameter)
            {
                case "MasterCourseID":
                    return "MasterCourseID";
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }

        #endregion
    }
}
