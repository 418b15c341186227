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
            string url = Request.QueryString["url"];
            if (!String.IsNullOrEmpty(url))
            {
                frmPage.Attributes["src"] = url;
                pnlFrame.Visible = true;
                pnlHome.Visible = false;
            }
        }
    }
}
