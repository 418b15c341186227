/*
 * Sets up the shell module for the composite web application. Load first registers shared services
 * in the parent container, then module services, then the site map. Configure separately registers
 * authorization rules read from the module's configuration. The site map step uses the builder
 * stored in a field by AddGlobalServices, not its parameter, so AddGlobalServices must run first.
 */
using System;
using System.Configuration;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.CompositeWeb.Web.UI;
using Microsoft.Practices.CompositeWeb.Interfaces;
using Microsoft.Practices.CompositeWeb.Services;
using Microsoft.Practices.CompositeWeb.EnterpriseLibrary.Services;
using Microsoft.Practices.CompositeWeb.Configuration;

namespace DRATERA.CALSARIX.Admin.Shell
{
    public class ShellModuleInitializer : ModuleInitializer
    {
        private const string AuthorizationSection = "compositeWeb/authorization";
        private Microsoft.Practices.CompositeWeb.Services.SiteMapBuilderService _siteMapBuilderService;

        public override void Load(ICompositionContainer moduleContainer)
        {
            base.Load(moduleContainer);

            // Services added to the parent container can be resolved by other modules, not just
            // this one.
            AddGlobalServices(moduleContainer.Parent.Services);
            AddModuleServices(moduleContainer.Services);
            RegisterSiteMapInformation(
                moduleContainer.Services.Get<ISiteMapBuilderService>(true));
        }

        /// <summary>
        /// An override that skips this base method leaves _siteMapBuilderService unassigned, and
        /// the later site map registration would then fail.
        /// </summary>
        protected virtual void AddGlobalServices(IServiceCollection globalServices)
        {
            // Authorization service
            globalServices.AddNew<EnterpriseLibraryAuthorizationService, IAuthorizationService>();

            // SiteMap builder and presenter services
            _siteMapBuilderService = globalServices.AddNew<SiteMapBuilderService, ISiteMapBuilderService>();

            // Entity translator service the foundational and security modules register their translators with
            globalServices.AddNew<DRATERA.FoundationModules.ProviderServices.Base.EntityTranslatorService, DRATERA.FoundationModules.ProviderServices.Base.IEntityTranslatorService>();
        }

        protected virtual void AddModuleServices(Microsoft.Practices.CompositeWeb.Interfaces.IServiceCollection moduleServices)
        {
            // Register here module specific services.
        }

        /// <summary>
        /// Registers SiteMap entries.
        /// </summary>
        /// <remarks>
        /// Please, take in mind that the key has to be unique along the application,
        /// otherwise a ArgumentException will be thrown at runtime: 'An item with the same key has already been added.'
        /// </remarks>
        protected virtual void RegisterSiteMapInformation(ISiteMapBuilderService siteMapBuilderService)
        {
            // Registering Home SiteMap node...
            SiteMapNodeInfo node = new SiteMapNodeInfo(
                Constants.SiteMapKeys.HomeKey,
                Constants.SiteMapKeys.HomeUrl,
                Constants.SiteMapKeys.HomeTitle,
                Constants.SiteMapKeys.HomeDescription
                );
            // Node keys must be unique across the whole application. Home is given index 1 and
            // Class Search index 2.
            _siteMapBuilderService.AddNode(node, Constants.SiteMapKeys.HomeIndex);

            // Registering ClassSearch SiteMap node...
            node = new SiteMapNodeInfo(
                Constants.SiteMapKeys.ClassSearchKey,
                Constants.SiteMapKeys.ClassSearchUrl,
                Constants.SiteMapKeys.ClassSearchTitle,
                Constants.SiteMapKeys.ClassSearchDescription
                );
            _siteMapBuilderService.AddNode(node, Constants.SiteMapKeys.ClassSearchIndex);

            // The root node gets its URL and title only after both child nodes have been added.
            _siteMapBuilderService.RootNode.Url = Constants.SiteMapKeys.RootUrl;
            _siteMapBuilderService.RootNode.Title = Constants.SiteMapKeys.RootTitle;
        }

        public override void Configure(Microsoft.Practices.CompositeWeb.Interfaces.IServiceCollection services, System.Configuration.Configuration moduleConfiguration)
        {
            IAuthorizationRulesService authorizationService = services.Get<IAuthorizationRulesService>();

            // If the rules service or the configuration section is missing, no rules are
            // registered and no error is raised.
            if (authorizationService != null)
            {
                AuthorizationConfigurationSection authorizationConfiguration =
                    moduleConfiguration.GetSection(AuthorizationSection) as AuthorizationConfigurationSection;

                if (authorizationConfiguration != null)
                {
                    foreach (AuthorizationRuleElement rule in authorizationConfiguration.ModuleRules)
                    {
                        // Each configured rule links an absolute path to a rule name.
                        authorizationService.RegisterAuthorizationRule(rule.AbsolutePath, rule.RuleName);
                    }
                }
            }
        }
    }
}
