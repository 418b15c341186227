using System;


namespace DRATERA.FoundationModules.Base.Business
{
    /// <summary>
    /// Helper Class for Business Entity 
    /// </summary>
    public class BusinessEntityHelper
    {
        /// <summary>
        /// Convert object into Business Entity
        /// <remarks>
        /// This method does nothing now and returns the same object.
        /// </remarks>
        /// </summary>
        /// <param name="entity">Generic Object</param>
        /// <returns>Business Object</returns>
        public IBusinessEntity ConvertToBusinessEntity(IBusinessEntity entity)
        {
            // The same reference is passed back, so callers share the instance rather than getting
            // a copy.
            return entity;  // not doing anything just to return the same object
        }

    }
}
