namespace BookShelf.Web
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;


    // The User class is used as the profile for the authenticated user.
    // Profile data can be accessed on the client via the WebContext.Current.User object.

    public partial class User : UserBase
    {
        // Extended Profile property
        public string FriendlyName { get; set; }
    }
}
