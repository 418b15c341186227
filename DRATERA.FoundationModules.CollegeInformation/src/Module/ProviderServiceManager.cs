/*
 * Forwards each request for the school, degree program, concentration and term data to a
 * CollegeInformationServiceAgent and returns that agent's dictionary unchanged. The agent is not
 * created here. It arrives through the setter below when ObjectBuilder builds this object, so an
 * instance made with new and never given an agent throws a NullReferenceException on its first
 * call.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeWeb;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using DRATERA.FoundationModules.Base.Business;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.FoundationModules.CollegeInformation.Module.Service;

namespace DRATERA.FoundationModules.CollegeInformation.Module
{
    /// <summary>
    /// This ProviderServiceManager defines the access points for operations on
    /// College Information entities
    /// </summary>
    /// 
    public class ProviderServiceManager : IProviderServiceManager
    {
        #region Declarations...

        private CollegeInformationServiceAgent _collegeInformationServiceAgent;

        #endregion

        #region Properties...
        /// <summary>
        /// CreateNew makes ObjectBuilder build a new agent, with its own injected services, and
        /// assign it here. The property is write-only, so the agent is reached only through the
        /// forwarding method.
        /// </summary>
        [CreateNew]
        public CollegeInformationServiceAgent CollegeInformationServiceAgent
        {
            set { _collegeInformationServiceAgent = value; }
        }
        #endregion

        #region Constructor..
        public ProviderServiceManager()
        {
        }
        #endregion

        #region IProviderServiceManager Members...

        /// <summary>
        /// This functionality retrives the CollegeProgramConcentrations List
        /// </summary>
        /// <returns>List <IBusinessEntity></returns>
        public Dictionary<string, List<IBusinessEntity>>
            GetCollegeProgramConcentrations(BusinessEntityStructureType structureType)
        {
            //Returning the List from the CollegeInformationServiceAgent..
            return _collegeInformationServiceAgent.GetCollegeProgramConcentrations(structureType);
        }

        #endregion
    }
}
