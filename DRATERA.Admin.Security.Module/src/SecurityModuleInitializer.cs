/*
 * Plugs the security administration area into a CompositeWeb application. When the module loads,
 * it registers its service agents in the module's own container. It then adds a Security node and
 * three child pages to the site map, each tied to an authorization rule, and registers the
 * translators that convert between service-proxy types and the module's data types. Separately,
 * Configure reads URL-to-rule mappings from the module configuration and hands them to the
 * authorization rules service, if that service is present.
 */
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices;
using Microsoft.Practices.CompositeWeb.Interfaces;
using Microsoft.Practices.CompositeWeb.Configuration;
using System.Configuration;
using DRATERA.FoundationModules.ProviderServices.Base;
using DRATERA.Admin.Security.Module.Services;
using DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators;

namespace DRATERA.Admin.Security.Module
{
    /// <summary>
    /// The virtual methods called from Load can be overridden one by one to change what gets
    /// registered without reimplementing Load.
    /// </summary>
    public class SecurityModuleInitializer : ModuleInitializer
    {
        /// <summary>
        /// Path of the configuration section that Configure casts to
        /// AuthorizationConfigurationSection to read per-path authorization rules.
        /// </summary>
        private const string AuthorizationSection = "compositeWeb/authorization";

        /// <summary>
        /// base.Load runs first so the framework's own setup is done before anything is registered.
        /// Global services go into the parent container, while the agents and translators stay in
        /// this module's container. The agents are built before any translators are registered;
        /// this works because the agents only use the translator service when their methods are
        /// called.
        /// </summary>
        public override void Load(ICompositionContainer moduleContainer)
        {
            base.Load(moduleContainer);

            AddGlobalServices(moduleContainer.Parent.Services);
            AddModuleServices(moduleContainer.Services);

            RegisterSiteMapInformation(moduleContainer.Services.Get<ISiteMapBuilderService>(true));
            RegisterTranslators(moduleContainer.Services.Get<IEntityTranslatorService>(true));           
        }

        /// <summary>
        /// Registers nothing here, so nothing from this module is exposed to other modules through
        /// the parent container.
        /// </summary>
        protected virtual void AddGlobalServices(IServiceCollection globalServices)
        {
        }

        /// <summary>
        /// AddNew builds each agent right away and registers it under its interface. The
        /// [InjectionConstructor] on RoleServiceAgent means that agent receives the module's
        /// IEntityTranslatorService at this point.
        /// </summary>
        protected virtual void AddModuleServices(IServiceCollection moduleServices)
        {
            moduleServices.AddNew<AdministrationServiceAgent, IAdministrationServiceAgent>();
            moduleServices.AddNew<RoleServiceAgent, IRoleServiceAgent>();
            moduleServices.AddNew<AuthenticationServiceAgent, IAuthenticationServiceAgent>();
        }

        protected virtual void RegisterSiteMapInformation(ISiteMapBuilderService siteMapBuilderService)
        {
            // Arguments are the node key, the application-relative URL and the display title.
            SiteMapNodeInfo rootNode = new SiteMapNodeInfo("Security", "~/Security/Default.aspx", "Security");
            SiteMapNodeInfo institutionNode = new SiteMapNodeInfo("InstitutionView", "~/Security/InstitutionList.aspx", "Institutions");
            SiteMapNodeInfo securityContextNode = new SiteMapNodeInfo("SecurityContextView", "~/Security/SecurityContextList.aspx", "SecurityContexts");            
            SiteMapNodeInfo userNode = new SiteMapNodeInfo("UserView", "~/Security/UserSearch.aspx", "Users");

            // The root node must be added before its children, because each child is attached by
            // reference to rootNode. Every page needs its own rule: a user allowed to see the root
            // can still be denied a child page.
            siteMapBuilderService.AddNode(rootNode, "AllowSecurityMaintenance", 3);
            siteMapBuilderService.AddNode(institutionNode, rootNode, "AllowInstitutionMaintenance");
            siteMapBuilderService.AddNode(securityContextNode, rootNode, "AllowSecurityContextMaintenance");
            siteMapBuilderService.AddNode(userNode, rootNode, "AllowUserMaintenance");
        }
      
        /// <summary>
        /// Does nothing in three cases: no IAuthorizationRulesService is registered, the section is
        /// missing, or the section is not an AuthorizationConfigurationSection. In each case the
        /// `as` cast or null check skips registration without raising an error. Each ModuleRules
        /// entry maps one absolute path to one rule name.
        /// </summary>
        public override void Configure(IServiceCollection services,
          System.Configuration.Configuration moduleConfiguration)
        {
            // Register the authorization rules found in the module configuration
            IAuthorizationRulesService authorizationRulesService = services.Get<IAuthorizationRulesService>(); 
            if (authorizationRulesService != null)
            {
                AuthorizationConfigurationSection authSection = moduleConfiguration.GetSection(AuthorizationSection) as AuthorizationConfigurationSection;
                if (authSection != null)
                {
                    foreach (AuthorizationRuleElement element in authSection.ModuleRules)
                    {
                        authorizationRulesService.RegisterAuthorizationRule(element.AbsolutePath, element.RuleName);
                    }
                }
            }
        }

        /// <summary>
        /// The agents' Translate&lt;T&gt; calls can only convert between proxy and data types after
        /// the matching translator is registered here. Each translator is registered once, in this
        /// order.
        /// </summary>
        protected virtual void RegisterTranslators(IEntityTranslatorService entityTranslatorService)
        {
            entityTranslatorService.RegisterEntityTranslator(new SecurityContextTranslator());
            entityTranslatorService.RegisterEntityTranslator(new InstitutionTranslator());
            entityTranslatorService.RegisterEntityTranslator(new ActionTranslator());
            entityTranslatorService.RegisterEntityTranslator(new RoleTranslator());
            entityTranslatorService.RegisterEntityTranslator(new UserSearchCriteriaTranslator());
            entityTranslatorService.RegisterEntityTranslator(new UserTranslator());
            entityTranslatorService.RegisterEntityTranslator(new IdentityTranslator());
        }
    }
}
