using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace DRATERA.CALSARIX.Admin.Web
{
    /// <summary>Home page; with ?url= it shows that page inside the shell (the Class Search node).</summary>
    public class DefaultPage : Microsoft.Practices.CompositeWeb.Web.UI.Page
    {
        protected Panel pnlHome;
        protected Panel pnlFrame;
        protected HtmlGenericControl frmPage;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only web pages: a javascript: URL would run inside the site.
            Uri url;
            if (Uri.TryCreate(Request.QueryString["url"], UriKind.Absolute, out url) && (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps))
            {
                frmPage.Attributes["src"] = url.AbsoluteUri;
                pnlFrame.Visible = true;
                pnlHome.Visible = false;
            }
        }
    }
}
