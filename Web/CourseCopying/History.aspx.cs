/*
 * Code-behind of the copy-history page. On the first request the presenter fills the batch list. A
 * batch query-string value then selects that batch and loads its history rows right away; without
 * it, rows come only when Show is clicked, for the list's selection. Both lists bind as soon as
 * they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Copy batches and the history rows of the chosen one; ?batch= (the e-mail's link) opens that batch.</summary>
    public class HistoryPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IHistory
    {
        protected DropDownList ddlBatches;
        protected GridView grdHistory;
        private HistoryPresenter _presenter;

        [CreateNew]
        public HistoryPresenter Presenter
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
                string batch = Request.QueryString["batch"];
                if (batch != null)
                {
                    // Runs after OnViewInitialized has bound the batch list. The history is loaded
                    // for the query value itself, not read back from the list's selection.
                    ddlBatches.SelectedValue = batch;
                    _presenter.OnGetCopyHistoryItems(batch);
                }
            }
            _presenter.OnViewLoaded();
        }

        public IList<Batch> Batches
        {
            set
            {
                ddlBatches.DataSource = value;
                ddlBatches.DataBind();
            }
        }

        public IList<CopyHistory> CopyHistoryItems
        {
            set
            {
                grdHistory.DataSource = value;
                grdHistory.DataBind();
            }
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {
            _presenter.OnGetCopyHistoryItems(ddlBatches.SelectedValue);
        }
    }
}
