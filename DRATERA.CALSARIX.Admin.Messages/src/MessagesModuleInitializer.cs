/*
 * Sets up the messages submodule when the composite web application loads it. Load runs in a fixed
 * order: the base class first, then global services into the parent container, then module
 * services, and last the site map node, whose builder service is read from the module container.
 * Configure separately copies authorization rules from the module configuration into the
 * authorization rules service.
 */
using System.Web;
using System.Web.UI;
using System.Configuration;

using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.CompositeWeb.Configuration;
using Microsoft.Practices.CompositeWeb.Interfaces;

using DRATERA.CALSARIX.Admin.Messages.Services;
using DRATERA.CALSARIX.Admin.Messages.Interface;
using DRATERA.CALSARIX.Admin.Messages.Views;
using Constants = DRATERA.CALSARIX.Admin.Messages.Constants;

namespace DRATERA.CALSARIX.Admin.Messages
{
    public class MessagesModuleInitializer : ModuleInitializer
    {
        private const string AuthorizationSection = "compositeWeb/authorization";

        #region IModuleInitializer Members
        /// <summary>
        /// Loads the specified module container. The container can be used
        /// to services or view dynamically at this point.
        /// </summary>
        /// <param name="moduleContainer">child container for registring
        /// the services and views.</param>
        public override void Load(ICompositionContainer moduleContainer)
        {
            base.Load(moduleContainer);
            // Registrations here go into the parent container, so they are visible beyond this
            // module, but this module adds none.
            AddGlobalServices(moduleContainer.Parent.Services);
            AddModuleServices(moduleContainer.Services);

            RegisterSiteMapInformation(
                moduleContainer.Services.Get<ISiteMapBuilderService>(true));
        }
        #endregion
        #region Overridable Methods
        protected virtual void AddGlobalServices
            (IServiceCollection globalServices)
        {
        }

        protected virtual void AddModuleServices
            (IServiceCollection moduleServices)
        {
            // Add Module Services here.
            moduleServices.AddNew<MessageService, IMessageService>();
        }

        protected virtual void RegisterSiteMapInformation
            (ISiteMapBuilderService siteMapBuilderService)
        {
            SiteMapNodeInfo messageChildInfo =
                new SiteMapNodeInfo(Constants.SiteMapKeys.MessageKey,
                                        Constants.SiteMapKeys.MessageUrl,
                                        Constants.SiteMapKeys.MessageTitle);
            siteMapBuilderService.AddNode(messageChildInfo,
                                          Constants.Permissions.AllowMessageMaintenance,
                                          2);
        }
        #endregion

        public override void Configure(IServiceCollection services,
            Configuration moduleConfiguration)
        {
            IAuthorizationRulesService authRules =
                services.Get<IAuthorizationRulesService>();
            // Both steps are optional: if there is no authorization rules service or no matching
            // configuration section, no rules are registered and no error is raised.
            if (authRules != null)
            {
                AuthorizationConfigurationSection authConfigSection =
                    moduleConfiguration.GetSection(AuthorizationSection) as
                    AuthorizationConfigurationSection;
                if (authConfigSection != null)
                    foreach (AuthorizationRuleElement rule in
                        authConfigSection.ModuleRules)
                        authRules.RegisterAuthorizationRule
                            (rule.AbsolutePath, rule.RuleName);
            }
        }
    }
}
