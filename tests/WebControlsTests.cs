/*
 * Checks an example page whose panel groups SSO links under headings, and that its links come out
 * the same after a postback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace CALSARIX.Tests
{
    public class WebControlsTests
    {
        private const string Example = "/Examples/ProgramContent.aspx";

        // The group headings and the query of each SSO link, in page order.
        private static string Groups(string page)
        {
            // Each match is a heading or a link query, whichever group took part, joined with
            // spaces in page order; &amp; is turned back into &.
            return string.Join(" ", Regex.Matches(page, "<h3>(\\w+)</h3>|SSODispatcher\\.aspx\\?([^\"]+)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value + m.Groups[2].Value.Replace("&amp;", "&")));
        }

        [Fact]
        public void PanelFillsEachGroupWithItsSsoLinksThatStayTheSameAfterPostBack()
        {
            SiteClient client = new SiteClient();
            client.SignIn(SiteClient.AdminUser, SiteClient.AdminPassword);
            string page = client.Get(Example);
            string expected = "Courses ssoRequestType=ECollege&ssoAction=Login&partnerId=2&course=ENG101 ssoRequestType=ECollege&ssoAction=Grades&partnerId=2&term=2024FA"
                + " Library ssoRequestType=Library&ssoAction=Search&partnerId=2&q=art+%26+history Portal ssoRequestType=Portal&ssoAction=Home&partnerId=1&page=home";
            Assert.Equal(expected, Groups(page));
            // Posting back must rebuild every group and link the same as the first render.
            page = client.PostBack(Example, page, new Dictionary<string, string> { { "ctl00$Main$btnPostBack", "Post back" } });
            Assert.Equal(expected, Groups(page));
        }
    }
}
