/*
 * Holds one content entry as a serializable data object: access rules (allow, deny, role), publish
 * and expiry dates, a link and its group, a sort order, and a code and name. Every value is stored
 * exactly as given, with no parsing or validation. Instances can be sorted because CompareTo
 * compares them by SortOrder alone.
 */
using System;
using System.Xml.Serialization;

namespace DRATERA.FoundationModules.ProgramContent.BusinessEntities
{
    [Serializable]
    public class ContentItem : IComparable
    {
        private string allowField;

        /// <summary>
        /// Both dates are plain strings, so nothing here checks their format or compares them as
        /// dates.
        /// </summary>
        private string expirydateField;

        private string linkGroupField;

        private string linkField;

        private string denyField;

        private string publishdateField;

        private string roleField;

        /// <summary>
        /// CompareTo reads only this value, so it alone decides where an item falls when sorted.
        /// </summary>
        private int sortOrderField;

        public string Allow
        {
            get
            {
                return this.allowField;
            }
            set
            {
                this.allowField = value;
            }
        }

        public string Expirydate
        {
            get
            {
                return this.expirydateField;
            }
            set
            {
                this.expirydateField = value;
            }
        }

        public string LinkGroup
        {
            get
            {
                return this.linkGroupField;
            }
            set
            {
                this.linkGroupField = value;
            }
        }

        public string Link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                this.linkField = value;
            }
        }

        public string Deny
        {
            get
            {
                return this.denyField;
            }
            set
            {
                this.denyField = value;
            }
        }

        public string Publishdate
        {
            get
            {
                return this.publishdateField;
            }
            set
            {
                this.publishdateField = value;
            }
        }

        public string Role
        {
            get
            {
                return this.roleField;
            }
            set
            {
                this.roleField = value;
            }
        }

        public int SortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        /// <summary>
        /// The eight-argument constructor does not set Code or Name, so they stay null unless
        /// assigned afterwards.
        /// </summary>
        public string Code
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor so it can create the object
        /// before filling in its properties.
        /// </summary>
        public ContentItem() { }
        /// <summary>
        /// The parameter order differs from the field order: deny comes second and expirydate
        /// third, so positional callers must follow this order.
        /// </summary>
        public ContentItem(string allow, string deny, string expirydate, string linkGroup, string link, string publishdate, string role, int sortOrder)
        {
            this.allowField = allow;
            this.denyField = deny;
            this.expirydateField = expirydate;
            this.linkGroupField = linkGroup;
            this.linkField = link;
            this.publishdateField = publishdate;
            this.roleField = role;
            this.sortOrderField = sortOrder;
        }
        /// <summary>
        /// Returns the int comparison of sort orders, so an item with SortOrder 3 compared with one
        /// of 1 gives a positive value and sorts after it. Equal sort orders give 0, so an unstable
        /// sort such as Array.Sort may swap them.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Null is not a ContentItem either, so comparing with null throws instead of returning
            // a value.
            if (obj is ContentItem)
            {
                ContentItem other = (ContentItem)obj;
                return this.sortOrderField.CompareTo(other.sortOrderField);
            }
            else
                throw new Exception("Object is not comparable.");
        }
    }
}
