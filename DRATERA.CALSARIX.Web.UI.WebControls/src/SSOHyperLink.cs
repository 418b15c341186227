/*
 * Renders a hyperlink to a single sign-on dispatch URL built at render time from SSORequestType,
 * SSOAction and PartnerId, plus key/value pairs declared as inner QueryStringItem markup.
 * ParseChildren routes those inner items into QueryStringItems, and DataBindChildren evaluates
 * their bindings. Render then formats the URL and appends the pairs before handing over to the
 * base hyperlink.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DRATERA.CALSARIX.Web.UI.WebControls
{
	/// <summary>
	/// Extends the Hyperlink control to allow for SingleSignOn parameters
	/// </summary>
	[ParseChildren(true, "QueryStringItems")]
	public class SSOHyperLink : HyperLink
	{
		private QueryStringItemCollection _queryStringItems;


		private string _ssoRequestType = string.Empty;

		public string SSORequestType
		{
			get { return _ssoRequestType; }
			set { _ssoRequestType = value; }
		}

		private string _ssoAction = string.Empty;

		public string SSOAction
		{
			get { return _ssoAction; }
			set { _ssoAction = value; }
		}

		private string _partnerId = "1";
		public string PartnerId
		{
			get { return _partnerId; }
			set { _partnerId = value; }
		}

		/// <summary>
		/// With request type A, action B and the default partner 1, this becomes
		/// ~/Shared/SSODispatcher.aspx?ssoRequestType=A&amp;ssoAction=B&amp;partnerId=1.
		/// </summary>
		private string _defaultUrl = "~/Shared/SSODispatcher.aspx?ssoRequestType={0}&ssoAction={1}&partnerId={2}";

		public SSOHyperLink()
		{
			Target = "_blank";
		}

		/// <summary>
		/// The List of QueryStringItems
		/// </summary>
		[NotifyParentProperty(true)
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		, PersistenceMode(PersistenceMode.InnerDefaultProperty)
		, Category("Behavior")
		, Description("The collection of Query Strings.")]
		public QueryStringItemCollection QueryStringItems
		{
			get
			{
				if (_queryStringItems == null)
				{
					_queryStringItems = new QueryStringItemCollection();
				}
				return _queryStringItems;
			}
		}

		protected override void Render(HtmlTextWriter writer)
		{
			// A NavigateUrl set by the page is also used as a format string with the same three
			// arguments, so any literal brace in it must be doubled or string.Format throws
			// FormatException.
			if (String.IsNullOrEmpty(NavigateUrl))
				NavigateUrl = string.Format(_defaultUrl, _ssoRequestType, _ssoAction, _partnerId);
			else
				NavigateUrl = string.Format(NavigateUrl, _ssoRequestType, _ssoAction, _partnerId);
			if (_queryStringItems != null && _queryStringItems.Count > 0)
			{
				StringBuilder strNavigateUrl = new StringBuilder(NavigateUrl);
				foreach (QueryStringItem item in _queryStringItems)
				{
					// Pairs are joined with &, so the URL before them needs its own query part;
					// only the value is URL-encoded.
					strNavigateUrl.AppendFormat("&{0}={1}", item.Key, System.Web.HttpUtility.UrlEncode(item.Value));
				}
				NavigateUrl = strNavigateUrl.ToString();
			}
			base.Render(writer);
		}

		/// <summary>
		/// Databinds child controls
		/// </summary>
		protected override void DataBindChildren()
		{

			// The items sit in the collection, not in Controls, so each is bound here.
			base.DataBindChildren();
			if (this.QueryStringItems.Count > 0)
			{
				foreach (QueryStringItem qsItem in this.QueryStringItems)
				{
					qsItem.DataBind();
				}
			}
		}
	}
}
