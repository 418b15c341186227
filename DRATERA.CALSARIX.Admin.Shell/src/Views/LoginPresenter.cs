/*
 * Presenter for the ILogin view; both lifecycle hooks are empty, so it adds no behavior.
 */
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Shell.Views
{
    public class LoginPresenter : Presenter<ILogin>
    {
        public override void OnViewLoaded()
        {

        }

        public override void OnViewInitialized()
        {

        }
    }
}
