using System;
using System.Collections.Generic;
using DRATERA.CALSARIX.Web.UI.WebControls;
using DRATERA.FoundationModules.ProgramContent.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Web.Examples
{
    /// <summary>Example of the program content controls (017): two groups of SSO links built from content items.</summary>
    public class ProgramContentPage : Microsoft.Practices.CompositeWeb.Web.UI.Page
    {
        protected ProgramContentPanel pnlContent;

        // The groups are loaded in Init, as dynamic controls must be to keep their view state.
        protected void Page_Init(object sender, EventArgs e)
        {
            pnlContent.Build("~/Examples/ProgramContent.ascx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            pnlContent.GroupContent = new Dictionary<string, List<ContentItem>>
            {
                { "Courses", new List<ContentItem> { Link("ECollege", "Login", "My courses", "course=ENG101"), Link("ECollege", "Grades", "My grades", "term=2024FA") } },
                { "Library", new List<ContentItem> { Link("Library", "Search", "Library search", "q=art & history") } }
            };
        }

        private static ContentItem Link(string type, string action, string text, string query)
        {
            string[] kv = query.Split('=');
            return new ContentItem { Link = "<cc:SSOHyperLink runat='server' SSORequestType='" + type + "' SSOAction='" + action + "' PartnerId='2' Text='" + text
                + "'><cc:QueryStringItem Key='" + kv[0] + "' Value='" + kv[1] + "' /></cc:SSOHyperLink>" };
        }
    }
}
