// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server.ApplicationServices),
// which is not served: the authentication domain service, doing its work through ASP.NET
// membership (the password) and profiles (the user's other properties, by name).
using System.Web.Profile;
using System.Web.Security;

namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    public abstract class UserBase
    {
        public string Name { get; set; }
    }

    public abstract class AuthenticationBase<TUser> : DomainService where TUser : UserBase, new()
    {
        private TUser _user;

        // Signs this service in when the membership accepts the password, else returns null.
        public TUser Login(string userName, string password, bool isPersistent, string customData)
        {
            if (!Membership.ValidateUser(userName, password))
                return null;
            _user = new TUser { Name = userName };
            var profile = ProfileBase.Create(userName, true);
            foreach (var property in typeof(TUser).GetProperties())
                if (property.CanWrite && property.Name != "Name" && ProfileBase.Properties[property.Name] != null)
                    property.SetValue(_user, profile.GetPropertyValue(property.Name), null);
            return _user;
        }

        // The signed-in user, else an anonymous one with an empty name.
        public TUser GetUser()
        {
            return _user ?? new TUser { Name = string.Empty };
        }

        public TUser Logout()
        {
            _user = null;
            return GetUser();
        }
    }
}
