/*
 * Maps a term both ways between the business entity and the service data contract, copying the
 * same eight scalar fields in each direction.
 */
namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy.EntityTranslators
{
    /// <summary>
    /// Copies the term's own fields; the agent sets its concentration.
    /// </summary>
    public class TermTranslator : ProviderServices.Base.EntityMapperTranslator<ProviderServices.BusinessEntities.Term, Term>
    {
        protected override Term BusinessToService(ProviderServices.Base.IEntityTranslatorService service, ProviderServices.BusinessEntities.Term value)
        {
            // Dates and flags are copied as they are, so a DateTime.MinValue or an unset flag on
            // one side passes through unchanged to the other.
            return new Term { ID = value.ID, Code = value.Code, Name = value.Name, StartDate = value.StartDate,
                EndDate = value.EndDate, ShowOnWeb = value.ShowOnWeb, SourceId = value.SourceId, IsReportTerm = value.IsReportTerm };
        }

        protected override ProviderServices.BusinessEntities.Term ServiceToBusiness(ProviderServices.Base.IEntityTranslatorService service, Term value)
        {
            return new ProviderServices.BusinessEntities.Term { ID = value.ID, Code = value.Code, Name = value.Name, StartDate = value.StartDate,
                EndDate = value.EndDate, ShowOnWeb = value.ShowOnWeb, SourceId = value.SourceId, IsReportTerm = value.IsReportTerm };
        }
    }
}
