using System;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Implements ISelectionFactory for Select options in ECollegeTerm
    /// </summary>
    internal class GetAllFromECollegeTermSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs GetAllFromECollegeTerm procedure call.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <param name="nullableIdentity">A dummy parameter just to match the Select function prototype.</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            // The NullableIdentity argument is not used; the procedure takes no parameters.
            return db.GetStoredProcCommand("dbo.GetAllFromECollegeTerm");
        }

        /// <summary>
        /// Maps a database parameter name to an GetAllFromECollegeTerm class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of GetAllFromECollegeTerm class property.</returns>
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
