/*
 * Empty view contract for the messages module's default page.
 */
namespace DRATERA.CALSARIX.Admin.Messages.Views
{
    public interface IDefaultView
    {
    }
}
