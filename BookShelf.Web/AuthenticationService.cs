/*
 * Exposes inherited authentication operations to clients, with User as the profile type.
 */
namespace BookShelf.Web
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;


    [EnableClientAccess()]
    public class AuthenticationService : AuthenticationBase<User>
    {
    }
}
