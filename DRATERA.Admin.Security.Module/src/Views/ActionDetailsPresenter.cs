using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;

namespace DRATERA.Admin.Security.Module.Views
{
    /// <summary>
    /// Contains the presentation logic for a Action Details form.
    /// </summary>
    public class ActionDetailsPresenter : Presenter<IActionDetailsView>
    {
        /// <summary>
        /// The controller is created fresh for this presenter through the CreateNew attribute, so
        /// it is not shared with other presenters.
        /// </summary>
        private SecurityController _controller = null;

        /// <summary>
        /// Creates the presenter with the controller it delegates to.
        /// </summary>
        /// <param name="controller">The controller used by this Presenter.</param>
        public ActionDetailsPresenter([CreateNew] SecurityController controller)
        {
            _controller = controller;
        }

        public override void OnViewInitialized()
        {
            base.OnViewInitialized();
        }

        // Raised when the screen requires a Action with id
        public void OnGetAction(int ID)
        {
            // Get the Action with the given ID
            View.Action = _controller.GetAction(ID);
        }

        // Called when the user is creating an action.
        public void OnActionInserted(DRATERA.Security.DataTypes.Action action)
        {
            // The view supplies the security context, so a new action always belongs to the
            // context the screen was opened for.
            action.SecurityContextID = View.SecurityContextID;
            // CreateAction stamps the operator and redirects to the action list, so nothing after
            // this call runs normally.
            _controller.CreateAction(action);
        }

        // Called when the user is updating an existing action.
        public void OnActionUpdated(DRATERA.Security.DataTypes.Action action)
        {
            // The action keeps the SecurityContextID it was loaded with; the controller uses it to
            // build the redirect.
            _controller.UpdateAction(action);
        }

        // Called when the user hits Cancel on the screen.
        public void OnCancel()
        {
            // Redirect to the list of actions.
            _controller.Redirect(string.Format( Constants.URLS.ActionList , View.SecurityContextID));

        }
    }
}
