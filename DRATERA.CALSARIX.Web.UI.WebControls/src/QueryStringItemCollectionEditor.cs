/*
 * Lets the designer's collection editor add and edit entries, creating only QueryStringItem
 * objects and allowing one selection at a time.
 */
using System;
using System.ComponentModel.Design;

namespace DRATERA.CALSARIX.Web.UI.WebControls
{
	public class QueryStringItemCollectionEditor : CollectionEditor
	{
		public QueryStringItemCollectionEditor(Type type)
			: base(type)
		{
		}

		protected override bool CanSelectMultipleInstances()
		{
			return false;
		}

		protected override Type CreateCollectionItemType()
		{
			return typeof(QueryStringItem);
		}
	}
}
