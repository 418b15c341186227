/*
 * Creates or edits one role of a security context through its presenter. On the first request,
 * ?id=M fetches the stored role, and Fields.Copy fills the form from it. On save the controls are
 * copied into a role, which the presenter inserts or updates.
 */
using System;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Creates a role in the security context ?securitycontextid=N, or edits the role of &amp;id=M.</summary>
    public class RoleDetailsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IRoleDetailsView
    {
        private RoleDetailsPresenter _presenter;
        /// <summary>
        /// A blank role is what an insert is filled from; the Role setter replaces it with a
        /// fetched role.
        /// </summary>
        private Role _role = new Role();

        [CreateNew]
        public RoleDetailsPresenter Presenter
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
                // Only an edit has an id; a new role is filled from the blank field value.
                if (Request.QueryString["id"] != null)
                    _presenter.OnGetRole(int.Parse(Request.QueryString["id"]));
            }
            _presenter.OnViewLoaded();
        }

        public int SecurityContextID
        {
            // int.Parse throws when securitycontextid is missing or not numeric.
            get { return int.Parse(Request.QueryString["securitycontextid"]); }
        }

        // Shown on the first load; on a save the stored role is fetched again to take the edits.
        public Role Role
        {
            set
            {
                _role = value;
                // On postbacks the setter only stores the role, so a fetch during save leaves the
                // typed values in place.
                if (!IsPostBack)
                    Fields.Copy(value, this, false);
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["id"] == null)
            {
                Fields.Copy(_role, this, true);
                _presenter.OnRoleInserted(_role);
            }
            else
            {
                // The fetch comes before the copy, so the edited control values land on the stored
                // role and properties with no control keep their stored values.
                _presenter.OnGetRole(int.Parse(Request.QueryString["id"]));
                Fields.Copy(_role, this, true);
                _presenter.OnRoleUpdated(_role);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCancel();
        }
    }
}
