/*
 * Builds the call that fetches one copy-history record by its ID, passing the ID as the Int32
 * input copyHistoryID. The mapper translates only that same name, so a validation error the
 * database reports for copyHistoryID comes back under the identical name, and anything else
 * throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	internal class GetCopyHistoryByCopyHistoryIDSelectionFactory : ISelectionFactory<int>, IDbToBusinessEntityNameMapper
	{
        #region ISelectionFactory<int> Members

        public DbCommand ConstructSelectCommand(Database db, int copyHistoryID)
        {
            DbCommand command = db.GetStoredProcCommand("dbo.GetCopyHistoryByCopyHistoryID");
            // Zero or a negative ID is passed through unchecked; what matches is up to the
            // procedure.
            db.AddInParameter(command, "copyHistoryID", DbType.Int32, copyHistoryID);

            return command;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "copyHistoryID": return "copyHistoryID";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion

	}
}
