namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://DRATERA.CollegeInformationService.ServiceContracts/2007/09", ConfigurationName="DRATERA.FoundationModules.CollegeInformation.ServiceProxy.ICollegeInformationService")]
    public interface ICollegeInformationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCollegeProgramConcentrations", ReplyAction="http://DRATERA.CollegeInformationService.ServiceContracts/2007/09/ICollegeInformationService/GetCollegeProgramConcentrationsResponse")]
        DRATERA.FoundationModules.CollegeInformation.ServiceProxy.School[] GetCollegeProgramConcentrations();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CollegeInformationServiceClient : System.ServiceModel.ClientBase<ICollegeInformationService>, ICollegeInformationService {
        
        public CollegeInformationServiceClient() {
        }
        
        public DRATERA.FoundationModules.CollegeInformation.ServiceProxy.School[] GetCollegeProgramConcentrations() {
            return base.Channel.GetCollegeProgramConcentrations();
        }
    }
}
