/*
 * Maps a degree program both ways between the business entity and the service data contract. Each
 * direction copies the same twelve scalar fields one by one.
 */
namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy.EntityTranslators
{
    /// <summary>
    /// Copies the program's own fields; the agent sets the school and the concentrations.
    /// </summary>
    public class DegreeProgramTranslator : ProviderServices.Base.EntityMapperTranslator<ProviderServices.BusinessEntities.DegreeProgram, DegreeProgram>
    {
        protected override DegreeProgram BusinessToService(ProviderServices.Base.IEntityTranslatorService service, ProviderServices.BusinessEntities.DegreeProgram value)
        {
            // Concentrations is not set, so the outgoing contract carries a null array. Any field
            // added to both types must also be added to this initializer and to the one below, or
            // it is silently dropped.
            return new DegreeProgram { ID = value.ID, Code = value.Code, Name = value.Name, Status = value.Status,
                TypeId = value.TypeId, Level = value.Level, Degree = value.Degree, Major = value.Major,
                Specialization = value.Specialization, ProgramType = value.ProgramType, SourceId = value.SourceId,
                ProgramCategory = value.ProgramCategory };
        }

        protected override ProviderServices.BusinessEntities.DegreeProgram ServiceToBusiness(ProviderServices.Base.IEntityTranslatorService service, DegreeProgram value)
        {
            // Mirrors the initializer above field for field; the business object's concentrations
            // are left as its own constructor sets them.
            return new ProviderServices.BusinessEntities.DegreeProgram { ID = value.ID, Code = value.Code, Name = value.Name, Status = value.Status,
                TypeId = value.TypeId, Level = value.Level, Degree = value.Degree, Major = value.Major,
                Specialization = value.Specialization, ProgramType = value.ProgramType, SourceId = value.SourceId,
                ProgramCategory = value.ProgramCategory };
        }
    }
}
