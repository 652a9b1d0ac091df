/*
 * User profile fields that GetUser deserializes from the server's JSON.
 */
namespace App1.Models
{
    public class Profile
    {
        public string Email { get; set; }
        public string UserPhoto { get; set; }
        public string UserType { get; set; }

        public string UserName { get; set; }
    }
}
