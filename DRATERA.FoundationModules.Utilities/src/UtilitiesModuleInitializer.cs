/*
 * Registers the utilities service when the module loads: Load runs the base setup first, then adds
 * a UtilitiesManager as the global IUtilitiesManager unless one is already registered.
 */
using System;
using Microsoft.Practices.CompositeWeb.Interfaces;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.FoundationModules.Utilities
{
    public class UtilitiesModuleInitializer: ModuleInitializer
    {
        public override void Load(ICompositionContainer rootContainer)
        {
            base.Load(rootContainer);

            AddGlobalServices(rootContainer.Services);
        }

        protected virtual void AddGlobalServices(IServiceCollection globalServices)
        {

            // Skipping registration when the service already exists keeps whatever implementation
            // was added earlier instead of replacing it.
            if (!globalServices.Contains<IUtilitiesManager>())
                globalServices.AddNew<UtilitiesManager, IUtilitiesManager>();

        }

        public override void Configure(IServiceCollection services, System.Configuration.Configuration moduleConfiguration)
        {
            //nothing to do here.
        }
    }
}
