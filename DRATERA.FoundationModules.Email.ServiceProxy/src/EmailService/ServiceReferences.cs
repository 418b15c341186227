namespace DRATERA.FoundationModules.Email.ServiceProxy.EmailService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendCreateProfileEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendCreateProfileEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CreateProfileValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendCreateProfileEmailRequest() {
        }
        
        public SendCreateProfileEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CreateProfileValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendClassEndEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendClassEndEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassEndValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendClassEndEmailRequest() {
        }
        
        public SendClassEndEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassEndValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendClassEndEmailResponse {
        
        public SendClassEndEmailResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendClassStartEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendClassStartEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassStartValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendClassStartEmailRequest() {
        }
        
        public SendClassStartEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassStartValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendDropClassEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendDropClassEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.DropClassValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendDropClassEmailRequest() {
        }
        
        public SendDropClassEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.DropClassValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendForgotPasswordEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendForgotPasswordEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ForgotPasswordValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendForgotPasswordEmailRequest() {
        }
        
        public SendForgotPasswordEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ForgotPasswordValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendRegisterClassEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendRegisterClassEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.RegisterClassValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendRegisterClassEmailRequest() {
        }
        
        public SendRegisterClassEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.RegisterClassValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSubmitApplicationEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendSubmitApplicationEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SubmitApplicationValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendSubmitApplicationEmailRequest() {
        }
        
        public SendSubmitApplicationEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SubmitApplicationValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendCourseCopyingConfirmationEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
    public partial class SendCourseCopyingConfirmationEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CourseCopyingConfirmationValues Values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
        public string ToAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
        public string FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
        public string Partner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
        public int SystemID;
        
        public SendCourseCopyingConfirmationEmailRequest() {
        }
        
        public SendCourseCopyingConfirmationEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CourseCopyingConfirmationValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
            this.Values = Values;
            this.ToAddress = ToAddress;
            this.FromAddress = FromAddress;
            this.Partner = Partner;
            this.SystemID = SystemID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendCourseCopyingConfirmationEmailResponse {
        
        public SendCourseCopyingConfirmationEmailResponse() {
        }
    }
}
