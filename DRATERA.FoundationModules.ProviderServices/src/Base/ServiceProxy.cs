using System;

namespace DRATERA.FoundationModules.ProviderServices.Base
{
    /// <summary>
    /// Base of the service proxies: holds the WCF client the proxy was built with and hands it out as
    /// Service. The client is opened here, once, so that concurrent first calls don't race to open it.
    /// </summary>
    public abstract class ServiceProxy<T>
    {
        private readonly T _service;

        protected ServiceProxy(T service)
        {
            _service = service;
            System.ServiceModel.ICommunicationObject client = service as System.ServiceModel.ICommunicationObject;
            if (client != null)
                client.Open();
        }

        protected T Service
        {
            get { return _service; }
        }
    }
}
