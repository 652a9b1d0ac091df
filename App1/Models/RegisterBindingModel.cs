/*
 * Body that RegisterAsync posts to api/Account/Register. It fills every field, taking UserPhoto
 * from Settings and using a fixed UserType.
 */
namespace App1.Models
{
   public class RegisterBindingModel
    {
        public string Email { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string UserPhoto { get; set; }
        public string UserType { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
