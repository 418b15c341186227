/*
 * Presenter for the security landing page. It only stores a new SecurityController and adds no
 * view logic.
 */
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class DefaultViewPresenter : Presenter<IDefaultView>
    {
        private SecurityController _controller;

        public DefaultViewPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }
    }
}
