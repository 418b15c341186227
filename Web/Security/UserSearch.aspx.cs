/*
 * Searches users a page at a time and edits their security identities. Search and paging keep the
 * first row in view state and pass it to the presenter with the page size. Choosing a user stores
 * its ID and loads its identities. Choosing an identity stores its security context and copies it
 * into the edit panel. Update, reset and change work on that stored pair.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>
    /// Finds users a page at a time; shows a user's identities and changes one (identity, password reset or change);
    /// creates a user with an identity in each security context given a user name.
    /// </summary>
    public class UserSearchPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IUserSearchView
    {
        /// <summary>
        /// Rows per search page; paging moves FirstRow by this amount.
        /// </summary>
        private const int PageSize = 5;
        protected GridView grdUsers, grdIdentities;
        protected Label lblTotal, lblResult;
        protected Button btnPrevious, btnNext;
        protected Panel pnlIdentity;
        protected TextBox txtUserName, txtSystemUserID, txtHint, txtHintAnswer, txtOldPassword, txtNewPassword, txtNewFirstName, txtNewLastName, txtNewEmail;
        protected CheckBox chkActiveStatus, chkIsLockedOut;
        protected DropDownList ddlInstitution;
        protected Repeater rptSecurityContexts;
        private UserSearchPresenter _presenter;
        /// <summary>
        /// Kept only for the current request, and set only when the Identities setter runs.
        /// </summary>
        private IList<Identity> _identities;

        [CreateNew]
        public UserSearchPresenter Presenter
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
                // The institution list and the security context rows are bound once, on the first
                // request; view state keeps them on postbacks.
                ddlInstitution.DataSource = _presenter.GetAllInstitutions();
                ddlInstitution.DataBind();
                rptSecurityContexts.DataSource = _presenter.GetAllSecurityContexts();
                rptSecurityContexts.DataBind();
            }
            _presenter.OnViewLoaded();
        }

        public IList<User> Users
        {
            set
            {
                grdUsers.DataSource = value;
                grdUsers.DataBind();
            }
        }

        public IList<Identity> Identities
        {
            set
            {
                _identities = value;
                grdIdentities.DataSource = value;
                grdIdentities.DataBind();
            }
        }

        public int TotalUsersCount
        {
            set
            {
                lblTotal.Text = value + " users";
                btnPrevious.Enabled = FirstRow > 0;
                // Uses FirstRow as it is when the count is set. With FirstRow 5 and a total of 12,
                // both buttons are enabled (5 > 0, 10 < 12). With FirstRow 10, Next is disabled
                // (15 < 12 is false).
                btnNext.Enabled = FirstRow + PageSize < value;
            }
        }

        private int FirstRow
        {
            // Zero until a search or page step stores a value.
            get { return (int?)ViewState["FirstRow"] ?? 0; }
            set { ViewState["FirstRow"] = value; }
        }

        private int UserID
        {
            // The cast throws if no user row has been chosen yet, so identity actions need a user
            // picked first.
            get { return (int)ViewState["UserID"]; }
            set { ViewState["UserID"] = value; }
        }

        // The security context of the identity being changed.
        private int SystemID
        {
            // The cast throws until an identity row has been chosen.
            get { return (int)ViewState["SystemID"]; }
            set { ViewState["SystemID"] = value; }
        }

        // The presenter's page index goes to the service as its StartRowIndex: the page's first row.
        private void Search()
        {
            UserSearchCriteria criteria = new UserSearchCriteria();
            // The criteria come from the controls named after UserSearchCriteria's properties; the
            // search and the identity panel both use txtUserName.
            Fields.Copy(criteria, this, true);
            _presenter.OnSelecting(criteria, FirstRow, PageSize);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts again at the first row.
            FirstRow = 0;
            Search();
        }

        protected void btnPage_Click(object sender, EventArgs e)
        {
            // Math.Max stops Previous below zero: from FirstRow 3, Previous gives max(0, -2) = 0.
            FirstRow = Math.Max(0, FirstRow + (sender == btnNext ? PageSize : -PageSize));
            Search();
        }

        protected void grdUsers_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            UserID = int.Parse((string)e.CommandArgument);
            _presenter.OnDetailSelecting(UserID);
            // Hides the edit panel, since the identity shown there may belong to the user chosen
            // before.
            pnlIdentity.Visible = false;
        }

        protected void grdIdentities_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            SystemID = int.Parse((string)e.CommandArgument);
            // _identities is not kept across requests, so the identities are loaded again before
            // the loop reads them.
            _presenter.OnDetailSelecting(UserID);
            foreach (Identity identity in _identities)
                if (identity.SecurityContextId == SystemID)
                {
                    Fields.Copy(identity, this, false);
                    // An identity without an institution selects the value "0".
                    ddlInstitution.SelectedValue = identity.Institution == null ? "0" : identity.Institution.ID.ToString();
                }
            pnlIdentity.Visible = true;
        }

        private Institution SelectedInstitution()
        {
            Institution institution = new Institution();
            institution.ID = int.Parse(ddlInstitution.SelectedValue);
            return institution;
        }

        protected void btnUpdateIdentity_Click(object sender, EventArgs e)
        {
            // int.Parse throws on an empty or non-numeric system user id before the presenter is
            // called. The signed-in user's name is the last argument.
            bool updated = _presenter.UpdateSecurityIdentity(SelectedInstitution(), UserID, int.Parse(txtSystemUserID.Text), SystemID, chkActiveStatus.Checked,
                txtHint.Text, txtHintAnswer.Text, chkIsLockedOut.Checked, txtUserName.Text, User.Identity.Name);
            lblResult.Text = updated ? "The identity was updated." : "The identity was not updated.";
            // Reloads the identities so the grid shows the result of the update.
            _presenter.OnDetailSelecting(UserID);
        }

        protected void btnResetPassword_Click(object sender, EventArgs e)
        {
            // Uses the user name in the panel and the security context of the chosen identity.
            lblResult.Text = _presenter.ResetPassword(SelectedInstitution(), txtUserName.Text, SystemID) ? "The password was reset." : "The password was not reset.";
        }

        protected void btnChangePassword_Click(object sender, EventArgs e)
        {
            lblResult.Text = _presenter.UpdatePassword(txtUserName.Text, txtNewPassword.Text, txtOldPassword.Text, SystemID) ? "The password was changed." : "The password was not changed.";
        }

        protected void btnCreateUser_Click(object sender, EventArgs e)
        {
            User user = new User();
            user.FirstName = txtNewFirstName.Text;
            user.LastName = txtNewLastName.Text;
            user.Email = txtNewEmail.Text;
            foreach (RepeaterItem item in rptSecurityContexts.Items)
            {
                Identity identity = new Identity();
                identity.UserName = ((TextBox)item.FindControl("txtUserName")).Text;
                identity.Password = ((TextBox)item.FindControl("txtPassword")).Text;
                // The system user id is parsed for every row, even one left without a user name,
                // so each row needs a whole number there.
                identity.SystemUserID = int.Parse(((TextBox)item.FindControl("txtSystemUserID")).Text);
                // The hidden field holds the row's security context id, from the list bound on the
                // first request.
                identity.SecurityContextId = int.Parse(((HiddenField)item.FindControl("hidID")).Value);
                // Rows with an empty user name add no identity, so a user can be created in only
                // some contexts.
                if (identity.UserName.Length > 0)
                    user.Identities.Add(identity);
            }
            // The presenter's result items are shown joined by commas.
            lblResult.Text = "New user: " + String.Join(", ", _presenter.CreateUser(user).ToArray());
        }
    }
}
