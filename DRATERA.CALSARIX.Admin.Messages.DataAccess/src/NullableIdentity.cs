/*
 * Empty identity type for queries that take no arguments, as GetAllFromMessage uses.
 */
namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    public class NullableIdentity
    {
        public NullableIdentity()
        {
        }
    }
}
