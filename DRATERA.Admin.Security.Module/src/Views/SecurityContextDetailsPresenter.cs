/*
 * Presenter for the security context details page. It passes lookups, inserts and updates on to a
 * new SecurityController. Only the lookup pushes a result back into the view. Cancel sends the
 * user back to the security context list page through the controller.
 */
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class SecurityContextDetailsPresenter : Presenter<ISecurityContextDetailsView>
    {
        private SecurityController _controller;

        public SecurityContextDetailsPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Adds no initialization of its own; the view's context is loaded only when
        /// OnGetSecurityContext is called.
        /// </summary>
        public override void OnViewInitialized()
        {
            base.OnViewInitialized();
        }

        public void OnGetSecurityContext(int ID)
        {
            View.SecurityContext = _controller.GetSecurityContext(ID);
        }

        public void OnSecurityContextInserted(SecurityContext securityContext)
        {
            _controller.CreateSecurityContext(securityContext);
        }

        public void OnSecurityContextUpdated(SecurityContext securityContext)
        {
            _controller.UpdateSecurityContext(securityContext);
        }

        /// <summary>
        /// The page name is relative, so it resolves against the current page's folder, which is
        /// the Security folder.
        /// </summary>
        public void OnCancel()
        {
            _controller.Redirect("SecurityContextList.aspx");
        }
    }
}
