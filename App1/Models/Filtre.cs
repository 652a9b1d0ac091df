/*
 * Shared request body for Filtre, Search, ChatGetMessages, GetFavorityJobs and Profileimage.
 */
namespace App1.Models
{
   public class Filtre
    {
        public string CategoryId { get; set; }
        public string Sehir { get; set; }
        public int Place { get; set; }
    }
}
