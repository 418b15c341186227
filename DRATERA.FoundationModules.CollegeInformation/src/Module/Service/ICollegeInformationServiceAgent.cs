using System.Collections.Generic;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using DRATERA.FoundationModules.Base.Business;

namespace DRATERA.FoundationModules.CollegeInformation.Module.Service
{
    /// <summary>
    /// This is the Interface of the CollegeInformation Service Agent
    /// </summary>
    /// 
    public interface ICollegeInformationServiceAgent
    {
        /// <summary>
        /// This method returns List of CollegeProgramConcentrations
        ///</summary>
        /// <returns></returns>
        ///
        Dictionary<string, List<IBusinessEntity>>
            GetCollegeProgramConcentrations(BusinessEntityStructureType structureType);
    }
}
