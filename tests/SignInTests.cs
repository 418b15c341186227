/*
 * Covers signing in through the login page, the redirects for anonymous and signed-in visitors,
 * signing out through the status control's postback, and the role provider built from the site's
 * own web.config in a separate AppDomain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Configuration.Provider;
using System.Text.RegularExpressions;
using System.Web.Configuration;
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

            // The sign-out control's postback target is read from the home page, where its quotes
            // are HTML-encoded as &#39;, and posted as __EVENTTARGET, as the link's script would
            // do.
            client.PostBack("/Default.aspx", home, new Dictionary<string, string> { { "__EVENTTARGET", Regex.Match(home, @"__doPostBack\(&#39;(ctl00\$lgsStatus\$\w+)").Groups[1].Value } });
            Assert.Equal("/Login.aspx", client.LastUri.AbsolutePath);
            // After sign-out the cookie no longer grants the home page.
            client.Get("/Default.aspx");
            Assert.Equal("/Login.aspx", client.LastUri.AbsolutePath);
        }

        // The role provider as Web/web.config configures it; it asks the role service for users other than the
        // signed-in one.
        [Fact]
        public void RoleProviderReturnsTheUsersRoles()
        {
            // The domain's configuration file is Web/web.config, so ConfigurationManager inside it
            // reads the site's roleManager section; the finally unloads it whatever happens.
            AppDomain domain = AppDomain.CreateDomain("web", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Web/web.config")) });
            try
            {
                // RolesProbe derives from MarshalByRefObject, so it runs inside the new domain and
                // this call gets a proxy; the returned string arrays are copied back by
                // serialization.
                RolesProbe probe = (RolesProbe)domain.CreateInstanceAndUnwrap(typeof(RolesProbe).Assembly.FullName, typeof(RolesProbe).FullName);
                Assert.Equal(new[] { "CourseCopier" }, probe.GetRolesForUser("copier@example.com"));
                // Assert.Equal compares arrays in order, so the provider must return roles in
                // exactly this order.
                Assert.Equal(new[] { "MessageAdministrator", "CourseCopier", "SecurityAdministrator" }, probe.GetRolesForUser(SiteClient.AdminUser));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class RolesProbe : MarshalByRefObject
    {
        private readonly ProviderBase _provider;

        public RolesProbe()
        {
            // Reads the default provider's entry, creates its type by name, throwing if the type
            // is not found, and initializes it with its configured name and parameters.
            RoleManagerSection section = (RoleManagerSection)ConfigurationManager.GetSection("system.web/roleManager");
            ProviderSettings settings = section.Providers[section.DefaultProvider];
            _provider = (ProviderBase)Activator.CreateInstance(Type.GetType(settings.Type, true));
            _provider.Initialize(settings.Name, settings.Parameters);
        }

        public string[] GetRolesForUser(string user)
        {
            // Called by reflection because the field is typed only as ProviderBase.
            return (string[])_provider.GetType().GetMethod("GetRolesForUser").Invoke(_provider, new object[] { user });
        }
    }
}
