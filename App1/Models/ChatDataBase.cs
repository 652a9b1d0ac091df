/*
 * One chat message row as returned by ChatGetMessages. It holds the message text, sender and taker
 * strings each paired with a bool state, a Uniquekey and a Date.
 */
using System;

namespace App1.Models
{
   public class ChatDataBase
    {
        public int Id { get; set; }
        public string Uniquekey { get; set; }
        public string Messages { get; set; }
        public string MessagesSender { get; set; }
        public bool MessagesSenderstate { get; set; }
        public string MessagesTaker { get; set; }
        public bool MessagesTakerstate { get; set; }
        public string Sender { get; set; }
        public DateTime Date { get; set; }

    }
}
