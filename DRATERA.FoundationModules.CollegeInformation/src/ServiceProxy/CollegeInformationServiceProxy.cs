/*
 * Interface and wrapper for the college information service's single call. The wrapper hands a new
 * generated client to the base ServiceProxy and forwards calls through its Service.
 */
namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy
{
    public interface ICollegeInformationServiceProxy
    {
        School[] GetCollegeProgramConcentrations();
    }

    public class CollegeInformationServiceProxy : DRATERA.FoundationModules.ProviderServices.Base.ServiceProxy<ICollegeInformationService>, ICollegeInformationServiceProxy
    {
        public CollegeInformationServiceProxy() : base(new CollegeInformationServiceClient()) { }

        public School[] GetCollegeProgramConcentrations()
        {
            return this.Service.GetCollegeProgramConcentrations();
        }
    }
}
