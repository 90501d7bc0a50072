// Message types of the shop's SOAP web API (urn:StWebApi, RPC/encoded) that this part's generated
// proxy names but does not hold. Written from their callers: each type has only the members the
// integration (part 037) sets or reads; the others only stand in the port type's signatures.
using System;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Int.NorvaNor.User
{
    [SoapType(Namespace = "urn:StWebApi")]
    public class AddUser { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddUserProfile { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddUserProfileResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddUserResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountUser { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountUserProfile { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountUserProfileResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountUserResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteUser { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteUserProfile { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteUserProfileResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteUserResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUser { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserList { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserListResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserProfile { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserProfileList { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserProfileListResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserProfileResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetUserResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateUser { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateUserProfile { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateUserProfileResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateUserResponse { }
}
