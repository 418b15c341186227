/*
 * Lets a caller hand over lists of business entities grouped by string key, through a write-only
 * property.
 */
using System;
using System.Collections.Generic;

namespace DRATERA.FoundationModules.Base.Business
{
    public interface IBusinessEntities
    {
        /// <summary>
        /// Copy IBusinessEntities
        /// </summary>
        Dictionary<String, List<IBusinessEntity>> BusinessEntities { set;}
    }
}
