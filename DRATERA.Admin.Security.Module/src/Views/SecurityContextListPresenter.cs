/*
 * Presenter for the security context list page. It gives the view every security context when the
 * view loads and passes each deletion on to its own SecurityController.
 */
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class SecurityContextListPresenter : Presenter<ISecurityContextListView>
    {
        private SecurityController _controller;

        public SecurityContextListPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }

        public override void OnViewLoaded()
        {
			View.SecurityContexts = _controller.GetAllSecurityContexts();
        }

        public void OnSecurityContextDeleted(DRATERA.Security.DataTypes.SecurityContext securityContext)
        {
			_controller.DeleteSecurityContext(securityContext);
        }
    }
}
