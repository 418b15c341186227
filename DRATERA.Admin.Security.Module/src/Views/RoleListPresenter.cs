/*
 * Presenter for the role list page. It loads roles for the view's SecurityContextID when the view
 * loads and passes deletions on to the controller.
 */
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class RoleListPresenter : Presenter<IRoleListView>
    {
        private SecurityController _controller;

        public RoleListPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }

        public override void OnViewLoaded()
        {
			View.Roles = _controller.GetAllRoles(View.SecurityContextID);
        }

        public void OnRoleDeleted(DRATERA.Security.DataTypes.Role role)
        {
			_controller.DeleteRole(role);
        }
    }
}
