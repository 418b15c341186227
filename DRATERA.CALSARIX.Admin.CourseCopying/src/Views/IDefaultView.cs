/*
 * Empty view contract for the course copying module's default page.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public interface IDefaultView
    {
    }
}
