/*
 * Lists the actions of one security context in a grid. The presenter supplies the list through the
 * Actions setter, and the grid binds at PreRender. A row command deletes an action and asks for
 * the list again, so the bind sees the result.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Action = DRATERA.Security.DataTypes.Action;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Lists the actions of the security context ?securitycontextid=N; deletes one; links to its details.</summary>
    public class ActionListPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IActionListView
    {
        protected GridView grdActions;
        protected HyperLink lnkNew;
        private ActionListPresenter _presenter;

        [CreateNew]
        public ActionListPresenter Presenter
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
            // Set on every request, so the new-action link carries the same security context id
            // the list was read for.
            lnkNew.NavigateUrl = "ActionDetails.aspx?securitycontextid=" + SecurityContextID;
        }

        public int SecurityContextID
        {
            // int.Parse throws if securitycontextid is missing or not numeric, so every request,
            // postbacks included, needs it.
            get { return int.Parse(Request.QueryString["securitycontextid"]); }
        }

        // Bound at PreRender, so that a delete (raised after the load) shows in the list.
        public IList<Action> Actions
        {
            set { grdActions.DataSource = value; }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            grdActions.DataBind();
        }

        protected void grdActions_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Every row command is handled as a delete. Only the ID of the new Action is set, from
            // the command argument.
            Action action = new Action();
            action.ID = int.Parse((string)e.CommandArgument);
            _presenter.OnActionDeleted(action);
            // OnViewLoaded already ran in Page_Load before this event. It is called again after
            // the delete, and PreRender binds whatever data source is set last.
            _presenter.OnViewLoaded();
        }
    }
}
