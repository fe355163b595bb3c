/*
 * Lists the outcomes a user-creation attempt can report, from success through validation and
 * duplicate failures.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace BookShelf.Web
{
    // Enums exposed to Silverlight client
    public enum CreateUserStatus
    {
        /// <summary>
        /// Success is zero and each later member counts up by one, so Failure is 8.
        /// </summary>
        Success = 0,
        InvalidUserName,
        InvalidPassword,
        InvalidQuestion,
        InvalidAnswer,
        InvalidEmail,
        DuplicateUserName,
        DuplicateEmail,
        Failure
    }
}
