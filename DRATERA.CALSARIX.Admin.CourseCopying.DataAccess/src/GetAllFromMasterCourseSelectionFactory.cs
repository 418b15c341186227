/*
 * Builds a parameterless call to "dbo.GetAllFromMasterCourse". The NullableIdentity argument is
 * ignored, and since the mapper lists no cases, every parameter name throws ArgumentException.
 */
using System;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	class GetAllFromMasterCourseSelectionFactory : ISelectionFactory<NullableIdentity>, IDbToBusinessEntityNameMapper
	{
		#region Service Implementations
				
		public DbCommand ConstructSelectCommand(Database db, NullableIdentity nullableIdentity)
		{
			return db.GetStoredProcCommand("dbo.GetAllFromMasterCourse");
		}
		#endregion
		#region Private Methods

		public string MapDbParameterToBusinessEntityProperty(string dbParameter)
		{
			switch(dbParameter) 
			{
				default:
					throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);	
			}
		}
		#endregion
    }
}
