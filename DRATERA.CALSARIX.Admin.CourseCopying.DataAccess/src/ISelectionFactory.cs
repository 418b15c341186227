/*
 * Builds a select command from an identity object and maps parameter names.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	public interface ISelectionFactory<TIdentityObject> : IDbToBusinessEntityNameMapper
	{		
		DbCommand ConstructSelectCommand(Database db, TIdentityObject idObject);
	}
}
