/*
 * Creates a membership account, saves the friendly name to the profile, then records the user
 * through OrderWorkflow, whose status is returned; GetUsers lists members from the same workflow.
 */
namespace BookShelf.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Web.Profile;
    using System.Web.Security;
    using BookShelf.Web.Models;

    // Use this domain service to expose new user registration features for your application.
    // New users are not automatically authenticated after registering as a new user.

    [EnableClientAccess()]
    public class UserRegistrationService : DomainService
    {
        [Invoke(HasSideEffects = true)]
        public CreateUserStatus CreateUser(RegistrationData user, string password)
        {
            if (user == null)
                throw new ArgumentNullException("user");

            MembershipCreateStatus createStatus;
            // The account is created unapproved (false) with no provider user key (null).
            var membershipUser = Membership.CreateUser(user.UserName, password, user.Email, user.Question, user.Answer, false, null, out createStatus);
            // Statuses up to DuplicateEmail are cast to CreateUserStatus by numeric value; any
            // later status becomes Failure.
            if (createStatus != MembershipCreateStatus.Success)
                return createStatus <= MembershipCreateStatus.DuplicateEmail ? (CreateUserStatus)createStatus : CreateUserStatus.Failure;
            var workflow = new OrderWorkflow(new BookShelfUOW());
            

            // The profile is written only when membership returned a user object.
            if (membershipUser != null)
            {
                ProfileBase profile = ProfileBase.Create(user.UserName, true);
                profile.SetPropertyValue("FriendlyName", user.FriendlyName);
                profile.Save();
            }
            // On membership success the caller gets the workflow's status, not createStatus.
            return workflow.CreateUser(user.Email, user.Question, user.Answer, user.FriendlyName, user.UserName);

        }

        public IEnumerable<RegistrationData> GetUsers()
        {
            // Each call builds its own unit of work.
            var workflow = new OrderWorkflow(new BookShelfUOW());
            return workflow.GetMembers();

        }
    }
}
