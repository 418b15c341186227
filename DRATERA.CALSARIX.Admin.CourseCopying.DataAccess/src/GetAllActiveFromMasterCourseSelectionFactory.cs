using System;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Implements ISelectionFactory for Select options in MasterCourse
    /// </summary>
    internal class GetAllActiveFromMasterCourseSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs GetAllActiveFromMasterCourse procedure call.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <param name="nullableIdentity">A dummy parameter just to match the Select function prototype.</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            // The procedure is called with no parameters; the identity argument is ignored.
            return db.GetStoredProcCommand("dbo.GetAllActiveFromMasterCourse");
        }

        /// <summary>
        /// Maps a database parameter name to an GetAllActiveFromMasterCourse class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of GetAllActiveFromMasterCourse class property.</returns>
        /// <exception cref="ArgumentException">Invalid database parameter name.</exception>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                // With no parameters to map, every name is rejected with ArgumentException.
                default:
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
