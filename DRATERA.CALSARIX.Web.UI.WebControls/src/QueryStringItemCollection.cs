/*
 * Keeps an ordered list of QueryStringItem objects on top of an ArrayList. It offers typed members
 * for code and explicit IList members for designers and the page parser. The IList members check
 * that the argument is a QueryStringItem and then forward to the typed ones, so both paths share
 * the same rules. Add, IndexOf, Insert and Remove refuse null with ArgumentNullException. The
 * Editor attribute lets the property grid edit the list through QueryStringItemCollectionEditor.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace DRATERA.CALSARIX.Web.UI.WebControls
{
	/// <summary>
	/// Summary description for QueryStringItemCollection.
	/// </summary>
	[Editor(typeof(QueryStringItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public sealed class QueryStringItemCollection : IList
	{
		private ArrayList _queryStringItems;


		/// <summary>
		/// The constructor is internal, so outside this assembly instances come only from an owner
		/// such as SSOHyperLink.QueryStringItems.
		/// </summary>
		internal QueryStringItemCollection()
		{
			_queryStringItems = new ArrayList();
		}

		public QueryStringItem this[int index]
		{
			get
			{
				return ((QueryStringItem)this._queryStringItems[index]);
			}
		}


		object IList.this[int index]
		{
			get { return this._queryStringItems[index]; }
			// A value of another type fails the cast with InvalidCastException before the list is
			// changed.
			set { this._queryStringItems[index] = (QueryStringItem)value; }
		}

		public int Add(QueryStringItem item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this._queryStringItems.Add(item);
			// The new item is always last, so its index is Count - 1: with two items already held,
			// the third is stored at index 2 and 2 is returned.
			return this._queryStringItems.Count - 1;
		}

		public void Clear()
		{
			this._queryStringItems.Clear();
		}

		public bool Contains(QueryStringItem item)
		{
			// Unlike the other members, this answers false for null instead of throwing;
			// ArrayList.Contains compares items with Equals.
			if (item == null) return false;
			return this._queryStringItems.Contains(item);
		}

		public int IndexOf(QueryStringItem item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			return this._queryStringItems.IndexOf(item);
		}

		public void Insert(int index, QueryStringItem item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this._queryStringItems.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			_queryStringItems.RemoveAt(index);
		}

		public void Remove(QueryStringItem item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			int index = this.IndexOf(item);
			// An item not in the list gives -1, and the removal is skipped without error.
			if (index >= 0)
			{
				this.RemoveAt(index);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return _queryStringItems.GetEnumerator();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public int Count
		{
			get { return _queryStringItems.Count; }
		}

		public void CopyTo(Array array, int index)
		{
			this._queryStringItems.CopyTo(array, index);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
		/// No locking is done here; SyncRoot returns the collection itself for callers that lock
		/// from outside.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SyncRoot
		{
			get { return this; }
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return false; }
		}

		int IList.Add(object item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			if (!(item is QueryStringItem))
			{
				throw new ArgumentException("item must be a QueryStringItem");
			}
			return this.Add((QueryStringItem)item);
		}

		void IList.Clear()
		{
			this.Clear();
		}

		bool IList.Contains(object item)
		{
			// The as cast turns an object of another type into null, so this returns false rather
			// than the ArgumentException the other IList members throw.
			return this.Contains(item as QueryStringItem);
		}

		int IList.IndexOf(object item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			if (!(item is QueryStringItem))
			{
				throw new ArgumentException("item must be a QueryStringItem");
			}
			return this.IndexOf((QueryStringItem)item);
		}

		void IList.Insert(int index, object item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			if (!(item is QueryStringItem))
			{
				throw new ArgumentException("item must be a QueryStringItem");
			}
			this.Insert(index, (QueryStringItem)item);
		}

		void IList.Remove(object item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			if (!(item is QueryStringItem))
			{
				throw new ArgumentException("item must be a QueryStringItem");
			}
			this.Remove((QueryStringItem)item);
		}

		void IList.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

	}
}
