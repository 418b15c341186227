using System.ComponentModel;
using System.Web.UI;

namespace DRATERA.CALSARIX.Web.UI.WebControls
{
	/// <summary>
	/// Summary description for QueryStringItem.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class QueryStringItem : Control
	{
		/// <summary>
		/// Both fields start as empty strings from the parameterless constructor, matching
		/// DefaultValue(""), so the designer does not persist an untouched key or value.
		/// </summary>
		private string keyField;
		private string valueField;

		/// <summary>
		/// Constructor
		/// </summary>
		public QueryStringItem() : this(string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="key">
		/// Key of querystring item
		/// </param>
		/// <param name="value">
		/// Value of querystring item
		/// </param>
		public QueryStringItem(string key, string value)
		{
			// Null is accepted and returned unchanged by Key and Value.
			keyField = key;
			valueField = value;
		}

		/// <summary>
		/// Key of querystring item
		/// </summary>
		[DefaultValue(""), Category("Behavior"), Description("Key of querystring item"), NotifyParentProperty(true)]
		public string Key
		{
			get { return keyField; }
			set { keyField = value; }
		}

		/// <summary>
		/// Value of querstring item
		/// </summary>
		[DefaultValue(""), Bindable(true), Category("Behavior"), Description("Value of querystring item"), NotifyParentProperty(true)]
		public string Value
		{
			get { return valueField; }
			set { valueField = value; }
		}

	}
}
