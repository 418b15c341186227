/*
 * Checks the shell's menu and the home page that frames an outside address, then the Utilities
 * module's service loaded alone in-process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using DRATERA.FoundationModules.Utilities;
using Microsoft.Practices.CompositeWeb;
using Xunit;

namespace CALSARIX.Tests
{
    public class ShellTests
    {
        [Fact]
        public void HomePageShowsMenuWithHomeAndEncodedClassSearch()
        {
            SiteClient client = new SiteClient();
            client.SignIn(SiteClient.AdminUser, SiteClient.AdminPassword);
            string page = client.Get("/Default.aspx");
            Assert.Contains(">Home</a>", page);
            Assert.Contains(">Class Search</a>", page);
            // The menu links to the home page with the target address URL-encoded in its url query
            // parameter.
            Assert.Contains("href=\"/Default.aspx?url=" + HttpUtility.UrlEncode("http://127.0.0.1:8080/ClassSchedule/index.html") + "\"", page);
        }

        [Fact]
        public void ClassSearchShowsTheSchedulePageInsideTheShell()
        {
            string url = "http://127.0.0.1:8080/ClassSchedule/index.html";
            SiteClient client = new SiteClient();
            client.SignIn(SiteClient.AdminUser, SiteClient.AdminPassword);
            // Given url, the home page shows that address in an iframe whose src is the raw,
            // decoded address.
            string page = client.Get("/Default.aspx?url=" + HttpUtility.UrlEncode(url));
            Assert.Contains("<iframe", page);
            Assert.Contains("src=\"" + url + "\"", page);
            Assert.Contains("Class Schedule Search", new SiteClient().DownloadString(url));
        }

        [Fact]
        public void UtilitiesServiceOfItsModuleFormatsUrlsAndSerializesObjects()
        {
            // Loads only Utilities, with no configuration callback and no container list, and uses
            // the root container.
            CompositionContainer root = WebClientApplication.LoadModules(new List<ModuleInfo>
            {
                new ModuleInfo { Name = "Utilities", AssemblyName = "DRATERA.FoundationModules.Utilities" }
            }, null, null);
            IUtilitiesManager utilities = root.Services.Get<IUtilitiesManager>(true);

            // Parameters join with & after a ?; an empty list gives the bare page name.
            Assert.Equal("Edit.aspx?Order=5&Line=2", utilities.FormatUrl("Edit.aspx", new List<string> { "Order=5", "Line=2" }));
            Assert.Equal("Edit.aspx", utilities.FormatUrl("Edit.aspx", new List<string>()));

            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string old = Environment.CurrentDirectory;
            try
            {
                // SerializeObject writes into the current directory, so the test moves into a
                // fresh temp folder and the finally restores it even if a call throws.
                Environment.CurrentDirectory = folder;
                utilities.SerializeObject(typeof(List<string>), new List<string> { "a much longer first value", "b" });
                utilities.SerializeObject(typeof(List<string>), new List<string> { "c" });
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
            // The file is named after the type's Name, "List`1" for List<string>; the shorter
            // second write must fully replace the longer first one, leaving no trailing text.
            string xml = File.ReadAllText(Path.Combine(folder, "List`1.xml"));
            Assert.Contains("<string>c</string>", xml);
            Assert.DoesNotContain("longer", xml);
        }
    }
}
