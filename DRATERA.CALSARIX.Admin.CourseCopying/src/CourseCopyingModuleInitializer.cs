/*
 * Registers the course-copying module with the Composite Web host. Load runs the base loader, then
 * the global-service hook, then the module's services, then the site map. The site map is one
 * "CourseCopying" root node with six child pages, all under the "AllowCourseCopying" rule name.
 * Configure runs separately and copies path-to-rule pairs from the module's configuration into the
 * host's authorization rules service.
 */
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.CompositeWeb.Configuration;
using Microsoft.Practices.CompositeWeb.Interfaces;

namespace DRATERA.CALSARIX.Admin.CourseCopying
{
    public class CourseCopyingModuleInitializer : ModuleInitializer
    {

        /// <summary>
        /// Path of the configuration section that Configure reads its authorization rules from.
        /// </summary>
        private const string AuthorizationSection = "compositeWeb/authorization";

        /// <summary>
        /// The base loader runs first, and the site map is built only after the module's services
        /// are registered.
        /// </summary>
        public override void Load(ICompositionContainer moduleContainer)
        {
            base.Load(moduleContainer);
            AddGlobalServices(moduleContainer.Parent.Services);
            AddModuleServices(moduleContainer.Services);
            RegisterSiteMapInformation(moduleContainer.Services.Get<ISiteMapBuilderService>(true));
        }

        /// <summary>
        /// Hook with no default behaviour that receives the parent container's services. Anything
        /// added here would be reachable outside this module, while AddModuleServices stays
        /// module-local.
        /// </summary>
        protected virtual void AddGlobalServices(IServiceCollection globalServices)
        {
        }

        protected virtual void AddModuleServices(IServiceCollection moduleServices)
        {
            // Creates a CourseCopyService and registers it under the ICourseCopyService interface,
            // so consumers ask for the interface type.
            moduleServices.AddNew<DRATERA.CALSARIX.Admin.CourseCopying.Services.CourseCopyService, DRATERA.CALSARIX.Admin.CourseCopying.Interface.ICourseCopyService>();
        }

        protected virtual void RegisterSiteMapInformation(ISiteMapBuilderService siteMapBuilderService)
        {
            // Every node below is created with "CourseCopying" as its parent and checked against
            // the same "AllowCourseCopying" rule name.
            SiteMapNodeInfo moduleNodeInfo = new SiteMapNodeInfo("CourseCopying", "~/CourseCopying/Default.aspx", "Course Copying");
            // Added without a parent node or index, unlike the child pages below.
            siteMapBuilderService.AddNode(moduleNodeInfo, "AllowCourseCopying");

            SiteMapNodeInfo courseCopyNodeInfo = new SiteMapNodeInfo("CourseCopy", "~/CourseCopying/CourseCopy.aspx", "Course Copying");
            // The trailing index sets the menu position among the root's children, one through
            // six.
            siteMapBuilderService.AddNode(courseCopyNodeInfo, moduleNodeInfo, "AllowCourseCopying", Constants.SiteMapKeys.CourseCopyIndex);

            SiteMapNodeInfo masterCoursesNodeInfo = new SiteMapNodeInfo("MasterCourses", "~/CourseCopying/MasterCourses.aspx", "Manage Master Courses");
            siteMapBuilderService.AddNode(masterCoursesNodeInfo, moduleNodeInfo, "AllowCourseCopying", Constants.SiteMapKeys.MasterCoursesIndex);

            SiteMapNodeInfo termsNodeInfo = new SiteMapNodeInfo("Terms", "~/CourseCopying/Terms.aspx", "Manage eCollege Terms");
            siteMapBuilderService.AddNode(termsNodeInfo, moduleNodeInfo, "AllowCourseCopying", Constants.SiteMapKeys.TermsIndex);

            SiteMapNodeInfo defaultMappingNodeInfo = new SiteMapNodeInfo("DefaultMapping", "~/CourseCopying/DefaultMapping.aspx", "Default Mapping");
            siteMapBuilderService.AddNode(defaultMappingNodeInfo, moduleNodeInfo, "AllowCourseCopying", Constants.SiteMapKeys.DefaultMappingIndex);

            SiteMapNodeInfo historyNodeInfo = new SiteMapNodeInfo("History", "~/CourseCopying/History.aspx", "History");
            siteMapBuilderService.AddNode(historyNodeInfo, moduleNodeInfo, "AllowCourseCopying", Constants.SiteMapKeys.HistoryIndex);

            SiteMapNodeInfo newSectionsNodeInfo = new SiteMapNodeInfo("NewSections", "~/CourseCopying/NewSections.aspx", "New Sections");
            siteMapBuilderService.AddNode(newSectionsNodeInfo, moduleNodeInfo, "AllowCourseCopying", Constants.SiteMapKeys.NewSectionsIndex);
        }

        /// <summary>
        /// Returns without registering anything when there is no authorization rules service or the
        /// section is missing. Otherwise each rule element registers its absolute path with its
        /// rule name.
        /// </summary>
        public override void Configure(IServiceCollection services, System.Configuration.Configuration moduleConfiguration)
        {
            IAuthorizationRulesService arService = services.Get<IAuthorizationRulesService>();
            if (arService != null)
            {
                // The as-cast yields null both when the section is absent and when it is of
                // another type, and the null check below covers both cases.
                AuthorizationConfigurationSection authorizationConfiguration = (moduleConfiguration.GetSection(AuthorizationSection) as AuthorizationConfigurationSection);
                if (authorizationConfiguration != null)
                {
                    foreach (AuthorizationRuleElement authorizationRuleElement in authorizationConfiguration.ModuleRules)
                    {
                        arService.RegisterAuthorizationRule(authorizationRuleElement.AbsolutePath, authorizationRuleElement.RuleName);
                    }
                }
            }
        }
    }
}
