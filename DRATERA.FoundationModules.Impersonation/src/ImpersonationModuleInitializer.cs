/*
 * Registers an ImpersonationManager as the global IImpersonationManager service when the module
 * loads, unless that service is already registered.
 */
using System;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.CompositeWeb.Interfaces;

namespace DRATERA.FoundationModules.Impersonation
{
	public class ImpersonationModuleInitializer : ModuleInitializer
	{
		public override void Load(ICompositionContainer rootContainer)
		{
			base.Load(rootContainer);

			AddGlobalServices(rootContainer.Services);
		}

		protected virtual void AddGlobalServices(
			IServiceCollection globalServices)
		{
			// The Contains check keeps any implementation registered earlier, so this default
			// never replaces it.
			if (!globalServices.Contains<IImpersonationManager>())
				globalServices.AddNew<ImpersonationManager, IImpersonationManager>();
		}
	
		public override void Configure(IServiceCollection services, System.Configuration.Configuration moduleConfiguration)
		{
		}
	}
}
