/*
 * Customer entity that also serves as the signup form model; its attributes drive MVC validation
 * and labels.
 */
namespace RPOJECTEAD.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Web.Mvc;

    public class Customer
    {
        public int CId { get; set; }

        [Required]
        [Display(Name = "User name")]
        public string Name { get; set; }

        /// <summary>
        /// Remote calls Account's CheckUserName from the browser only; server-side model validation
        /// does not repeat that check.
        /// </summary>
        [EmailAddress(ErrorMessage = "Invalid Email")]
        [DisplayName("Email :")]
        [System.Web.Mvc.Remote("CheckUserName", "Account")]
        [Required]
        public string Email { get; set; }

        [Display(Name = "Password")]
        [DataType(DataType.Password)]
        [Required]
        public string Password { get; set; }

        [Required]
        public string Gender { get; set; }

        [Required]
        public string Date { get; set; }




    }
}
