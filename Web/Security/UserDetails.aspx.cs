/*
 * Shows one user, read-only. The presenter reads the user id from ?id=N through the explicit ID
 * member, then fills the labels through the User setter and the identities grid through the
 * Identities setter.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Shows the user of ?id=N and its identities.</summary>
    public class UserDetailsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IUserDetailsView
    {
        protected Label lblID, lblName, lblEmail, lblCreationDate;
        protected GridView grdIdentities;
        private UserDetailsPresenter _presenter;

        [CreateNew]
        public UserDetailsPresenter Presenter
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
            }
            _presenter.OnViewLoaded();
        }

        int IUserDetailsView.ID
        {
            // int.Parse throws when id is missing or not numeric, on postbacks too.
            get { return int.Parse(Request.QueryString["id"]); }
        }

        // Explicit, as Page has members of these names.
        User IUserDetailsView.User
        {
            set
            {
                lblID.Text = value.ID.ToString();
                // The two names are joined with one space; an empty first or last name leaves a
                // leading or trailing space.
                lblName.Text = value.FirstName + " " + value.LastName;
                lblEmail.Text = value.Email;
                // ToString uses the current culture's date and time format.
                lblCreationDate.Text = value.CreationDate.ToString();
            }
        }

        public List<Identity> Identities
        {
            set
            {
                grdIdentities.DataSource = value;
                // Binds at once, unlike pages that bind at PreRender.
                grdIdentities.DataBind();
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCancel();
        }
    }
}
