/*
 * Taker, Sender and Messages strings for one chat list entry.
 */
namespace App1.Models
{
   public class ChatUserslist
    {
        public string Taker { get; set; }
        public string Sender { get; set; }
        public string Messages { get; set; }
    }
}
