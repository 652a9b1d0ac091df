/*
 * An Id and user name pair; GetAllUsersNames returns a list of these.
 */
namespace App1.Models
{
   public class AllUsersNames
    {
        public string Id { get; set; }
        public string UserName { get; set; }
    }
}
