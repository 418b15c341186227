// Stand-in for the Web Client Software Factory (WCSF): the site map nodes the modules register and the
// site map provider that turns them into the menu.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using Microsoft.Practices.CompositeWeb.Interfaces;

namespace Microsoft.Practices.CompositeWeb
{
    public class SiteMapNodeInfo
    {
        public SiteMapNodeInfo(string key, string url, string title) : this(key, url, title, title) { }

        public SiteMapNodeInfo(string key, string url, string title, string description)
        {
            Key = key;
            Url = url;
            Title = title;
            Description = description;
        }

        public string Key { get; private set; }
        public string Url { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}

namespace Microsoft.Practices.CompositeWeb.Interfaces
{
    public interface ISiteMapBuilderService
    {
        SiteMapNodeInfo RootNode { get; }
        void AddNode(SiteMapNodeInfo node, int preferredDisplayOrder);
        void AddNode(SiteMapNodeInfo node, string authorizationRule);
        void AddNode(SiteMapNodeInfo node, string authorizationRule, int preferredDisplayOrder);
        void AddNode(SiteMapNodeInfo node, SiteMapNodeInfo parent, string authorizationRule);
        void AddNode(SiteMapNodeInfo node, SiteMapNodeInfo parent, string authorizationRule, int preferredDisplayOrder);
        IList<SiteMapNodeInfo> GetChildren(string key);
        string GetAuthorizationRule(string key);
    }
}

namespace Microsoft.Practices.CompositeWeb.Services
{
    public class SiteMapBuilderService : ISiteMapBuilderService
    {
        private class Entry
        {
            public SiteMapNodeInfo Node;
            public string ParentKey;
            public string Rule;
            public int Order;
            public int Sequence;
        }

        private readonly Dictionary<string, Entry> _nodes = new Dictionary<string, Entry>();
        private readonly SiteMapNodeInfo _rootNode = new SiteMapNodeInfo("__ROOT__", "~/", "Home");

        public SiteMapNodeInfo RootNode { get { return _rootNode; } }

        public void AddNode(SiteMapNodeInfo node, int preferredDisplayOrder) { Add(node, null, null, preferredDisplayOrder); }
        public void AddNode(SiteMapNodeInfo node, string authorizationRule) { Add(node, null, authorizationRule, int.MaxValue); }
        public void AddNode(SiteMapNodeInfo node, string authorizationRule, int preferredDisplayOrder) { Add(node, null, authorizationRule, preferredDisplayOrder); }
        public void AddNode(SiteMapNodeInfo node, SiteMapNodeInfo parent, string authorizationRule) { Add(node, parent, authorizationRule, int.MaxValue); }
        public void AddNode(SiteMapNodeInfo node, SiteMapNodeInfo parent, string authorizationRule, int preferredDisplayOrder) { Add(node, parent, authorizationRule, preferredDisplayOrder); }

        private void Add(SiteMapNodeInfo node, SiteMapNodeInfo parent, string rule, int order)
        {
            lock (_nodes)
            {
                // Dictionary.Add throws on a duplicate key, as the modules' comments expect.
                _nodes.Add(node.Key, new Entry { Node = node, ParentKey = parent == null ? _rootNode.Key : parent.Key, Rule = rule, Order = order, Sequence = _nodes.Count });
            }
        }

        /// <summary>The children of a node in display order; null or the root's key gives the root's children.</summary>
        public IList<SiteMapNodeInfo> GetChildren(string key)
        {
            key = key ?? _rootNode.Key;
            lock (_nodes)
            {
                return _nodes.Values.Where(e => e.ParentKey == key).OrderBy(e => e.Order).ThenBy(e => e.Sequence).Select(e => e.Node).ToList();
            }
        }

        public string GetAuthorizationRule(string key)
        {
            Entry entry;
            lock (_nodes)
            {
                return _nodes.TryGetValue(key, out entry) ? entry.Rule : null;
            }
        }
    }
}

namespace Microsoft.Practices.CompositeWeb.Providers
{
    /// <summary>
    /// Site map provider named in web.config: serves the nodes of the site map builder service, leaving out
    /// the nodes whose authorization rule the current user does not pass.
    /// </summary>
    public class ModuleSiteMapProvider : SiteMapProvider
    {
        private ISiteMapBuilderService Builder
        {
            get { return WebClientApplication.RootContainer.Services.Get<ISiteMapBuilderService>(true); }
        }

        private SiteMapNode ToNode(SiteMapNodeInfo info)
        {
            string url = info.Url == null ? null : VirtualPathUtility.ToAbsolute(info.Url.Split('?')[0]) + (info.Url.Contains("?") ? info.Url.Substring(info.Url.IndexOf('?')) : "");
            return new SiteMapNode(this, info.Key, url, info.Title, info.Description);
        }

        private bool Allowed(SiteMapNodeInfo info)
        {
            string rule = Builder.GetAuthorizationRule(info.Key);
            IAuthorizationService authorization = WebClientApplication.RootContainer.Services.Get<IAuthorizationService>();
            return String.IsNullOrEmpty(rule) || authorization == null || authorization.IsAuthorized(rule);
        }

        protected override SiteMapNode GetRootNodeCore()
        {
            return ToNode(Builder.RootNode);
        }

        public override SiteMapNodeCollection GetChildNodes(SiteMapNode node)
        {
            SiteMapNodeCollection children = new SiteMapNodeCollection();
            foreach (SiteMapNodeInfo child in Builder.GetChildren(node.Key))
            {
                if (Allowed(child))
                    children.Add(ToNode(child));
            }
            return children;
        }

        /// <summary>
        /// This always gives null in this stub, so SiteMap.CurrentNode stays null for every page.
        /// ASP.NET's static site map providers instead return the node whose URL matches the
        /// request.
        /// </summary>
        public override SiteMapNode FindSiteMapNode(string rawUrl)
        {
            return null;
        }

        /// <summary>
        /// This always gives null in this stub, so no node has a parent and a SiteMapPath shows no
        /// trail above a node. ASP.NET's static site map providers return the node it was added
        /// under.
        /// </summary>
        public override SiteMapNode GetParentNode(SiteMapNode node)
        {
            return null;
        }
    }
}
