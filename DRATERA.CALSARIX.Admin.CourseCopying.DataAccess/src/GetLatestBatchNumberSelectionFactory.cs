using System;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// GetLatestBatchNumberSelectionFactory.
    /// </summary>
    internal class GetLatestBatchNumberSelectionFactory : ISelectionFactory<NullableIdentity>
    {
        #region ISelectionFactory<NullableIdentity> Members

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
            // This procedure takes no parameters, and the NullableIdentity argument is never read.
            return db.GetStoredProcCommand("dbo.GetLatestBatchNumber");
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
            // With no parameters, no database parameter name is ever valid here, so every call
            // throws.
            throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
        }

        #endregion        
    }
}
