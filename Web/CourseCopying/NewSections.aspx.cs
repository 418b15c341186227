/*
 * Code-behind of the new-sections step. The presenter supplies courses, each carrying its new
 * sections. The setter keeps the course list in Session["NewCourses"] and flattens all their
 * sections into one grid source, one row per section. The presenter reads the grid through
 * INewSections.SectionsGrid, and the Copy button calls OnCopyNewSections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;
using Telerik.Web.UI;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Sections added in Banner to courses already copied, one row each; Copy runs them.</summary>
    public class NewSectionsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, INewSections
    {
        protected RadGrid SectionsGrid;
        private NewSectionsPresenter _presenter;

        [CreateNew]
        public NewSectionsPresenter Presenter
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

        public List<Course> NewSections
        {
            set
            {
                Session["NewCourses"] = value;
                // Flattens across courses, e.g. two courses with 2 and 3 sections give 5 rows; the
                // source is assigned without calling DataBind.
                SectionsGrid.DataSource = value.SelectMany(c => c.Sections).ToList();
            }
        }

        RadGrid INewSections.SectionsGrid
        {
            get { return SectionsGrid; }
        }

        protected void btnCopy_Click(object sender, EventArgs e)
        {
            _presenter.OnCopyNewSections();
        }
    }
}
