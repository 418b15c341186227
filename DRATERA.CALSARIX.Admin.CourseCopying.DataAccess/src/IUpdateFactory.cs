/*
 * Builds an update command for a domain object and maps parameter names.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	public interface IUpdateFactory<TDomainObject> : IDbToBusinessEntityNameMapper
	{		
		DbCommand ConstructUpdateCommand(Database db, TDomainObject domainObject);
	}
}
