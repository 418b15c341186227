using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;

namespace DRATERA.Admin.Security.Module.Views
{
    /// <summary>
    /// Contains the presentation logic for a Role Details form.
    /// </summary>
    public class RoleDetailsPresenter : Presenter<IRoleDetailsView>
    {
        /// <summary>
        /// The controller is created fresh for this presenter through the CreateNew attribute.
        /// </summary>
        private SecurityController _controller = null;

        /// <summary>
        /// Creates the presenter with the controller it delegates to.
        /// </summary>
        /// <param name="controller">The controller used by this Presenter.</param>
        public RoleDetailsPresenter([CreateNew] SecurityController controller)
        {
            _controller = controller;
        }

        public override void OnViewInitialized()
        {
            base.OnViewInitialized();
        }

        // Raised when the screen requires a Role with id
        public void OnGetRole(int ID)
        {
            // Get the Role with the given ID
            View.Role = _controller.GetRole(ID);
        }

        // Called when the user is creating a role.
        public void OnRoleInserted(DRATERA.Security.DataTypes.Role role)
        {
            // A new role takes its security context from the view, so it lands in the context the
            // screen was opened for.
            role.SecurityContextID = View.SecurityContextID;
            _controller.CreateRole(role);
        }

        // Called when the user is updating an existing role.
        public void OnRoleUpdated(DRATERA.Security.DataTypes.Role role)
        {
            // The role keeps the SecurityContextID it was loaded with; the controller uses it for
            // the redirect.
            _controller.UpdateRole(role);
        }

        // Called when the user hits Cancel on the screen.
        public void OnCancel()
        {
            // Redirect to the list of roles.
            _controller.Redirect(string.Format(Constants.URLS.RoleList,View.SecurityContextID));

        }
    }
}
