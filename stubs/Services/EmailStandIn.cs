// Stand-in for the college's e-mail service (contract IEmailService, folder 007): sends nothing, writes every
// message it receives as one text file in the mail drop folder (Program.MailDrop).
using System;
using System.IO;
using System.Reflection;
using System.Text;
using DRATERA.FoundationModules.Email.ServiceProxy.EmailService;

namespace StandInServices
{
    [StandInService("Email", typeof(IEmailService))]
    public class EmailStandIn : IEmailService
    {
        // Writes operation, addresses, partner, system ID and every value of the request.
        private static void Drop(object request)
        {
            Type type = request.GetType();
            string operation = type.Name.Substring(0, type.Name.Length - "Request".Length);
            StringBuilder text = new StringBuilder("Operation: " + operation + "\n");
            foreach (string name in new string[] { "ToAddress", "FromAddress", "Partner", "SystemID" })
                text.AppendFormat("{0}: {1}\n", name, type.GetField(name).GetValue(request));
            object values = type.GetField("Values").GetValue(request);
            if (values != null)
                foreach (PropertyInfo property in values.GetType().GetProperties())
                    if (property.Name != "ExtensionData")
                        text.AppendFormat("{0}: {1}\n", property.Name, property.GetValue(values, null));
            Directory.CreateDirectory(Program.MailDrop);
            File.WriteAllText(Path.Combine(Program.MailDrop, string.Format("{0:yyyyMMdd-HHmmss-fffffff}-{1}-{2}.txt", DateTime.Now, operation, Guid.NewGuid().ToString("N").Substring(0, 6))), text.ToString());
        }

        public SendCreateProfileEmailResponse SendCreateProfileEmail(SendCreateProfileEmailRequest request) { Drop(request); return new SendCreateProfileEmailResponse(); }
        public SendClassEndEmailResponse SendClassEndEmail(SendClassEndEmailRequest request) { Drop(request); return new SendClassEndEmailResponse(); }
        public SendClassStartEmailResponse SendClassStartEmail(SendClassStartEmailRequest request) { Drop(request); return new SendClassStartEmailResponse(); }
        public SendDropClassEmailResponse SendDropClassEmail(SendDropClassEmailRequest request) { Drop(request); return new SendDropClassEmailResponse(); }
        public SendForgotPasswordEmailResponse SendForgotPasswordEmail(SendForgotPasswordEmailRequest request) { Drop(request); return new SendForgotPasswordEmailResponse(); }
        public SendRegisterClassEmailResponse SendRegisterClassEmail(SendRegisterClassEmailRequest request) { Drop(request); return new SendRegisterClassEmailResponse(); }
        public SendSubmitApplicationEmailResponse SendSubmitApplicationEmail(SendSubmitApplicationEmailRequest request) { Drop(request); return new SendSubmitApplicationEmailResponse(); }
        public SendCourseCopyingConfirmationEmailResponse SendCourseCopyingConfirmationEmail(SendCourseCopyingConfirmationEmailRequest request) { Drop(request); return new SendCourseCopyingConfirmationEmailResponse(); }
        public SendGenericEmailResponse SendGenericEmail(SendGenericEmailRequest request) { Drop(request); return new SendGenericEmailResponse(); }
    }
}
