/*
 * Code-behind of the module's home page. The framework injects a DefaultViewPresenter via
 * CreateNew, and its setter makes this page the presenter's view. Page_Load calls
 * OnViewInitialized on the first request only and OnViewLoaded on every request.
 */
using System;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Home page of the Course Copying module.</summary>
    public class DefaultPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IDefaultView
    {
        private DefaultViewPresenter _presenter;

        [CreateNew]
        public DefaultViewPresenter Presenter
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
    }
}
