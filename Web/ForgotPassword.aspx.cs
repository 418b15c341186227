namespace DRATERA.CALSARIX.Admin.Web
{
    /// <summary>Forgotten password: DRATERA's PasswordRecovery control e-mails the user's password.</summary>
    public class ForgotPasswordPage : Microsoft.Practices.CompositeWeb.Web.UI.Page
    {
    }
}
