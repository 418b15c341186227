using System;
using System.Reflection;

namespace DRATERA.FoundationModules.Base.Business
{
    /// <summary>
    /// Search Entity based on the Property Name and Property Value
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BusinessEntityFindPredicate<T>
    {
        #region fields
        /// <summary>
        /// Name of interested Property
        /// </summary>
        private String _propertyName; 
        /// <summary>
        /// Value of the interested Property
        /// </summary>
        private T _propertyValue;
        #endregion

        #region Properties
        /// <summary>
        /// getter/setter of Property Name
        /// </summary>
        public String PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
        /// <summary>
        /// getter/setter of Property Value
        /// </summary>
        public T PropertyValue
        {
            get { return _propertyValue; }
            set { _propertyValue = value; }
        }
        #endregion

        #region PropertyInfo of BusinessEntity
        PropertyInfo _propertyInfo = null;
        #endregion
        #region Constructor
        /// <summary>
        /// BusinessEntityFindPredicate constructor
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <param name="propertyValue">property values</param>
        public BusinessEntityFindPredicate(String propertyName, T propertyValue)
        {
            _propertyName = propertyName;
            _propertyValue = propertyValue;
        }
        #endregion


        /// <summary>
        /// The property is looked up on the runtime type of each entity, so mixed subclasses in one
        /// list are each matched by their own property.
        /// </summary>
        private void GetPropertyInfo(IBusinessEntity busEntity)
        {
            _propertyInfo = busEntity.GetType().GetProperty(_propertyName);
        }
        
        /// <summary>
        /// Find one value in the Entity that matches the Property Name and Value
        /// </summary>
        /// <param name="busEntity">Entity in interest</param>
        /// <returns>returns true if they match</returns>
        public bool FindByValue(IBusinessEntity busEntity)
        {
            GetPropertyInfo(busEntity);
            // An entity without the named property never matches instead of throwing.
            if (_propertyInfo == null)
                return false;
            // The cast throws InvalidCastException when the property type is not T, so T must
            // match the property type exactly, boxed value types included.
            T value = (T)_propertyInfo.GetValue(busEntity, null);
            // A null property value matches only a null search value.
            if (value == null)
                return _propertyValue == null;
            // Equals on the property value decides a match, so types overriding Equals compare by
            // content, others by reference.
            if (value.Equals(_propertyValue))
                return true;
            return false;
        }
    }
}
