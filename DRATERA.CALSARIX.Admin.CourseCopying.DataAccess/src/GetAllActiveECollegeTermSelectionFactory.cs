using System;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Globalization;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{    
    /// <summary>
    /// GetAllActiveECollegeTermSelectionFactory.
    /// </summary>
    internal class GetAllActiveECollegeTermSelectionFactory : ISelectionFactory<NullableIdentity>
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
            // This call takes no input, so the identity argument exists only to fit the
            // ISelectionFactory signature.
            return db.GetStoredProcCommand("dbo.GetAllActiveECollegeTerm");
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
            // With no parameters to map, every name is rejected with ArgumentException.
            throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
        }
    }
}
