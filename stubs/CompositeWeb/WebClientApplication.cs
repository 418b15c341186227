// Stand-in for the Web Client Software Factory (WCSF): the application class of Global.asax, which loads
// the modules named in web.config, builds pages up from their module's container and checks the
// authorization rules of each request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using Microsoft.Practices.CompositeWeb.Configuration;
using Microsoft.Practices.CompositeWeb.Interfaces;
using Microsoft.Practices.CompositeWeb.Services;

namespace Microsoft.Practices.CompositeWeb
{
    public class ModuleInfo
    {
        public string Name;
        public string AssemblyName;
        public string VirtualPath;
        public string[] Dependencies = new string[0];
    }

    public class WebClientApplication : HttpApplication
    {
        private static readonly object _lock = new object();
        private static CompositionContainer _rootContainer;
        private static readonly List<KeyValuePair<string, CompositionContainer>> _moduleContainers = new List<KeyValuePair<string, CompositionContainer>>();

        public static CompositionContainer RootContainer
        {
            get { EnsureStarted(); return _rootContainer; }
        }

        public override void Init()
        {
            base.Init();
            // Started as if for the home page: Mono reads application settings from the web.config of
            // the first request's folder, and only the root one holds them.
            HttpContext context = HttpContext.Current;
            HttpContext.Current = new HttpContext(new System.Web.Hosting.SimpleWorkerRequest("Default.aspx", "", System.IO.TextWriter.Null));
            try
            {
                EnsureStarted();
            }
            finally
            {
                HttpContext.Current = context;
            }
            PostAuthorizeRequest += CheckAuthorizationRules;
        }

        private static void EnsureStarted()
        {
            lock (_lock)
            {
                if (_rootContainer != null)
                    return;
                ModulesConfigurationSection section = (ModulesConfigurationSection)WebConfigurationManager.GetSection("compositeWeb/modules");
                List<ModuleInfo> modules = section.Modules.Cast<ModuleElement>().Select(m => new ModuleInfo
                {
                    Name = m.Name,
                    AssemblyName = m.AssemblyName,
                    VirtualPath = String.IsNullOrEmpty(m.VirtualPath) ? null : m.VirtualPath,
                    Dependencies = m.Dependencies.Cast<ModuleDependencyElement>().Select(d => d.Module).ToArray()
                }).ToList();
                _rootContainer = LoadModules(modules, vp => WebConfigurationManager.OpenWebConfiguration(VirtualPathUtility.ToAbsolute(vp ?? "~/")), _moduleContainers);
            }
        }

        /// <summary>
        /// Loads the modules in dependency order: each initializer's Load (a module without a virtual path
        /// gets the root container, one with a virtual path a child of it), then each Configure with the
        /// root services and its folder's configuration.
        /// </summary>
        public static CompositionContainer LoadModules(IList<ModuleInfo> modules, Func<string, System.Configuration.Configuration> configuration, List<KeyValuePair<string, CompositionContainer>> moduleContainers)
        {
            CompositionContainer root = new CompositionContainer(null);
            root.Services.Add(typeof(IAuthorizationRulesService), new AuthorizationRulesService());
            List<KeyValuePair<ModuleInfo, ModuleInitializer>> loaded = new List<KeyValuePair<ModuleInfo, ModuleInitializer>>();
            foreach (ModuleInfo module in Order(modules))
            {
                CompositionContainer container = module.VirtualPath == null ? root : new CompositionContainer(root);
                foreach (Type type in Assembly.Load(module.AssemblyName).GetTypes().Where(t => typeof(ModuleInitializer).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    ModuleInitializer initializer = (ModuleInitializer)Activator.CreateInstance(type);
                    initializer.Load(container);
                    loaded.Add(new KeyValuePair<ModuleInfo, ModuleInitializer>(module, initializer));
                }
                if (module.VirtualPath != null && moduleContainers != null)
                    moduleContainers.Add(new KeyValuePair<string, CompositionContainer>(module.VirtualPath, container));
            }
            foreach (KeyValuePair<ModuleInfo, ModuleInitializer> item in loaded)
                item.Value.Configure(root.Services, configuration == null ? null : configuration(item.Key.VirtualPath));
            return root;
        }

        private static IEnumerable<ModuleInfo> Order(IList<ModuleInfo> modules)
        {
            List<ModuleInfo> ordered = new List<ModuleInfo>();
            List<ModuleInfo> left = new List<ModuleInfo>(modules);
            while (left.Count > 0)
            {
                ModuleInfo next = left.FirstOrDefault(m => m.Dependencies.All(d => ordered.Any(o => o.Name == d)));
                if (next == null)
                    throw new InvalidOperationException("Module dependencies cannot be met: " + String.Join(", ", left.Select(m => m.Name)));
                ordered.Add(next);
                left.Remove(next);
            }
            return ordered;
        }

        /// <summary>The container of the module whose virtual path holds the current request, else the root.</summary>
        public static CompositionContainer GetCurrentContainer()
        {
            EnsureStarted();
            string path = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath;
            return _moduleContainers.Where(m => path.StartsWith(m.Key.TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(m => m.Key.Length).Select(m => m.Value).FirstOrDefault() ?? _rootContainer;
        }

        public static void BuildItemWithCurrentContext(object item)
        {
            GetCurrentContainer().Services.BuildUp(item);
        }

        private void CheckAuthorizationRules(object sender, EventArgs e)
        {
            IAuthorizationRulesService rules = _rootContainer.Services.Get<IAuthorizationRulesService>();
            IAuthorizationService authorization = _rootContainer.Services.Get<IAuthorizationService>();
            if (rules == null || authorization == null)
                return;
            foreach (string rule in rules.GetAuthorizationRules(Request.AppRelativeCurrentExecutionFilePath))
            {
                if (!authorization.IsAuthorized(rule))
                {
                    FormsAuthentication.RedirectToLoginPage();
                    CompleteRequest();
                    return;
                }
            }
        }
    }
}

namespace Microsoft.Practices.CompositeWeb.Web.UI
{
    /// <summary>A page that builds itself up (e.g. its [CreateNew] presenter) with its module's container.</summary>
    public class Page : System.Web.UI.Page
    {
        protected override void OnPreInit(EventArgs e)
        {
            WebClientApplication.BuildItemWithCurrentContext(this);
            base.OnPreInit(e);
        }
    }
}
