// Stand-in for the Web Client Software Factory (WCSF): containers, services and the object builder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeWeb.Interfaces;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeWeb.Interfaces
{
    public interface ICompositionContainer
    {
        ICompositionContainer Parent { get; }
        IServiceCollection Services { get; }
    }

    public interface IServiceCollection
    {
        TService AddNew<TService, TRegisterAs>() where TService : TRegisterAs;
        void Add(Type serviceType, object service);
        bool Contains<TService>();
        TService Get<TService>();
        TService Get<TService>(bool ensureExists);
        object Get(Type serviceType, bool ensureExists);
        object BuildUp(object item);
        object Build(Type type);
    }
}

namespace Microsoft.Practices.CompositeWeb
{
    public class CompositionContainer : ICompositionContainer
    {
        private readonly ServiceCollection _services;

        public CompositionContainer(CompositionContainer parent)
        {
            Parent = parent;
            _services = new ServiceCollection(parent == null ? null : parent._services);
        }

        public ICompositionContainer Parent { get; private set; }
        public IServiceCollection Services { get { return _services; } }
    }

    public class ServiceMissingException : Exception
    {
        public ServiceMissingException(Type type) : base("Service " + type.FullName + " is not registered.") { }
    }

    public class ServiceCollection : IServiceCollection
    {
        private readonly ServiceCollection _parent;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public ServiceCollection(ServiceCollection parent)
        {
            _parent = parent;
        }

        public TService AddNew<TService, TRegisterAs>() where TService : TRegisterAs
        {
            TService service = (TService)Build(typeof(TService));
            Add(typeof(TRegisterAs), service);
            return service;
        }

        public void Add(Type serviceType, object service)
        {
            lock (_services)
            {
                _services.Add(serviceType, service);
            }
        }

        public bool Contains<TService>()
        {
            return Get(typeof(TService), false) != null;
        }

        public TService Get<TService>()
        {
            return Get<TService>(false);
        }

        public TService Get<TService>(bool ensureExists)
        {
            return (TService)Get(typeof(TService), ensureExists);
        }

        public object Get(Type serviceType, bool ensureExists)
        {
            for (ServiceCollection c = this; c != null; c = c._parent)
            {
                object service;
                lock (c._services)
                {
                    if (c._services.TryGetValue(serviceType, out service))
                        return service;
                }
            }
            if (ensureExists)
                throw new ServiceMissingException(serviceType);
            return null;
        }

        /// <summary>
        /// Builds a new instance: the [InjectionConstructor] constructor, else the only public one, else
        /// the first; then injects its marked properties.
        /// </summary>
        public object Build(Type type)
        {
            ConstructorInfo[] ctors = type.GetConstructors();
            ConstructorInfo ctor = ctors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                ?? ctors.FirstOrDefault(c => c.GetParameters().Length == 0) ?? ctors.FirstOrDefault();
            if (ctor == null)
                throw new InvalidOperationException("No public constructor on " + type.FullName);
            object[] args = ctor.GetParameters().Select(p => Resolve(p.ParameterType, p.IsDefined(typeof(ServiceDependencyAttribute), false))).ToArray();
            return BuildUp(ctor.Invoke(args));
        }

        /// <summary>Sets the [ServiceDependency] and [CreateNew] properties of an existing object.</summary>
        public object BuildUp(object item)
        {
            foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                bool dependency = property.IsDefined(typeof(ServiceDependencyAttribute), true);
                if ((dependency || property.IsDefined(typeof(CreateNewAttribute), true)) && property.CanWrite)
                    property.SetValue(item, Resolve(property.PropertyType, dependency), null);
            }
            return item;
        }

        private object Resolve(Type type, bool dependency)
        {
            return dependency ? Get(type, true) : Build(type);
        }
    }

    /// <summary>Base of the module initializers that the application loads from web.config.</summary>
    public abstract class ModuleInitializer
    {
        public virtual void Load(ICompositionContainer container)
        {
        }

        public virtual void Configure(IServiceCollection services, System.Configuration.Configuration moduleConfiguration)
        {
        }
    }

    public abstract class Presenter<TView>
    {
        public TView View { get; set; }

        public virtual void OnViewLoaded()
        {
        }

        public virtual void OnViewInitialized()
        {
        }
    }
}
