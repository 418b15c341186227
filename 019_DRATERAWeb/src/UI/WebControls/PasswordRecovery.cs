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
        private IEmailServiceProxy _proxy = null;
        public PasswordRecovery():base()
        {
            VerifyingUser += new LoginCancelEventHandler(PasswordRecovery_VerifyingUser);
            VerifyingAnswer += new LoginCancelEventHandler(PasswordRecovery_VerifyingAnswer);
            _proxy = new EmailServiceProxy();
        }


        void PasswordRecovery_VerifyingAnswer(object sender, LoginCancelEventArgs e)
        {
            FieldInfo _questionContainerInfo = this.GetType().BaseType.GetField("_questionContainer", BindingFlags.NonPublic | BindingFlags.Instance);
            WebControl questionContainer = (WebControl)_questionContainerInfo.GetValue(this);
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
                    FieldInfo _questionInfo = this.GetType().BaseType.GetField("_question", BindingFlags.NonPublic | BindingFlags.Instance);
                    _questionInfo.SetValue(this, user.PasswordQuestion);
                    if (string.IsNullOrEmpty(this.Question))
                    {
                        this.SetFailureTextLabel(questionContainer, this.GeneralFailureText);
                    }
                    else
                    {
                        LoginCancelEventArgs args = new LoginCancelEventArgs();
                        this.OnVerifyingAnswer(args);
                        if (!args.Cancel)
                        {
                            PropertyInfo _answerInternal = this.GetType().BaseType.GetProperty("AnswerInternal", BindingFlags.NonPublic | BindingFlags.Instance);
                            string answerInternal = _answerInternal.GetValue(this, null) as string;
                            string password = null;
                            string email = user.Email;
                            if (string.IsNullOrEmpty(email))
                            {
                                this.SetFailureTextLabel(questionContainer, this.GeneralFailureText);
                            }
                            else
                            {

                                if (provider.EnablePasswordRetrieval)
                                {
                                    MethodInfo passwordMethod =
                                        user.GetType().BaseType.GetMethod("GetPassword",
                                        BindingFlags.NonPublic | BindingFlags.Instance,
                                        null, new Type[] { System.Type.GetType("System.String"), System.Type.GetType("System.Boolean") }, null);

                                    password = passwordMethod.Invoke(user, new object[] { answerInternal, false }) as string;

                                }
                                else if (provider.EnablePasswordReset)
                                {
                                    MethodInfo passwordMethod =
                                        user.GetType().BaseType.GetMethod("ResetPassword",
                                        BindingFlags.NonPublic | BindingFlags.Instance,
                                        null, new Type[] { System.Type.GetType("System.String"), System.Type.GetType("System.Boolean") }, null);

                                    password = passwordMethod.Invoke(user, new object[] { answerInternal, false }) as string;


                                }
                                else
                                {
                                    throw new HttpException(
                                        string.Format(CultureInfo.CurrentCulture,
                                        DRATERA.Web.Security.Resources.PasswordRecovery_RecoveryNotSupported,
                                        new object[0]));
                                }
                                if (password == null)
                                {
                                    this.OnAnswerLookupError(EventArgs.Empty);
                                    this.SetFailureTextLabel(questionContainer, this.QuestionFailureText);
                                }
                                else
                                {
                                    this.SendEmail(provider, user, password);
                                    MethodInfo performSuccessAction = this.GetType().BaseType.GetMethod("PerformSuccessAction", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null);
                                    performSuccessAction.Invoke(this, null);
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
            e.Cancel = true;
            
        }

        void PasswordRecovery_VerifyingUser(object sender, LoginCancelEventArgs e)
        {
            FieldInfo _userNameContainerInfo = this.GetType().BaseType.GetField("_userNameContainer", BindingFlags.NonPublic | BindingFlags.Instance);
            WebControl userNameContainer = (WebControl)_userNameContainerInfo.GetValue(this);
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

                    if (provider.RequiresQuestionAndAnswer)
                    {
                        FieldInfo _questionInfo = this.GetType().BaseType.GetField("_question", BindingFlags.NonPublic | BindingFlags.Instance);
                        _questionInfo.SetValue(this, user.PasswordQuestion);
                        if (string.IsNullOrEmpty(this.Question))
                        {
                            this.SetFailureTextLabel(userNameContainer, this.GeneralFailureText);
                        }
                        else
                        {
                            PropertyInfo _currentViewInfo = this.GetType().BaseType.GetProperty("CurrentView", BindingFlags.NonPublic | BindingFlags.Instance);
                            _currentViewInfo.SetValue(this, 1, null);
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

                            if (provider.EnablePasswordRetrieval)
                            {
                                MethodInfo passwordMethod =
                                    user.GetType().BaseType.GetMethod("GetPassword",
                                    BindingFlags.NonPublic | BindingFlags.Instance,
                                    null, new Type[] { System.Type.GetType("System.Boolean") }, null);
                                password = passwordMethod.Invoke(user, new object[] { false }) as string;
                            }
                            else if (provider.EnablePasswordReset)
                            {
                                MethodInfo passwordMethod =
                                    user.GetType().BaseType.GetMethod("ResetPassword",
                                    BindingFlags.NonPublic | BindingFlags.Instance,
                                    null, new Type[] { System.Type.GetType("System.Boolean") }, null);
                                password = passwordMethod.Invoke(user, new object[] { false }) as string;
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
                                MethodInfo performSuccessAction = this.GetType().BaseType.GetMethod("PerformSuccessAction", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null);
                                performSuccessAction.Invoke(this, null);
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
            e.Cancel = true;
        }

        private void SetFailureTextLabel(WebControl container, string failureText)
        {
            ITextControl control = container.FindControl("FailureText") as ITextControl;
            if (control != null)
            {
                control.Text = failureText;
            }
        }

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
