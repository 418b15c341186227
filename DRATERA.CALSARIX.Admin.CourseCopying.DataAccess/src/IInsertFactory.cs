/*
 * Builds an insert command; SetNewID then reads the generated key back from the executed command.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    public interface IInsertFactory<TDomainObject> : IDbToBusinessEntityNameMapper
    {
        DbCommand ConstructInsertCommand(Database db, TDomainObject domainObj);
        void SetNewID(Database db, DbCommand command, TDomainObject domainObj);
    }
}
