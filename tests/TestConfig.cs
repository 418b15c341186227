using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Web;
using Microsoft.Practices.CompositeWeb;

namespace CALSARIX.Tests
{
    public static class TestConfig
    {
        private static readonly ModuleInfo[] SiteModules =
        {
            new ModuleInfo { Name = "Shell", AssemblyName = "DRATERA.CALSARIX.Admin.Shell", VirtualPath = "~/" },
            new ModuleInfo { Name = "Utilities", AssemblyName = "DRATERA.FoundationModules.Utilities" },
            new ModuleInfo { Name = "ProviderServices", AssemblyName = "DRATERA.FoundationModules.CollegeInformation", Dependencies = new[] { "Shell", "Utilities" } },
            new ModuleInfo { Name = "Messages", AssemblyName = "DRATERA.CALSARIX.Admin.Messages", VirtualPath = "~/Messages", Dependencies = new[] { "Shell", "ProviderServices" } },
            new ModuleInfo { Name = "CourseCopying", AssemblyName = "DRATERA.CALSARIX.Admin.CourseCopying", VirtualPath = "~/CourseCopying", Dependencies = new[] { "Shell" } },
            new ModuleInfo { Name = "Security", AssemblyName = "DRATERA.Admin.Security.Module", VirtualPath = "~/Security", Dependencies = new[] { "Shell" } }
        };

        /// <summary>
        /// On Mono the first use of System.Web swaps ConfigurationManager over to web configuration,
        /// which hides the test's App.config; this swaps it back once.
        /// </summary>
        public static void UseAppConfig()
        {
            lock (SiteModules)
            {
                HttpUtility.UrlEncode(" ");
                if (ConfigurationManager.ConnectionStrings["dbConn"] != null)
                    return;
                typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null,
                    new[] { Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true) });
            }
        }

        /// <summary>
        /// Loads the named modules (with the site's names, paths and dependencies) as the site does and
        /// returns the container of the one at the given virtual path, or the root.
        /// </summary>
        public static CompositionContainer LoadModules(string virtualPath, params string[] names)
        {
            UseAppConfig();
            List<KeyValuePair<string, CompositionContainer>> containers = new List<KeyValuePair<string, CompositionContainer>>();
            CompositionContainer root = WebClientApplication.LoadModules(SiteModules.Where(m => names.Contains(m.Name)).ToList(),
                vp => ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None), containers);
            return virtualPath == null ? root : containers.Single(c => c.Key == virtualPath).Value;
        }
    }
}
