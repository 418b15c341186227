using System;

namespace DRATERA.FoundationModules.ProviderServices.Base
{
    /// <summary>
    /// Base of the service proxies: holds the WCF client the proxy was built with and hands it out as
    /// Service.
    /// </summary>
    public abstract class ServiceProxy<T>
    {
        private readonly T _service;

        protected ServiceProxy(T service)
        {
            _service = service;
        }

        protected T Service
        {
            get { return _service; }
        }
    }
}
