/*
 * Lists the roles of one security context in a grid that is bound at PreRender. A row command
 * deletes the role with that ID and then reloads the list. The new-role link carries the context
 * id.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Lists the roles of the security context ?securitycontextid=N; deletes one; links to its details.</summary>
    public class RoleListPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IRoleListView
    {
        protected GridView grdRoles;
        protected HyperLink lnkNew;
        private RoleListPresenter _presenter;

        [CreateNew]
        public RoleListPresenter Presenter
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
            // Rebuilt on every request from the query string, so the details page opens in the
            // same context.
            lnkNew.NavigateUrl = "RoleDetails.aspx?securitycontextid=" + SecurityContextID;
        }

        public int SecurityContextID
        {
            // int.Parse throws when securitycontextid is missing or not numeric; postbacks keep
            // the query string.
            get { return int.Parse(Request.QueryString["securitycontextid"]); }
        }

        // Bound at PreRender, so that a delete (raised after the load) shows in the list.
        public IList<Role> Roles
        {
            set { grdRoles.DataSource = value; }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            grdRoles.DataBind();
        }

        protected void grdRoles_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            Role role = new Role();
            // Every row command is treated as a delete, with the command argument as the role's
            // ID.
            role.ID = int.Parse((string)e.CommandArgument);
            _presenter.OnRoleDeleted(role);
            // Reloading after the delete gives the PreRender bind the list without the deleted
            // role.
            _presenter.OnViewLoaded();
        }
    }
}
