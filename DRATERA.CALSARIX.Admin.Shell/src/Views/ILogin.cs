/*
 * Empty view contract for the shell's login page.
 */
namespace DRATERA.CALSARIX.Admin.Shell.Views
{
    public interface ILogin
    {
    }
}
