using System;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.CompositeWeb.Interfaces;
using DRATERA.FoundationModules.ProviderServices.Base;
using DRATERA.FoundationModules.CollegeInformation.ServiceProxy.EntityTranslators;
using System.Configuration;

namespace DRATERA.FoundationModules.CollegeInformation.Module
{
    /// <summary>
    /// This ModuleInitializer is responsible to load
    /// manager and the entitytranslator for ProviderServices Module.
    /// </summary>
    /// 
    public class ProviderServicesModuleInitializer : ModuleInitializer
    {
        /// <summary>
        /// Method to load ProviderServices and EntityTranslators.
        /// </summary>
        /// <param name="rootContainer"></param>
        /// 
        public override void Load(ICompositionContainer rootContainer)
        {
            //Perform base Loading...
            base.Load(rootContainer);

            //Register the translators to the translator services to be processed for services..
            RegisterTranslators(
                rootContainer.Services.Get<IEntityTranslatorService>(true));

            //Add the global services to the service collection of the container
            AddGlobalServices(rootContainer.Services);

        }

        /// <summary>
        /// Add services to Global services.
        /// </summary>
        /// <param name="globalServices"></param>
        protected virtual void AddGlobalServices(IServiceCollection globalServices)
        {
            // The manager is registered only if no other module has already registered one, so an
            // earlier registration wins and loading twice adds no duplicate.
            if (!globalServices.Contains<IProviderServiceManager>())
                globalServices.AddNew<ProviderServiceManager, IProviderServiceManager>();
        }

        /// <summary>
        /// Method to configure services.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="moduleConfiguration"></param>
        /// 
        public override void Configure(IServiceCollection services,
            Configuration moduleConfiguration)
        {
            //No Implementation..
        }

        /// <summary>
        /// Register Entity Translators
        /// </summary>
        /// <param name="entityTranslatorService"></param>
        protected virtual void RegisterTranslators(IEntityTranslatorService entityTranslatorService)
        {
            //Register all the Translators
            entityTranslatorService.RegisterEntityTranslator(new SchoolTranslator());
            // Each translator is registered here so that the agent's Translate calls for schools,
            // degree programs, concentrations and terms can find one; a missing registration
            // leaves that entity type with no translator.
            entityTranslatorService.RegisterEntityTranslator(new DegreeProgramTranslator());
            entityTranslatorService.RegisterEntityTranslator(new CollegeConcentrationTranslator());
            entityTranslatorService.RegisterEntityTranslator(new TermTranslator());
        }
    }
}
