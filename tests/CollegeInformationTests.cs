using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.CollegeInformation.Module;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using Microsoft.Practices.CompositeWeb;
using Xunit;

namespace CALSARIX.Tests
{
    // Runs against the college information stand-in (stubs/Services, data in college.xml).
    public class CollegeInformationTests
    {
        private static readonly IProviderServiceManager Manager = WebClientApplication.LoadModules(new List<ModuleInfo>
        {
            new ModuleInfo { Name = "ProviderServices", AssemblyName = "DRATERA.FoundationModules.CollegeInformation", Dependencies = new[] { "Shell", "Utilities" } },
            new ModuleInfo { Name = "Shell", AssemblyName = "DRATERA.CALSARIX.Admin.Shell", VirtualPath = "~/" },
            new ModuleInfo { Name = "Utilities", AssemblyName = "DRATERA.FoundationModules.Utilities" }
        }, vp => ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None), null).Services.Get<IProviderServiceManager>(true);

        private static string Names(IEnumerable<IBusinessEntity> list, bool codes = false)
        {
            return string.Join(",", list.Select(e => codes ? e.Code : e.Name));
        }

        [Fact]
        public void AllGivesSortedFlatListsAndTheLinkedTree()
        {
            Dictionary<string, List<IBusinessEntity>> all = Manager.GetCollegeProgramConcentrations(BusinessEntityStructureType.All);

            Assert.Equal(new[] { "Schools", "SchoolDegreePrograms", "Concentrations", "Terms", "SchoolsComplex" }, all.Keys);
            Assert.Equal("College of Arts and Sciences,School of Business,School of Nursing and Health", Names(all["Schools"]));
            // Programs keep one entry per school they belong to; concentrations and terms are kept once per code.
            Assert.Equal("Business Administration,Computer Science,Health Informatics,Health Informatics,Master of Business Administration,Nursing", Names(all["SchoolDegreePrograms"]));
            Assert.Equal("Accounting,Data Analytics,Marketing,Registered Nursing,Software Engineering", Names(all["Concentrations"]));
            Assert.Equal("201710,201720,201730", Names(all["Terms"], true));
            Assert.Equal("Summer 2018", all["Terms"].Cast<TermSimple>().Last().Name);

            School arts = (School)all["SchoolsComplex"][0];
            Assert.Equal("College of Arts and Sciences", arts.Name);
            Assert.Equal("Melmedor", arts.Institution.Name);
            Assert.Equal("Computer Science,Health Informatics", Names(arts.DegreePrograms));
            DegreeProgram computing = arts.DegreePrograms[0];
            Assert.Same(arts, computing.School);
            Assert.Equal("Data Analytics,Software Engineering", Names(computing.Concentrations));
            Concentration software = computing.Concentrations[1];
            Assert.Same(computing, software.DegreeProgram);
            Assert.Equal("201710,201720,201730", Names(software.Terms, true));
            Assert.Same(software, software.Terms[0].Concentration);
            Assert.Equal("BSCS", computing.Code);
            Assert.Equal("Computing", computing.Specialization);
            Assert.Equal(new System.DateTime(2017, 8, 28), software.Terms[0].StartDate);
        }

        [Fact]
        public void SimpleGivesOnlyTheFlatListsAndComplexOnlyTheTree()
        {
            Assert.Equal(new[] { "Schools", "SchoolDegreePrograms", "Concentrations", "Terms" }, Manager.GetCollegeProgramConcentrations(BusinessEntityStructureType.Simple).Keys);
            List<IBusinessEntity> tree = Manager.GetCollegeProgramConcentrations(BusinessEntityStructureType.Complex).Single(k => k.Key == "SchoolsComplex").Value;
            Assert.Equal("College of Arts and Sciences,School of Business,School of Nursing and Health", Names(tree));
        }
    }
    public class CiDiag
    {
        [Fact]
        public void Diag()
        {
            string r = "";
            WebClientApplication.LoadModules(new List<ModuleInfo> { new ModuleInfo { Name = "Utilities", AssemblyName = "DRATERA.FoundationModules.Utilities" } }, null, null);
            try { new DRATERA.FoundationModules.CollegeInformation.ServiceProxy.CollegeInformationServiceClient(); r = "ok1"; } catch (System.Exception e) { r = "F1 " + e.Message; }
            r += ((System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Count;
            var st = System.Type.GetType("DRATERA.CALSARIX.Admin.Shell.Properties.Settings, DRATERA.CALSARIX.Admin.Shell", true);
            var def = st.GetProperty("Default", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            r += " S" + ((System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Count;
            r += " V" + st.GetProperty("ClassSearchUrl").GetValue(def);
            var c = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var sh = new DRATERA.CALSARIX.Admin.Shell.ShellModuleInitializer();
            var root = new CompositionContainer(null);
            var ch = new CompositionContainer(root);
            r += " CS0=" + typeof(ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null).GetType().FullName;
            System.Web.HttpUtility.UrlEncode("a b");
            var bf = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
            r += " CS=" + typeof(ConfigurationManager).GetField("configSystem", bf).GetValue(null).GetType().FullName;
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", bf).Invoke(null, new[] { System.Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true) });
            r += " R" + ((System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Count;
            r += " U" + ((System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Count;
            r += " AP=" + System.Web.HttpRuntime.AppDomainAppPath + " " + System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration(null).FilePath;
            try { sh.Load(ch); } catch (System.Exception e) { r += " LOADERR " + e.Message; }
            r += " L" + ((System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Count;
            r += " Q" + (c.GetSection("compositeWeb/authorization") == null);
            r += " P" + ((System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Count;

            try { new DRATERA.FoundationModules.CollegeInformation.ServiceProxy.CollegeInformationServiceClient(); r += "ok"; } catch (System.Exception e) { r += e.Message; }
            var cs = (System.ServiceModel.Configuration.ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            r += " n=" + cs.Endpoints.Count + " hosted=" + System.Web.Hosting.HostingEnvironment.IsHosted + " vp=" + System.Web.HttpRuntime.AppDomainAppVirtualPath;
            throw new System.Exception(r + " CFG=" + System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + " BASE=" + System.AppDomain.CurrentDomain.BaseDirectory + " SM=" + (ConfigurationManager.GetSection("system.serviceModel/client") != null));
        }

    }
}
