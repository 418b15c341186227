using System.Collections.Generic;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using DRATERA.FoundationModules.Base.Business;

namespace DRATERA.FoundationModules.CollegeInformation.Module
{
    /// <summary>
    /// This interface defines the operations of ProviderServiceManager
    /// </summary>
    public interface IProviderServiceManager
    {
        /// <summary>
        /// This operations retrieves the List of CollegeProgramConcentrations
        /// </summary>
        /// <returns></returns>
        Dictionary<string, List<IBusinessEntity>>
            GetCollegeProgramConcentrations(BusinessEntityStructureType structureType);
    }
}
