/*
 * Builds a delete command for an identity object and maps parameter names.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    public interface IDeleteFactory<TIdentityObject> : IDbToBusinessEntityNameMapper
    {
        DbCommand ConstructDeleteCommand(Database db, TIdentityObject identity);
    }
}
