// Stand-in for the Web Client Software Factory (WCSF): authorization rules by path, and the rule check
// against the roles that web.config allows for each rule.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Web.Configuration;
using Microsoft.Practices.CompositeWeb.Configuration;
using Microsoft.Practices.CompositeWeb.Interfaces;

namespace Microsoft.Practices.CompositeWeb.Interfaces
{
    public interface IAuthorizationRulesService
    {
        void RegisterAuthorizationRule(string urlPath, string rule);
        string[] GetAuthorizationRules(string urlPath);
    }

    public interface IAuthorizationService
    {
        bool IsAuthorized(string context);
    }
}

namespace Microsoft.Practices.CompositeWeb.Services
{
    public class AuthorizationRulesService : IAuthorizationRulesService
    {
        private readonly Dictionary<string, List<string>> _rules = new Dictionary<string, List<string>>();

        public void RegisterAuthorizationRule(string urlPath, string rule)
        {
            lock (_rules)
            {
                List<string> rules;
                if (!_rules.TryGetValue(urlPath.ToUpperInvariant(), out rules))
                    _rules[urlPath.ToUpperInvariant()] = rules = new List<string>();
                if (!rules.Contains(rule))
                    rules.Add(rule);
            }
        }

        public string[] GetAuthorizationRules(string urlPath)
        {
            List<string> rules;
            lock (_rules)
            {
                return _rules.TryGetValue(urlPath.ToUpperInvariant(), out rules) ? rules.ToArray() : new string[0];
            }
        }
    }
}

namespace Microsoft.Practices.CompositeWeb.EnterpriseLibrary.Services
{
    /// <summary>
    /// Looks the rule up in the securityConfiguration section (rule name -> allowed roles) and asks the
    /// current principal; an unknown rule is refused.
    /// </summary>
    public class EnterpriseLibraryAuthorizationService : IAuthorizationService
    {
        public bool IsAuthorized(string context)
        {
            SecurityConfigurationSection section = ConfigurationManager.GetSection("securityConfiguration") as SecurityConfigurationSection;
            RuleElement rule = section == null ? null : section.Rules[context];
            if (rule == null || Thread.CurrentPrincipal == null || !Thread.CurrentPrincipal.Identity.IsAuthenticated)
                return false;
            // The roles attribute here is a comma-separated list of role names, and the user
            // passes on holding any one of them. For example, "Admin, Editor" lets in a member of
            // Editor. The Enterprise Library rule provider instead evaluates rule expressions such
            // as R:Admin OR R:Editor.
            return rule.Roles.Split(',').Select(r => r.Trim()).Any(r => r.Length > 0 && Thread.CurrentPrincipal.IsInRole(r));
        }
    }
}

namespace Microsoft.Practices.CompositeWeb.Configuration
{
    public class AuthorizationRuleElement : ConfigurationElement
    {
        [ConfigurationProperty("Url", IsRequired = true, IsKey = true)]
        public string AbsolutePath { get { return (string)this["Url"]; } set { this["Url"] = value; } }

        [ConfigurationProperty("Rule", IsRequired = true)]
        public string RuleName { get { return (string)this["Rule"]; } set { this["Rule"] = value; } }
    }

    public class AuthorizationRuleCollection : ConfigurationElementCollection
    {
        public override ConfigurationElementCollectionType CollectionType { get { return ConfigurationElementCollectionType.BasicMap; } }
        protected override string ElementName { get { return "rule"; } }
        protected override ConfigurationElement CreateNewElement() { return new AuthorizationRuleElement(); }
        protected override object GetElementKey(ConfigurationElement element) { return ((AuthorizationRuleElement)element).AbsolutePath; }
    }

    /// <summary>compositeWeb/authorization: the rules of a module folder's pages.</summary>
    public class AuthorizationConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public AuthorizationRuleCollection ModuleRules { get { return (AuthorizationRuleCollection)this[""]; } }
    }

    public class ModuleDependencyElement : ConfigurationElement
    {
        [ConfigurationProperty("module", IsRequired = true, IsKey = true)]
        public string Module { get { return (string)this["module"]; } }
    }

    public class ModuleDependencyCollection : ConfigurationElementCollection
    {
        public override ConfigurationElementCollectionType CollectionType { get { return ConfigurationElementCollectionType.BasicMap; } }
        protected override string ElementName { get { return "dependency"; } }
        protected override ConfigurationElement CreateNewElement() { return new ModuleDependencyElement(); }
        protected override object GetElementKey(ConfigurationElement element) { return ((ModuleDependencyElement)element).Module; }
    }

    public class ModuleElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name { get { return (string)this["name"]; } }

        [ConfigurationProperty("assemblyName", IsRequired = true)]
        public string AssemblyName { get { return (string)this["assemblyName"]; } }

        [ConfigurationProperty("virtualPath")]
        public string VirtualPath { get { return (string)this["virtualPath"]; } }

        [ConfigurationProperty("dependencies")]
        public ModuleDependencyCollection Dependencies { get { return (ModuleDependencyCollection)this["dependencies"]; } }
    }

    public class ModuleCollection : ConfigurationElementCollection
    {
        public override ConfigurationElementCollectionType CollectionType { get { return ConfigurationElementCollectionType.BasicMap; } }
        protected override string ElementName { get { return "module"; } }
        protected override ConfigurationElement CreateNewElement() { return new ModuleElement(); }
        protected override object GetElementKey(ConfigurationElement element) { return ((ModuleElement)element).Name; }
    }

    /// <summary>compositeWeb/modules: the modules the application loads.</summary>
    public class ModulesConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ModuleCollection Modules { get { return (ModuleCollection)this[""]; } }
    }

    public class RuleElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name { get { return (string)this["name"]; } }

        [ConfigurationProperty("roles", IsRequired = true)]
        public string Roles { get { return (string)this["roles"]; } }
    }

    public class RuleCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new RuleElement(); }
        protected override object GetElementKey(ConfigurationElement element) { return ((RuleElement)element).Name; }
        public new RuleElement this[string name] { get { return (RuleElement)BaseGet(name); } }
    }

    /// <summary>securityConfiguration: each authorization rule and the roles that pass it.</summary>
    public class SecurityConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("rules")]
        public RuleCollection Rules { get { return (RuleCollection)this["rules"]; } }
    }
}
