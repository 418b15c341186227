namespace DRATERA.FoundationModules.Email.ServiceProxy.EmailService {


[System.ServiceModel.MessageContractAttribute(WrapperName="SendGenericEmailRequest", WrapperNamespace="http://DRATERA.EmailService.ServiceContracts/2007/09", IsWrapped=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class SendGenericEmailRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=0)]
    public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.GenericValues Values;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=1)]
    public string ToAddress;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=2)]
    public string FromAddress;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=3)]
    public string Partner;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", Order=4)]
    public int SystemID;
    
    public SendGenericEmailRequest() {
    }
    
    public SendGenericEmailRequest(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.GenericValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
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
public class SendGenericEmailResponse {
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class EmailServiceClient : System.ServiceModel.ClientBase<IEmailService>, IEmailService {
    
    public EmailServiceClient() {
    }
    
    public EmailServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public EmailServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public EmailServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public EmailServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendCreateProfileEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailRequest request) {
        return base.Channel.SendCreateProfileEmail(request);
    }
    
    public void SendCreateProfileEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CreateProfileValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendCreateProfileEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendClassEndEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailRequest request) {
        return base.Channel.SendClassEndEmail(request);
    }
    
    public void SendClassEndEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassEndValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendClassEndEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendClassStartEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailRequest request) {
        return base.Channel.SendClassStartEmail(request);
    }
    
    public void SendClassStartEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ClassStartValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendClassStartEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendDropClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailRequest request) {
        return base.Channel.SendDropClassEmail(request);
    }
    
    public void SendDropClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.DropClassValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendDropClassEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendForgotPasswordEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailRequest request) {
        return base.Channel.SendForgotPasswordEmail(request);
    }
    
    public void SendForgotPasswordEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ForgotPasswordValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendForgotPasswordEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendRegisterClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailRequest request) {
        return base.Channel.SendRegisterClassEmail(request);
    }
    
    public void SendRegisterClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.RegisterClassValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendRegisterClassEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendSubmitApplicationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailRequest request) {
        return base.Channel.SendSubmitApplicationEmail(request);
    }
    
    public void SendSubmitApplicationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SubmitApplicationValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendSubmitApplicationEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendCourseCopyingConfirmationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailRequest request) {
        return base.Channel.SendCourseCopyingConfirmationEmail(request);
    }
    
    public void SendCourseCopyingConfirmationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.CourseCopyingConfirmationValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendCourseCopyingConfirmationEmail(inValue);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailResponse DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService.SendGenericEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailRequest request) {
        return base.Channel.SendGenericEmail(request);
    }
    
    public void SendGenericEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.GenericValues Values, string ToAddress, string FromAddress, string Partner, int SystemID) {
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailRequest inValue = new DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailRequest();
        inValue.Values = Values;
        inValue.ToAddress = ToAddress;
        inValue.FromAddress = FromAddress;
        inValue.Partner = Partner;
        inValue.SystemID = SystemID;
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailResponse retVal = ((DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService)(this)).SendGenericEmail(inValue);
    }
}

    public class EmailServiceProxy : DRATERA.FoundationModules.ProviderServices.Base.ServiceProxy<IEmailService>, IEmailServiceProxy {
        public EmailServiceProxy() : base(new EmailServiceClient()) { }

        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailResponse SendCreateProfileEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailRequest request) 
            {
             return this.Service.SendCreateProfileEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailResponse SendClassEndEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailRequest request) 
            {
             return this.Service.SendClassEndEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailResponse SendClassStartEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailRequest request) 
            {
             return this.Service.SendClassStartEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailResponse SendDropClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailRequest request) 
            {
             return this.Service.SendDropClassEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailResponse SendForgotPasswordEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailRequest request) 
            {
             return this.Service.SendForgotPasswordEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailResponse SendRegisterClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailRequest request) 
            {
             return this.Service.SendRegisterClassEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailResponse SendSubmitApplicationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailRequest request) 
            {
             return this.Service.SendSubmitApplicationEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailResponse SendCourseCopyingConfirmationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailRequest request) 
            {
             return this.Service.SendCourseCopyingConfirmationEmail(request);
            }
        public DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailResponse SendGenericEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailRequest request) 
            {
             return this.Service.SendGenericEmail(request);
            }
    }
}
