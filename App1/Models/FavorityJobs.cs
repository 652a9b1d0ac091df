/*
 * Body that AddFavorityJobs posts, pairing a MyJobId with a MyUserId and a Tarih.
 */
using System;

namespace App1.Models
{
   public class FavorityJobs
    {
        public int Id { get; set; }
        public string MyJobId { get; set; }
        public string MyUserId { get; set; }
        public DateTime Tarih { get; set; }
    }
}
