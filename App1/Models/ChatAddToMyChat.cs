/*
 * The JSON body that AddToMyChat posts, naming a Sender and a Taker.
 */
namespace App1.Models
{
   public class ChatAddToMyChat
    {
        public string Sender { get; set; }
        public string Taker { get; set; }
    }
}
