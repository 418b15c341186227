/*
 * Builds one domain object from the data reader's current row.
 */
using System.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	public interface IDomainObjectFactory<TDomainObject>
	{
		#region Public Methods
		TDomainObject Construct(IDataReader reader);
		#endregion
	}
}
