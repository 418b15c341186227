using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace CALSARIX.Tests
{
    /// <summary>A cookie-keeping client of the running site (./run.sh test starts it).</summary>
    public class SiteClient : WebClient
    {
        public static readonly string SiteUrl = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
        private readonly CookieContainer _cookies = new CookieContainer();

        public Uri LastUri { get; private set; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(address);
            request.CookieContainer = _cookies;
            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            WebResponse response = base.GetWebResponse(request);
            LastUri = response.ResponseUri;
            return response;
        }

        /// <summary>Seeded administrator of the authentication stand-in (stubs/Services/authentication.xml).</summary>
        public const string AdminUser = "admin@example.com", AdminPassword = "Admin!2008";

        /// <summary>Signs in through the login page; returns the page reached (the home page when it worked).</summary>
        public string SignIn(string user, string password)
        {
            return PostBack("/Login.aspx", Get("/Login.aspx"), new Dictionary<string, string>
            {
                { "ctl00$Main$lgnLogin$UserName", user }, { "ctl00$Main$lgnLogin$Password", password }, { "ctl00$Main$lgnLogin$LoginButton", "Log In" }
            });
        }

        public string Get(string path)
        {
            return DownloadString(SiteUrl + path);
        }

        /// <summary>Posts the page's form back with its hidden fields and the given values.</summary>
        public string PostBack(string path, string page, IDictionary<string, string> values)
        {
            System.Collections.Specialized.NameValueCollection form = new System.Collections.Specialized.NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (KeyValuePair<string, string> v in values)
                form[v.Key] = v.Value;
            return System.Text.Encoding.UTF8.GetString(UploadValues(SiteUrl + path, form));
        }
    }
}
