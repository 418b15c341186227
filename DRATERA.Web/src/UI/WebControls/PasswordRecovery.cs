/*
 * Drives password recovery itself by handling the base control's VerifyingUser and VerifyingAnswer
 * events. Both handlers always cancel, so the base control's own verification and mail never run.
 * They load the user from Membership.Provider and obtain a password by retrieval or else reset.
 * The password is mailed through the email service proxy, and the control moves on by writing the
 * base class's private _currentStep field through reflection. The casts in SendEmail mean the
 * configured provider must be a DrateraMembershipProvider and its users DrateraMembershipUser.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Security.Permissions;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using DRATERA.FoundationModules.Email.ServiceProxy.EmailService;
using DRATERA.FoundationModules.Email.ServiceProxy;
using DRATERA.Web.Security;
namespace DRATERA.Web.UI.WebControls
{
    public class PasswordRecovery:System.Web.UI.WebControls.PasswordRecovery
    {
        /// <summary>
        /// Created once per control instance in the constructor and used only by SendEmail.
        /// </summary>
        private IEmailServiceProxy _proxy = null;
        public PasswordRecovery():base()
        {
            // Subscribed in the constructor so every instance runs these handlers.
            VerifyingUser += new LoginCancelEventHandler(PasswordRecovery_VerifyingUser);
            VerifyingAnswer += new LoginCancelEventHandler(PasswordRecovery_VerifyingAnswer);
            _proxy = new EmailServiceProxy();
        }


        /// <summary>
        /// Reloads the user and writes the base class's Question property through reflection again
        /// before using the answer. Failures show GeneralFailureText, except a null password, which
        /// raises AnswerLookupError and shows QuestionFailureText. Success mails the password and
        /// sets the step to 2.
        /// </summary>
        void PasswordRecovery_VerifyingAnswer(object sender, LoginCancelEventArgs e)
        {
            Control questionContainer = this.QuestionTemplateContainer;
            MembershipProvider provider = Membership.Provider;
            MembershipUser user = provider.GetUser(this.UserName, false);

            if (user != null)
            {
                if (user.IsLockedOut)
                {
                    this.SetFailureTextLabel(questionContainer, this.GeneralFailureText);
                }
                else
                {
                    PropertyInfo questionInfo = this.GetType().BaseType.GetProperty("Question");
                    questionInfo.SetValue(this, user.PasswordQuestion, null);
                    if (string.IsNullOrEmpty(this.Question))
                    {
                        this.SetFailureTextLabel(questionContainer, this.GeneralFailureText);
                    }
                    else
                    {
                        // A new LoginCancelEventArgs starts with Cancel false and nothing changes
                        // it, so this branch always runs.
                        LoginCancelEventArgs args = new LoginCancelEventArgs();
                        if (!args.Cancel)
                        {
                            string answer = this.Answer;
                            string password = null;
                            string email = user.Email;
                            // Without an email address there is nowhere to send the password, so
                            // this fails before any retrieval or reset.
                            if (string.IsNullOrEmpty(email))
                            {
                                this.SetFailureTextLabel(questionContainer, this.GeneralFailureText);
                            }
                            else
                            {

                                // Retrieval is preferred over reset; when the provider allows
                                // neither, the handler throws HttpException instead of showing
                                // failure text.
                                if (provider.EnablePasswordRetrieval)
                                {
                                    password = user.GetPassword(answer);

                                }
                                else if (provider.EnablePasswordReset)
                                {
                                    password = user.ResetPassword(answer);


                                }
                                else
                                {
                                    throw new HttpException(
                                        string.Format(CultureInfo.CurrentCulture,
                                        DRATERA.Web.Security.Resources.PasswordRecovery_RecoveryNotSupported,
                                        new object[0]));
                                }
                                // With DrateraMembershipProvider, GetPassword returns null when
                                // the stored answer does not match, so null here is treated as a
                                // wrong answer.
                                if (password == null)
                                {
                                    this.OnAnswerLookupError(EventArgs.Empty);
                                    this.SetFailureTextLabel(questionContainer, this.QuestionFailureText);
                                }
                                else
                                {
                                    this.SendEmail(provider, user, password);
                                    FieldInfo currentStepInfo = this.GetType().BaseType.GetField("_currentStep", BindingFlags.NonPublic | BindingFlags.Instance);
                                    currentStepInfo.SetValue(this, 2);
                                }

                            }
                        }
                    }
                }
            }
            else
            {
                SetFailureTextLabel(questionContainer, this.GeneralFailureText);
            }
            // Cancelling stops the base control from running its own answer check after this
            // handler.
            e.Cancel = true;
            
        }

        /// <summary>
        /// An unknown user raises UserLookupError and shows UserNameFailureText; a locked-out user
        /// gets the same text. When a question is required, the user's question is loaded and the
        /// step is set to 1, or GeneralFailureText shows if it is empty. Otherwise the password is
        /// retrieved or reset without an answer and mailed, and the step is set to 2.
        /// </summary>
        void PasswordRecovery_VerifyingUser(object sender, LoginCancelEventArgs e)
        {
            Control userNameContainer = this.UserNameTemplateContainer;
            MembershipProvider provider = Membership.Provider;
            MembershipUser user = provider.GetUser(this.UserName, false);
            if (user != null)
            {
                if (user.IsLockedOut)
                {
                    this.SetFailureTextLabel(userNameContainer, this.UserNameFailureText);
                }
                else
                {

                    // The required-question path stops here at the question step; the answer is
                    // handled later in PasswordRecovery_VerifyingAnswer.
                    if (provider.RequiresQuestionAndAnswer)
                    {
                        PropertyInfo questionInfo = this.GetType().BaseType.GetProperty("Question");
                        questionInfo.SetValue(this, user.PasswordQuestion, null);
                        if (string.IsNullOrEmpty(this.Question))
                        {
                            this.SetFailureTextLabel(userNameContainer, this.GeneralFailureText);
                        }
                        else
                        {
                            FieldInfo currentStepInfo = this.GetType().BaseType.GetField("_currentStep", BindingFlags.NonPublic | BindingFlags.Instance);
                            currentStepInfo.SetValue(this, 1);
                        }
                    }
                    else
                    {
                        string password = null;
                        string email = user.Email;
                        if (string.IsNullOrEmpty(email))
                        {
                            this.SetFailureTextLabel(userNameContainer, this.GeneralFailureText);
                        }
                        else
                        {

                            // Same retrieval-before-reset order as the answer step, but with no
                            // answer passed.
                            if (provider.EnablePasswordRetrieval)
                            {
                                password = user.GetPassword();
                            }
                            else if (provider.EnablePasswordReset)
                            {
                                password = user.ResetPassword();
                            }
                            else
                            {
                                throw new HttpException(
                                    string.Format(CultureInfo.CurrentCulture,
                                    DRATERA.Web.Security.Resources.PasswordRecovery_RecoveryNotSupported,
                                    new object[0]));
                            }

                            if (password != null)
                            {
                                this.SendEmail(provider, user, password);
                                FieldInfo currentStepInfo = this.GetType().BaseType.GetField("_currentStep", BindingFlags.NonPublic | BindingFlags.Instance);
                                currentStepInfo.SetValue(this, 2);
                            }
                            else
                            {
                                this.SetFailureTextLabel(userNameContainer, this.GeneralFailureText);
                            }



                        }
                    }
                }
            }
            else
            {
                this.OnUserLookupError(EventArgs.Empty);
                SetFailureTextLabel(userNameContainer, this.UserNameFailureText);
            }
            // Cancelling keeps the base control from repeating the user lookup and sending its own
            // mail.
            e.Cancel = true;
        }

        /// <summary>
        /// Looks only for a control with ID "FailureText" in the given template container and does
        /// nothing when the template has none.
        /// </summary>
        private void SetFailureTextLabel(Control container, string failureText)
        {
            ITextControl control = container.FindControl("FailureText") as ITextControl;
            if (control != null)
            {
                control.Text = failureText;
            }
        }

        /// <summary>
        /// The casts throw InvalidCastException unless the provider is a DrateraMembershipProvider
        /// and the user a DrateraMembershipUser. The mail values carry the provider's application
        /// name, the user's first name and the plain password, addressed to the user's email, with
        /// the provider's ApplicationID as the system. The service response is not inspected.
        /// </summary>
        private void SendEmail(MembershipProvider provider, MembershipUser user, string password)
        {
            SendForgotPasswordEmailResponse response;
             SendForgotPasswordEmailRequest request=new SendForgotPasswordEmailRequest();
             ForgotPasswordValues values=new ForgotPasswordValues();
            values.ApplicationName=provider.ApplicationName;
            values.FirstName=((DrateraMembershipUser)user).FirstName;

            request.ToAddress=user.Email;
           values.Password=password;
          
            request.Partner="USW1";
            request.SystemID=((DrateraMembershipProvider)provider).ApplicationID;
            request.Values=values;
            try
            {
                 response = _proxy.SendForgotPasswordEmail(request);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }

}
