/*
 * Registers members and lists them through a BookShelfUOW that the caller supplies, so every read
 * and write goes through that unit of work's Members set and its single Commit.
 */
namespace BookShelf.Web.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using BookShelf.Domain.Web.Models;

    // The member workflow: records the club's new members and lists them.
    public class OrderWorkflow
    {
        private readonly BookShelfUOW _uow;

        public OrderWorkflow(BookShelfUOW uow)
        {
            _uow = uow;
        }

        // User name and e-mail are both keys of RegistrationData, so neither may be taken already.
        public CreateUserStatus CreateUser(string email, string question, string answer, string friendlyName, string userName)
        {
            // The user name is checked first, so a request that clashes on both name and e-mail
            // reports DuplicateUserName.
            if (_uow.Members.FirstOrDefault(m => m.UserName == userName) != null)
                return CreateUserStatus.DuplicateUserName;
            if (_uow.Members.FirstOrDefault(m => m.Email == email) != null)
                return CreateUserStatus.DuplicateEmail;

            _uow.Members.AddObject(new Member { UserName = userName, Email = email, FriendlyName = friendlyName, Question = question, Answer = answer });
            // Commit saves every pending change of the unit of work, not only this member.
            _uow.Commit();
            return CreateUserStatus.Success;
        }

        public IEnumerable<RegistrationData> GetMembers()
        {
            // ToList loads the members first, so the copy into RegistrationData runs in memory
            // instead of being translated into the query.
            return _uow.Members.ToList().Select(m => new RegistrationData
            {
                UserName = m.UserName,
                Email = m.Email,
                FriendlyName = m.FriendlyName,
                Question = m.Question,
                Answer = m.Answer
            }).ToList();
        }
    }
}
