/*
 * Passes each user and identity call to the service client held by the inherited ServiceProxy base
 * and returns its response unchanged. ValidateUser alone alters the request first: inside an
 * ASP.NET request it overwrites IPAddress with the connection's remote address, so the service
 * sees where the login came from.
 */
namespace DRATERA.FoundationModules.Authentication.ServiceProxy
{
using System.Web;
public class AuthenticationServiceProxy : ProviderServices.Base.ServiceProxy<IAuthenticationService>, IAuthenticationServiceProxy
{
    public AuthenticationServiceProxy() : base(new AuthenticationServiceClient()) { }

    public ValidateUserResponse ValidateUser(ValidateUserRequest request)
    {
        // Outside a web request, such as in a console or test host, there is no current context
        // and IPAddress keeps whatever the caller set.
        if (HttpContext.Current != null)
        {
            HttpContext context = HttpContext.Current;

            // The caller's own address: a forwarded-for header is set by the client and can't be trusted.
            request.IPAddress = context.Request.ServerVariables.Get("REMOTE_ADDR");
        }

        // The request is changed in place, so the caller's instance keeps the overwritten address.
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
