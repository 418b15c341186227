/*
 * Declares a public class with no members, fields or behavior of its own.
 */
namespace DRATERA.FoundationModules.Base.Business
{
    public class BusinessEntity
    {
    }
}
