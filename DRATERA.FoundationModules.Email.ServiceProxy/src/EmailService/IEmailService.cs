namespace DRATERA.FoundationModules.Email.ServiceProxy.EmailService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://DRATERA.EmailService.ServiceContracts/2007/09", ConfigurationName="DRATERA.FoundationModules.Email.ServiceProxy.EmailService.IEmailService")]
    public interface IEmailService {
        
        // CODEGEN: Generating message contract since the wrapper name (SendCreateProfileEmailRequest) of message SendCreateProfileEmailRequest does not match the default value (SendCreateProfileEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendCreateProfileEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendCreateProfileEmail" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendCreateProfileEmailVal" +
            "idationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailResponse SendCreateProfileEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendClassEndEmailRequest) of message SendClassEndEmailRequest does not match the default value (SendClassEndEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendClassEndEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendClassEndEmailR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendClassEndEmailVali" +
            "dationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailResponse SendClassEndEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendClassStartEmailRequest) of message SendClassStartEmailRequest does not match the default value (SendClassStartEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendClassStartEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendClassStartEma" +
            "ilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendClassStartEmailV" +
            "alidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailResponse SendClassStartEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendDropClassEmailRequest) of message SendDropClassEmailRequest does not match the default value (SendDropClassEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendDropClassEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendDropClassEmai" +
            "lResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendDropClassEmailVa" +
            "lidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailResponse SendDropClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendForgotPasswordEmailRequest) of message SendForgotPasswordEmailRequest does not match the default value (SendForgotPasswordEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendForgotPasswordEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendForgotPassw" +
            "ordEmailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendForgotPasswor" +
            "dEmailValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailResponse SendForgotPasswordEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendRegisterClassEmailRequest) of message SendRegisterClassEmailRequest does not match the default value (SendRegisterClassEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendRegisterClassEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendRegisterClas" +
            "sEmailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendRegisterClassEm" +
            "ailValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailResponse SendRegisterClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendSubmitApplicationEmailRequest) of message SendSubmitApplicationEmailRequest does not match the default value (SendSubmitApplicationEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendSubmitApplicationEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendSubmitA" +
            "pplicationEmailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendSubmitApplication" +
            "EmailValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailResponse SendSubmitApplicationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendCourseCopyingConfirmationEmailRequest) of message SendCourseCopyingConfirmationEmailRequest does not match the default value (SendCourseCopyingConfirmationEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendCourseCopyingConfirmationEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/S" +
            "endCourseCopyingConfirmationEmailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendCourseCopying" +
            "ConfirmationEmailValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailResponse SendCourseCopyingConfirmationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendGenericEmailRequest) of message SendGenericEmailRequest does not match the default value (SendGenericEmail)
        [System.ServiceModel.OperationContractAttribute(Action="SendGenericEmail", ReplyAction="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendGenericE" +
            "mailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.ValidationFault), Action="http://DRATERA.EmailService.ServiceContracts/2007/09/IEmailService/SendGenericEmailV" +
            "alidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailResponse SendGenericEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailRequest request);
    }

    public interface IEmailServiceProxy {
        
        // CODEGEN: Generating message contract since the wrapper name (SendCreateProfileEmailRequest) of message SendCreateProfileEmailRequest does not match the default value (SendCreateProfileEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailResponse SendCreateProfileEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCreateProfileEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendClassEndEmailRequest) of message SendClassEndEmailRequest does not match the default value (SendClassEndEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailResponse SendClassEndEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassEndEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendClassStartEmailRequest) of message SendClassStartEmailRequest does not match the default value (SendClassStartEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailResponse SendClassStartEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendClassStartEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendDropClassEmailRequest) of message SendDropClassEmailRequest does not match the default value (SendDropClassEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailResponse SendDropClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendDropClassEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendForgotPasswordEmailRequest) of message SendForgotPasswordEmailRequest does not match the default value (SendForgotPasswordEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailResponse SendForgotPasswordEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendForgotPasswordEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendRegisterClassEmailRequest) of message SendRegisterClassEmailRequest does not match the default value (SendRegisterClassEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailResponse SendRegisterClassEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendRegisterClassEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendSubmitApplicationEmailRequest) of message SendSubmitApplicationEmailRequest does not match the default value (SendSubmitApplicationEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailResponse SendSubmitApplicationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendSubmitApplicationEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendCourseCopyingConfirmationEmailRequest) of message SendCourseCopyingConfirmationEmailRequest does not match the default value (SendCourseCopyingConfirmationEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailResponse SendCourseCopyingConfirmationEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendCourseCopyingConfirmationEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SendGenericEmailRequest) of message SendGenericEmailRequest does not match the default value (SendGenericEmail)
        
        DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailResponse SendGenericEmail(DRATERA.FoundationModules.Email.ServiceProxy.EmailService.SendGenericEmailRequest request);
    }
}
