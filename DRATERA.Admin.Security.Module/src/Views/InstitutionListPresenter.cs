/*
 * Presenter for the institution list page. It fills the view with every institution when the view
 * loads and passes deletions on to its own SecurityController.
 */
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class InstitutionListPresenter : Presenter<IInstitutionListView>
    {
        private SecurityController _controller;

        public InstitutionListPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }

        public override void OnViewLoaded()
        {
			View.Institutions = _controller.GetAllInstitutions();
        }

        public void OnInstitutionDeleted(DRATERA.Security.DataTypes.Institution institution)
        {
			_controller.DeleteInstitution(institution);
        }
    }
}
