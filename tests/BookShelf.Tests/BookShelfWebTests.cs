/*
 * Exercises the web registration and authentication services against a real membership store. Each
 * test starts from a freshly built database, creates accounts through UserRegistrationService, and
 * checks the result through Membership, the profile, GetUsers or AuthenticationService. New
 * accounts come out unapproved, so tests that log in call Approve first. Validate applies the same
 * attribute validation as the host, so the resource-backed error messages can be checked without
 * calling the service.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Profile;
using System.Web.Security;
using BookShelf.Web;
using Xunit;

namespace BookShelf.Tests
{
    public class BookShelfWebTests
    {
        readonly UserRegistrationService _registration = new UserRegistrationService();

        /// <summary>
        /// xUnit creates one class instance per test, so this constructor rebuilds the database
        /// before every test and no accounts carry over between tests.
        /// </summary>
        public BookShelfWebTests()
        {
            Database.Create();
        }

        /// <summary>
        /// Full registration used across tests; FriendlyName is set here so the profile round-trip
        /// can be checked, unlike the bernd data, which leaves it null.
        /// </summary>
        static RegistrationData Anna()
        {
            return new RegistrationData { UserName = "anna", Email = "anna@example.org", FriendlyName = "Anna K", Question = "First pet?", Answer = "Felix" };
        }

        // As the service host validates a RegistrationData before it invokes CreateUser.
        static List<string> Validate(RegistrationData user)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only Required; without it the
            // length, pattern and e-mail rules would go unreported.
            Validator.TryValidateObject(user, new ValidationContext(user, null, null), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        /// <summary>
        /// Login refuses unapproved accounts and CreateUser leaves them unapproved, so this sets
        /// the flag and saves it through Membership.UpdateUser.
        /// </summary>
        static void Approve(string userName)
        {
            var account = Membership.GetUser(userName);
            account.IsApproved = true;
            Membership.UpdateUser(account);
        }

        [Fact]
        public void CreateUserMakesAnUnapprovedAccountWithProfileAndMember()
        {
            Assert.Equal(CreateUserStatus.Success, _registration.CreateUser(Anna(), "secret#12"));
            Assert.False(Membership.GetUser("anna").IsApproved);
            Assert.Equal("Anna K", ProfileBase.Create("anna", true).GetPropertyValue("FriendlyName"));
            Assert.Equal("anna", _registration.GetUsers().Single().UserName);
        }

        [Fact]
        public void GetUsersGivesEveryMemberAsRegistrationData()
        {
            _registration.CreateUser(Anna(), "secret#12");
            _registration.CreateUser(new RegistrationData { UserName = "bernd", Email = "bernd@example.org", Question = "Town?", Answer = "Kiel" }, "secret#34");
            var users = _registration.GetUsers().OrderBy(u => u.UserName).ToList();
            Assert.Equal(new[] { "anna", "bernd" }, users.Select(u => u.UserName));
            Assert.Equal(new[] { "anna@example.org", "Anna K", "First pet?", "Felix" }, new[] { users[0].Email, users[0].FriendlyName, users[0].Question, users[0].Answer });
            Assert.Null(users[1].FriendlyName);
        }

        [Fact]
        public void LoginCarriesTheFriendlyNameAndLogoutSignsOut()
        {
            _registration.CreateUser(Anna(), "secret#12");
            Approve("anna");
            var service = new AuthenticationService();
            var user = service.Login("anna", "secret#12", false, null);
            Assert.Equal("anna", user.Name);
            Assert.Equal("Anna K", user.FriendlyName);
            // GetUser hands back the very object Login returned, and after Logout both calls
            // report the anonymous empty name.
            Assert.Same(user, service.GetUser());
            Assert.Equal("", service.Logout().Name);
            Assert.Equal("", service.GetUser().Name);
        }

        [Fact]
        public void ValidationGivesTheResourceMessages()
        {
            Assert.Empty(Validate(Anna()));
            // An empty user name yields only the Required message, not the length or pattern ones,
            // and the missing Answer adds its own message.
            Assert.Equal(new[] { "User name is required.", "Security answer is required." },
                Validate(new RegistrationData { UserName = "", Email = "anna@example.org", Question = "First pet?" }));
            // "ann" is three characters, one short of the minimum of four.
            Assert.Equal(new[] { "User name must be 4 to 255 characters long." },
                Validate(new RegistrationData { UserName = "ann", Email = "anna@example.org", Question = "First pet?", Answer = "Felix" }));
            // The space in "anna k" breaks the name pattern and "anna@" has no domain, so both
            // messages appear.
            Assert.Equal(new[] { "User name may contain only letters, digits and underscores.", "E-mail is not a valid e-mail address." },
                Validate(new RegistrationData { UserName = "anna k", Email = "anna@", Question = "First pet?", Answer = "Felix" }));
        }

        [Fact]
        public void DuplicateUserNameEmailAndRefusedAccountAreNotRecorded()
        {
            _registration.CreateUser(Anna(), "secret#12");
            var sameName = Anna();
            sameName.Email = "other@example.org";
            Assert.Equal(CreateUserStatus.DuplicateUserName, _registration.CreateUser(sameName, "secret#12"));
            var sameEmail = Anna();
            sameEmail.UserName = "anna2";
            Assert.Equal(CreateUserStatus.DuplicateEmail, _registration.CreateUser(sameEmail, "secret#12"));
            // An empty password is refused with InvalidPassword; the Single check below proves
            // that none of the three failed calls left a record.
            Assert.Equal(CreateUserStatus.InvalidPassword, _registration.CreateUser(new RegistrationData { UserName = "bernd", Email = "bernd@example.org", Question = "Town?", Answer = "Kiel" }, ""));
            Assert.Single(_registration.GetUsers());
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAnUnapprovedAccount()
        {
            _registration.CreateUser(Anna(), "secret#12");
            var service = new AuthenticationService();
            // The correct password still fails while the account is unapproved, and Login signals
            // refusal by returning null rather than throwing.
            Assert.Null(service.Login("anna", "secret#12", false, null));
            Approve("anna");
            Assert.Null(service.Login("anna", "wrong#12", false, null));
            // A failed login leaves no one signed in.
            Assert.Equal("", service.GetUser().Name);
        }
    }
}
