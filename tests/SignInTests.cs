using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using Xunit;

namespace CALSARIX.Tests
{
    public class SignInTests
    {
        [Fact]
        public void MembershipProviderSignsInSeededUserAndRefusesWrongPassword()
        {
            SiteClient client = new SiteClient();
            Assert.Contains("Your login attempt was not successful", client.SignIn(SiteClient.AdminUser, "wrong"));
            Assert.Contains("Welcome to CALSARIX Admin", client.SignIn(SiteClient.AdminUser, SiteClient.AdminPassword));
        }

        [Fact]
        public void AnonymousGoesToLoginSignedInGetsHomeUntilSignOut()
        {
            SiteClient client = new SiteClient();
            client.Get("/Default.aspx");
            Assert.Equal("/Login.aspx", client.LastUri.AbsolutePath);
            string home = client.SignIn("copier@example.com", "Copier!2008");
            Assert.Equal("/Default.aspx", client.LastUri.AbsolutePath);

            client.PostBack("/Default.aspx", home, new Dictionary<string, string> { { "__EVENTTARGET", Regex.Match(home, @"__doPostBack\(&#39;(ctl00\$lgsStatus\$\w+)").Groups[1].Value } });
            Assert.Equal("/Login.aspx", client.LastUri.AbsolutePath);
            client.Get("/Default.aspx");
            Assert.Equal("/Login.aspx", client.LastUri.AbsolutePath);
        }

        // The providers as the site configures them (Web/web.config), for the signed-in user (roles cached with
        // the user) and for another user (asked of the role service).
        [Fact]
        public void RoleProviderReturnsTheUsersRoles()
        {
            string config = "/tmp/authtest/web.config";
            AppDomain domain = AppDomain.CreateDomain("web", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                RolesProbe probe = (RolesProbe)domain.CreateInstanceAndUnwrap(typeof(RolesProbe).Assembly.FullName, typeof(RolesProbe).FullName);
                Assert.Equal(new[] { "CourseCopier" }, probe.GetRolesForUser("copier@example.com", "copier@example.com"));
                Assert.Equal(new[] { "CourseCopier" }, probe.GetRolesForUser(SiteClient.AdminUser, "copier@example.com"));
                Assert.Equal(3, probe.GetRolesForUser(SiteClient.AdminUser, SiteClient.AdminUser).Length);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class RolesProbe : MarshalByRefObject
    {
        public string[] GetRolesForUser(string signedIn, string user)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Default.aspx", ""), new HttpResponse(TextWriter.Null));
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity(signedIn), null);
            return Roles.GetRolesForUser(user);
        }
    }
}
