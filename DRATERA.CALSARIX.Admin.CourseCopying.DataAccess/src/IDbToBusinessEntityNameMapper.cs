/*
 * Translates a database parameter name into a business-entity property name.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
	public interface IDbToBusinessEntityNameMapper
	{
		string MapDbParameterToBusinessEntityProperty(string dbParameter);
	}
}
