/*
 * Presenter for the eCollege terms page. Every view load fills the view with all terms from the
 * controller. Single terms are fetched by ID, and inserts and updates are saved through the
 * controller and then redirect to Terms.aspx.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DRATERA.CALSARIX.Admin.CourseCopying;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class TermsPresenter : Presenter<ITerms>
    {
        CourseCopyingController _controller;

        public TermsPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Runs on each load rather than at initialization, so the term list is re-read from the
        /// controller every time.
        /// </summary>
        public override void OnViewLoaded()
        {
            View.ECollegeTerms = _controller.GetAllECollegeTerms();
        }

        public override void OnViewInitialized()
        {
        }

        public void OnGetECollegeTerm(int termID)
        {
            // Sets the single-term property from the controller's lookup for this ID.
            View.ecollegeTerm = _controller.GetECollegeTerm(termID);
        }

        public void OnInsertECollegeTerm( DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities.ECollegeTerm ecollegeTerm )
        {
            _controller.InsertECollegeTerm(ecollegeTerm);
            // The redirect comes only after the save, so the reloaded page's term list is read
            // after the insert.
            _controller.Redirect("Terms.aspx");
        }

        public void OnUpdateECollegeTerm(DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities.ECollegeTerm ecollegeTerm)
        {
            _controller.UpdateECollegeTerm(ecollegeTerm);
            // Same save-then-redirect order as insert.
            _controller.Redirect("Terms.aspx");
        }
    }
}
