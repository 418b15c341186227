/*
 * Code-behind of the default-mapping list. The injected DefaultMappingPresenter, linked back to
 * this page as its view, supplies the Banner courses through Courses, which binds the grid
 * immediately. Initialization runs on the first request only, and loading runs on every request.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>All Banner courses with their master course; each opens the mapping pop-up.</summary>
    public class DefaultMappingPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IDefaultMapping
    {
        protected GridView grdCourses;
        private DefaultMappingPresenter _presenter;

        [CreateNew]
        public DefaultMappingPresenter Presenter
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

        public IList<Course> Courses
        {
            set
            {
                // Each assignment binds again, so the grid shows only the last list that was set.
                grdCourses.DataSource = value;
                grdCourses.DataBind();
            }
        }
    }
}
