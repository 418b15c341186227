namespace DRATERA.FoundationModules.Authentication.ServiceProxy
{
using System.Web;
public class AuthenticationServiceProxy : ProviderServices.Base.ServiceProxy<IAuthenticationService>, IAuthenticationServiceProxy
{
    public AuthenticationServiceProxy() : base(new AuthenticationServiceClient()) { }

    public ValidateUserResponse ValidateUser(ValidateUserRequest request)
    {
        if (HttpContext.Current != null)
        {
            HttpContext context = HttpContext.Current;

            string forwardedIP = context.Request.ServerVariables.Get("HTTP_X_FORWARDED_FOR");

            if (string.IsNullOrEmpty(forwardedIP))
                forwardedIP = context.Request.ServerVariables.Get("REMOTE_ADDR");

            request.IPAddress = forwardedIP;
        }

        return Service.ValidateUser(request);
    }

    public GetUserResponse GetUser(GetUserRequest request)
    {
        return Service.GetUser(request);
    }

    public GetUserWithAllIdentitiesResponse GetUserWithAllIdentities(GetUserWithAllIdentitiesRequest request)
    {
        return Service.GetUserWithAllIdentities(request);
    }

    public CreateUserResponse CreateUser(CreateUserRequest request)
    {
        return Service.CreateUser(request);
    }

    public CreateAlternateIdentityResponse CreateAlternateIdentity(CreateAlternateIdentityRequest request)
    {
        return Service.CreateAlternateIdentity(request);
    }

    public UpdateSystemUserIDResponse UpdateSystemUserID(UpdateSystemUserIDRequest request)
    {
        return Service.UpdateSystemUserID(request);
    }

    public ChangePasswordResponse ChangePassword(ChangePasswordRequest request)
    {
        return Service.ChangePassword(request);
    }

    public ResetPasswordResponse ResetPassword(ResetPasswordRequest request)
    {
        return Service.ResetPassword(request);
    }

    public UpdateIdentityResponse UpdateIdentity(UpdateIdentityRequest request)
    {
        return Service.UpdateIdentity(request);
    }
}
}
