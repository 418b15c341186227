using System;

namespace DRATERA.FoundationModules.Base.Business
{
    /// <summary>
    /// Entity ID interface
    /// </summary>
    /// <typeparam name="TID">TID can be Guid or Int</typeparam>
    public interface IEntityID<TID> 
    {
        /// <summary>
        /// TID is open, so the ID type is fixed by each implementer.
        /// </summary>
        TID ID { get; set; }      
    }
}
