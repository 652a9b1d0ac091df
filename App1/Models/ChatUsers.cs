/*
 * One entry of the list GetMyChatUsers returns. Date is nullable, so entries may come back without
 * a timestamp.
 */
using System;

namespace App1.Models
{
   public class ChatUsers
    {
        public int Id { get; set; }
        public DateTime? Date { get; set; }
        public string MyUsers { get; set; }
        public string MyUsersForme { get; set; }
        public int Messagestate { get; set; }
        public string UserPhoto { get; set; }
    }
}
