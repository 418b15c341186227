/*
 * Orders items of type T by the value of one property read through reflection, so it can be passed
 * wherever a Comparer<T> is accepted. Null items and null property values sort before non-null
 * ones, and the left value decides the result through its own IComparable implementation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DRATERA.FoundationModules.Base.Business
{
    public class EntityComparer<T> : Comparer<T>
    {
        private PropertyInfo m_propertyInfo;

        public EntityComparer(PropertyInfo pi)
        {
            m_propertyInfo = pi;
        }

        public EntityComparer(string property)
        {
            // GetProperty(string) matches only public properties, by case-sensitive name.
            m_propertyInfo = typeof(T).GetProperty(property);
        }

        public override int Compare(T x, T y) 
        {
            if (x == null && y == null)
            {
                return 0;
            }
            else if (x == null)
            {
                return -1;
            }
            else if (y == null)
            {
                return 1;
            }
            object xValue = m_propertyInfo.GetValue(x, null);
            IComparable xComparable = xValue as IComparable;
            object yValue = m_propertyInfo.GetValue(y, null);
            // A null property value sorts first, as a null item does.
            if (xValue == null)
            {
                return yValue == null ? 0 : -1;
            }
            // Only the left value must implement IComparable.
            if (xComparable == null)
            {
                throw new ArgumentOutOfRangeException("Object does not support IComparable interface");
            }

            // Example: values 3 and 5 give a negative result, placing x first.
            return xComparable.CompareTo(yValue);
        }        
    }
}
