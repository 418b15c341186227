/*
 * Creates or edits one institution through its presenter. On the first request, ?id=N fetches the
 * stored institution, and Fields.Copy moves its properties into the form's controls. On save the
 * controls are copied into an institution, which the presenter inserts or updates.
 */
using System;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Creates an institution, or edits the one of ?id=N.</summary>
    public class InstitutionDetailsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IInstitutionDetailsView
    {
        private InstitutionDetailsPresenter _presenter;
        /// <summary>
        /// Starts as a blank institution, which is what an insert is filled from. The Institution
        /// setter replaces it whenever one is fetched.
        /// </summary>
        private Institution _institution = new Institution();

        [CreateNew]
        public InstitutionDetailsPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                _presenter.OnViewInitialized();
                // Without an id, the form keeps whatever blank values the controls start with.
                if (Request.QueryString["id"] != null)
                    _presenter.OnGetInstitution(int.Parse(Request.QueryString["id"]));
            }
            _presenter.OnViewLoaded();
        }

        // Shown on the first load; on a save the stored institution is fetched again to take the edits.
        public Institution Institution
        {
            set
            {
                _institution = value;
                // The IsPostBack check stops the fetch made during save from overwriting what the
                // user typed.
                if (!IsPostBack)
                    Fields.Copy(value, this, false);
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["id"] == null)
            {
                Fields.Copy(_institution, this, true);
                _presenter.OnInstitutionInserted(_institution);
            }
            else
            {
                // Fetching first keeps every property with no matching control at its stored
                // value. The copy afterwards writes only the edited control values.
                _presenter.OnGetInstitution(int.Parse(Request.QueryString["id"]));
                Fields.Copy(_institution, this, true);
                _presenter.OnInstitutionUpdated(_institution);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCancel();
        }
    }
}
