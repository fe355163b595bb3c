/*
 * Holds what a new user submits at registration. Validation uses data annotations whose labels and
 * error texts come from resource types. Display Order arranges the fields as user name (0),
 * friendly name (1), email (2), security question (5) and answer (6).
 */
namespace BookShelf.Web
{
    using System.ComponentModel.DataAnnotations;
    using Bookshelf.Resources;


    public sealed class RegistrationData
    {
        /// <summary>
        /// Only letters, digits and underscores are allowed, and the length must be 4 to 255; for
        /// example "bob_1" passes, "bob" fails the length check and "bob-1" fails the pattern.
        /// </summary>
        [Display(Name = "UserNameLabel", Order = 0, ResourceType = typeof(RegistrationDataResources))]
        [Key]
        [Required(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(ValidationErrorResources))]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceName = "ValidationErrorInvalidUserName", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [StringLength(255, MinimumLength = 4, ErrorMessageResourceName = "ValidationErrorBadUserNameLength", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string UserName { get; set; }

        [Display(Name = "EmailLabel", Order = 2, ResourceType = typeof(RegistrationDataResources))]
        [Key]
        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [RegularExpression(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$", ErrorMessageResourceName = "ValidationErrorInvalidEmail", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string Email { get; set; }

        /// <summary>
        /// MinimumLength 0 and no Required make this optional; only the 255-character cap applies.
        /// </summary>
        [Display(Name = "FriendlyNameLabel", Description = "FriendlyNameDescription", Order = 1, ResourceType = typeof(RegistrationDataResources))]
        [StringLength(255, MinimumLength = 0, ErrorMessageResourceName = "ValidationErrorBadFriendlyNameLength", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string FriendlyName { get; set; }


        /// <summary>
        /// Question and Answer are required because both are passed to account creation.
        /// </summary>
        [Display(Name = "SecurityQuestionLabel", Order = 5, ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string Question { get; set; }

        [Display(Name = "SecurityAnswerLabel", Order = 6, ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string Answer { get; set; }
    }
}
