using System;
using System.Configuration;
using System.Reflection;
using System.Web;

namespace CALSARIX.Tests
{
    public static class TestConfig
    {
        /// <summary>
        /// On Mono the first use of System.Web swaps ConfigurationManager over to web configuration,
        /// which hides the test's App.config; this swaps it back once.
        /// </summary>
        public static void UseAppConfig()
        {
            lock (typeof(TestConfig))
            {
                HttpUtility.UrlEncode(" ");
                if (ConfigurationManager.ConnectionStrings["dbConn"] != null)
                    return;
                typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null,
                    new[] { Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true) });
            }
        }
    }
}
