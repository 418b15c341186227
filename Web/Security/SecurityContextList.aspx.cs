/*
 * Shows every security context in a grid that is bound at PreRender. A row command deletes the
 * context whose ID it carries, then reloads the list through the presenter so the bind leaves out
 * the deleted row.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Lists the security contexts; deletes one; links to its details, roles and actions.</summary>
    public class SecurityContextListPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, ISecurityContextListView
    {
        protected GridView grdSecurityContexts;
        private SecurityContextListPresenter _presenter;

        [CreateNew]
        public SecurityContextListPresenter Presenter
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

        // Bound at PreRender, so that a delete (raised after the load) shows in the list.
        public IList<SecurityContext> SecurityContexts
        {
            set { grdSecurityContexts.DataSource = value; }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            grdSecurityContexts.DataBind();
        }

        protected void grdSecurityContexts_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Only ID is set on the context passed to the delete, and every row command is handled
            // as a delete.
            SecurityContext securityContext = new SecurityContext();
            securityContext.ID = int.Parse((string)e.CommandArgument);
            _presenter.OnSecurityContextDeleted(securityContext);
            // Page_Load's OnViewLoaded ran before this event, so it is called again to reload the
            // list after the delete.
            _presenter.OnViewLoaded();
        }
    }
}
