/*
 * Maps a school both ways between the business entity and the service data contract, copying id,
 * code, name and service group id.
 */
namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy.EntityTranslators
{
    /// <summary>
    /// Copies the school's own fields; the agent sets the degree programs and the institution.
    /// </summary>
    public class SchoolTranslator : ProviderServices.Base.EntityMapperTranslator<ProviderServices.BusinessEntities.School, School>
    {
        protected override School BusinessToService(ProviderServices.Base.IEntityTranslatorService service, ProviderServices.BusinessEntities.School value)
        {
            // DegreePrograms is not assigned, so the outgoing school carries a null array until
            // something else fills it.
            return new School { ID = value.ID, Code = value.Code, Name = value.Name, ServiceGroupId = value.ServiceGroupId };
        }

        protected override ProviderServices.BusinessEntities.School ServiceToBusiness(ProviderServices.Base.IEntityTranslatorService service, School value)
        {
            return new ProviderServices.BusinessEntities.School { ID = value.ID, Code = value.Code, Name = value.Name, ServiceGroupId = value.ServiceGroupId };
        }
    }
}
