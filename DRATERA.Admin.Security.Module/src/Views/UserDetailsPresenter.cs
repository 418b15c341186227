using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;

namespace DRATERA.Admin.Security.Module.Views
{
    /// <summary>
    /// Contains the presentation logic for a User Details form.
    /// </summary>
    public class UserDetailsPresenter : Presenter<IUserDetailsView>
    {
        private SecurityController _controller = null;

        /// <summary>
        /// Creates the presenter with the controller it delegates to.
        /// </summary>
        /// <param name="controller">The controller used by this Presenter.</param>
        public UserDetailsPresenter([CreateNew] SecurityController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Loads the user on first view; the view's ID picks the user.
        /// </summary>
        public override void OnViewInitialized()
        {
            DRATERA.Security.DataTypes.User user = _controller.GetUser(this.View.ID);
            // When no user comes back, the view keeps whatever User and Identities it already had.
            if (user != null)
            {
                this.View.User = user;
                this.View.Identities = user.Identities;
            }
        }

        // Called when the user hits Cancel on the screen.
        public void OnCancel()
        {
            // Redirect to the user search.
            _controller.Redirect(Constants.URLS.UserSearch);

        }
    }
}
