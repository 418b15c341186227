/*
 * Builds the command that lists batches. The NullableIdentity key is ignored because the procedure
 * call takes no inputs.
 */
using System;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetBatchesSelectionFactory
        : ISelectionFactory<NullableIdentity>
    {
        //Populates a Database.Command to get all Batches
        public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
        {
            return db.GetStoredProcCommand("dbo.GetBatches");
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // There are no parameters to map, so every name throws ArgumentException. A validation
            // error raised for this query therefore surfaces as that exception.
            throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
        }
    }
}
