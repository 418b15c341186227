/*
 * Shows every institution in a grid that is bound at PreRender. A row command deletes the
 * institution whose ID is its argument, then reloads the list through the presenter before the
 * bind.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.Admin.Security.Module.Views;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>Lists the institutions; deletes one; links to its details.</summary>
    public class InstitutionListPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IInstitutionListView
    {
        protected GridView grdInstitutions;
        private InstitutionListPresenter _presenter;

        [CreateNew]
        public InstitutionListPresenter Presenter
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
        public IList<Institution> Institutions
        {
            set { grdInstitutions.DataSource = value; }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            grdInstitutions.DataBind();
        }

        protected void grdInstitutions_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            Institution institution = new Institution();
            // Only the ID is set on the institution handed to the delete, and every row command is
            // treated as a delete.
            institution.ID = int.Parse((string)e.CommandArgument);
            _presenter.OnInstitutionDeleted(institution);
            // Reloads after the delete, because Page_Load's OnViewLoaded ran before this event.
            _presenter.OnViewLoaded();
        }
    }
}
