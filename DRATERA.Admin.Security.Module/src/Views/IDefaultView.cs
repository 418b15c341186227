namespace DRATERA.Admin.Security.Module.Views
{
    /// <summary>
    /// View contract for the module's default page; it has no members.
    /// </summary>
    public interface IDefaultView
    {
    }
}
