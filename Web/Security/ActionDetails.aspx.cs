/*
 * Shows and saves one security action through its presenter. On the first request an existing
 * action (?id=N) is fetched, and Fields.Copy puts its properties into the form's txt and chk
 * controls. On save the control values are copied into an action, which the presenter inserts or
 * updates.
 */
using System;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Action = DRATERA.Security.DataTypes.Action;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Creates an action in the security context ?securitycontextid=N, or edits the action of &amp;id=M.</summary>
    public class ActionDetailsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IActionDetailsView
    {
        private ActionDetailsPresenter _presenter;
        /// <summary>
        /// Starts as a blank action, which is what a new action is filled from. The Action setter
        /// replaces it when an action is fetched.
        /// </summary>
        private Action _action = new Action();

        [CreateNew]
        public ActionDetailsPresenter Presenter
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
                if (Request.QueryString["id"] != null)
                    _presenter.OnGetAction(int.Parse(Request.QueryString["id"]));
            }
            _presenter.OnViewLoaded();
        }

        public int SecurityContextID
        {
            // int.Parse throws when securitycontextid is missing or not numeric.
            get { return int.Parse(Request.QueryString["securitycontextid"]); }
        }

        // Shown on the first load; on a save the stored action is fetched again to take the edits.
        public Action Action
        {
            set
            {
                _action = value;
                // On a postback the setter only stores the action, so the fetch during save leaves
                // the user's typed values in the controls.
                if (!IsPostBack)
                    Fields.Copy(value, this, false);
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["id"] == null)
            {
                Fields.Copy(_action, this, true);
                _presenter.OnActionInserted(_action);
            }
            else
            {
                // The fetch must come before the copy. The copy then writes the edited control
                // values over the stored action, and properties with no matching control keep
                // their stored values.
                _presenter.OnGetAction(int.Parse(Request.QueryString["id"]));
                Fields.Copy(_action, this, true);
                _presenter.OnActionUpdated(_action);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCancel();
        }
    }
}
