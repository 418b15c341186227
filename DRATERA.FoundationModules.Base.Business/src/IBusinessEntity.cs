namespace DRATERA.FoundationModules.Base.Business
{
    /// <summary>
    /// Provide a way to name each record in the entity
    /// </summary>
    public interface IBusinessEntity
    {
        /// <summary>
        /// Code to denote a record
        /// </summary>
        string Code { get; set; } 

        /// <summary>
        /// Name of the record
        /// </summary>
        string Name { get; set; }
    }
}
