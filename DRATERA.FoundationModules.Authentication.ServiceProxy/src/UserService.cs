namespace DRATERA.FoundationModules.Authentication.ServiceProxy
{
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "ValidateUserRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class ValidateUserRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public string UserName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public string Password;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 2)]
    public int UserID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 3)]
    public int SystemID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 4)]
    public Institutions Institution;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 5)]
    public string IPAddress;

    public ValidateUserRequest()
    {
    }

    public ValidateUserRequest(string UserName, string Password, int UserID, int SystemID, Institutions Institution, string ipAddress)
    {
        this.UserName = UserName;
        this.Password = Password;
        this.UserID = UserID;
        this.SystemID = SystemID;
        this.Institution = Institution;
        this.IPAddress = ipAddress;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "ValidateUserResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class ValidateUserResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public User User;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public LoginStatus Status;

    public ValidateUserResponse()
    {
    }

    public ValidateUserResponse(User User, LoginStatus Status)
    {
        this.User = User;
        this.Status = Status;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetUserRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetUserRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public string UserName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public int UserID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 2)]
    public int SystemID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 3)]
    public Institutions Institution;

    public GetUserRequest()
    {
    }

    public GetUserRequest(string UserName, int UserID, int SystemID, Institutions Institution)
    {
        this.UserName = UserName;
        this.UserID = UserID;
        this.SystemID = SystemID;
        this.Institution = Institution;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetUserResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetUserResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public User User;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public LoginStatus Status;

    public GetUserResponse()
    {
    }

    public GetUserResponse(User User, LoginStatus Status)
    {
        this.User = User;
        this.Status = Status;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetUserWithAllIdentitiesRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetUserWithAllIdentitiesRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public string UserName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public int UserID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 2)]
    public int SystemID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 3)]
    public Institutions Institution;

    public GetUserWithAllIdentitiesRequest()
    {
    }

    public GetUserWithAllIdentitiesRequest(string UserName, int UserID, int SystemID, Institutions Institution)
    {
        this.UserName = UserName;
        this.UserID = UserID;
        this.SystemID = SystemID;
        this.Institution = Institution;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "GetUserWithAllIdentitiesResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class GetUserWithAllIdentitiesResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public User User;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public LoginStatus Status;

    public GetUserWithAllIdentitiesResponse()
    {
    }

    public GetUserWithAllIdentitiesResponse(User User, LoginStatus Status)
    {
        this.User = User;
        this.Status = Status;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "CreateUserRequest", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class CreateUserRequest
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public Institutions Institution;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public System.Nullable<int> SystemUserId;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 2)]
    public int SystemID;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 3)]
    public string UserName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 4)]
    public string Password;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 5)]
    public string FirstName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 6)]
    public string LastName;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 7)]
    public string Email;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 8)]
    public string Hint;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 9)]
    public string HintAnswer;

    public CreateUserRequest()
    {
    }

    public CreateUserRequest(Institutions Institution, System.Nullable<int> SystemUserId, int SystemID, string UserName, string Password, string FirstName, string LastName, string Email, string Hint, string HintAnswer)
    {
        this.Institution = Institution;
        this.SystemUserId = SystemUserId;
        this.SystemID = SystemID;
        this.UserName = UserName;
        this.Password = Password;
        this.FirstName = FirstName;
        this.LastName = LastName;
        this.Email = Email;
        this.Hint = Hint;
        this.HintAnswer = HintAnswer;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName = "CreateUserResponse", WrapperNamespace = "http://DRATERA.Security.ServiceContracts/2007/09", IsWrapped = true)]
public class CreateUserResponse
{

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 0)]
    public User User;

    [MessageBodyMember(Namespace = "http://DRATERA.Security.ServiceContracts/2007/09", Order = 1)]
    public UserCreateStatus Status;

    public CreateUserResponse()
    {
    }

    public CreateUserResponse(User User, UserCreateStatus Status)
    {
        this.User = User;
        this.Status = Status;
    }
}
}
