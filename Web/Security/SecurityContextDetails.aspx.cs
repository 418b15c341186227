/*
 * Creates or edits one security context through its presenter. On the first request, ?id=N fetches
 * the stored context, and Fields.Copy fills the form from it. On save the form is copied into a
 * context, which the presenter inserts or updates.
 */
using System;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Creates a security context, or edits the one of ?id=N.</summary>
    public class SecurityContextDetailsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, ISecurityContextDetailsView
    {
        private SecurityContextDetailsPresenter _presenter;
        /// <summary>
        /// A blank context used for inserts; the SecurityContext setter replaces it with one
        /// fetched from the store.
        /// </summary>
        private SecurityContext _securityContext = new SecurityContext();

        [CreateNew]
        public SecurityContextDetailsPresenter Presenter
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
                // Only an edit fetches; without an id the form keeps its blank values.
                if (Request.QueryString["id"] != null)
                    _presenter.OnGetSecurityContext(int.Parse(Request.QueryString["id"]));
            }
            _presenter.OnViewLoaded();
        }

        // Shown on the first load; on a save the stored context is fetched again to take the edits.
        public SecurityContext SecurityContext
        {
            set
            {
                _securityContext = value;
                // The IsPostBack check keeps the fetch made during save from overwriting what the
                // user typed.
                if (!IsPostBack)
                    Fields.Copy(value, this, false);
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["id"] == null)
            {
                Fields.Copy(_securityContext, this, true);
                _presenter.OnSecurityContextInserted(_securityContext);
            }
            else
            {
                // Fetching first means properties with no matching control keep their stored
                // values. The copy then applies only the edited control values.
                _presenter.OnGetSecurityContext(int.Parse(Request.QueryString["id"]));
                Fields.Copy(_securityContext, this, true);
                _presenter.OnSecurityContextUpdated(_securityContext);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCancel();
        }
    }
}
