using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;

namespace DRATERA.Admin.Security.Module.Views
{
    /// <summary>
    /// Contains the presentation logic for a Institution Details form.
    /// </summary>
    public class InstitutionDetailsPresenter : Presenter<IInstitutionDetailsView>
    {
        /// <summary>
        /// The controller is created fresh for this presenter through the CreateNew attribute.
        /// </summary>
        private SecurityController _controller = null;

        /// <summary>
        /// Creates the presenter with the controller it delegates to.
        /// </summary>
        /// <param name="controller">The controller used by this Presenter.</param>
        public InstitutionDetailsPresenter([CreateNew] SecurityController controller)
        {
            _controller = controller;
        }

        public override void OnViewInitialized()
        {
            base.OnViewInitialized();
        }

       

        // Raised when the screen requires a Institution with id
        public void OnGetInstitution(int ID)
        {
            // Get the Institution with the given ID
            View.Institution = _controller.GetInstitution(ID);
        }

        // Called when the user is creating an institution.
        public void OnInstitutionInserted(DRATERA.Security.DataTypes.Institution institution)
        {
            // CreateInstitution stamps the operator and redirects to the institution list, ending
            // the request.
            _controller.CreateInstitution(institution);
        }

        // Called when the user is updating an existing institution.
        public void OnInstitutionUpdated(DRATERA.Security.DataTypes.Institution institution)
        {
                // UpdateInstitution stamps the operator and redirects, so nothing after this call
                // runs normally.
                _controller.UpdateInstitution(institution);
        }

        // Called when the user hits Cancel on the screen.
        public void OnCancel()
        {
            // Redirect to the list of institutions.
            _controller.Redirect(Constants.URLS.InstitutionList);

        }
    }
}
