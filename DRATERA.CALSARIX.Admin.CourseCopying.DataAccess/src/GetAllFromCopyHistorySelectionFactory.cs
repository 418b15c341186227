/*
 * Creates the parameterless call to the copy-history listing procedure; the NullableIdentity
 * argument is ignored, so every call yields the same command.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	internal class GetAllFromCopyHistorySelectionFactory: ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
	{
        #region ISelectionFactory<NullableIdentity> Members

        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            return db.GetStoredProcCommand("dbo.GetAllFromCopyHistory");
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // No parameter name maps to a property, so any name reported back by the database
            // throws ArgumentException carrying that name as the parameter name.
            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion
	}
}
