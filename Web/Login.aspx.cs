/*
 * Code-behind of the sign-in page. It is wired to a LoginPresenter that the framework injects via
 * CreateNew and that takes this page as its view. Page_Load runs the presenter's initialization on
 * the first request only and its load step on every request.
 */
using System;
using DRATERA.CALSARIX.Admin.Shell.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web
{
    /// <summary>Sign-in page: the Login control checks the user with the membership provider (Dratera).</summary>
    public class LoginPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, ILogin
    {
        private LoginPresenter _presenter;

        [CreateNew]
        public LoginPresenter Presenter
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
