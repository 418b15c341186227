/*
 * Maps a concentration between the business entity and the service data contract, one direction
 * per override, copying only the code and name.
 */
namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy.EntityTranslators
{
    /// <summary>
    /// Copies the concentration's code and name; the agent sets the degree program and the terms.
    /// </summary>
    public class CollegeConcentrationTranslator : ProviderServices.Base.EntityMapperTranslator<ProviderServices.BusinessEntities.Concentration, Concentration>
    {
        protected override Concentration BusinessToService(ProviderServices.Base.IEntityTranslatorService service, ProviderServices.BusinessEntities.Concentration value)
        {
            // Nothing is assigned to Terms, so the contract's Terms array is left null here.
            return new Concentration { Code = value.Code, Name = value.Name };
        }

        protected override ProviderServices.BusinessEntities.Concentration ServiceToBusiness(ProviderServices.Base.IEntityTranslatorService service, Concentration value)
        {
            return new ProviderServices.BusinessEntities.Concentration { Code = value.Code, Name = value.Name };
        }
    }
}
