/*
 * Comment record returned by GetYorums and GetJobsByComment and posted by Addyorums. JobId and
 * Tarih are nullable, and Jobs can carry the related job.
 */
using System;

namespace App1.Models
{
    public class Yorums
    {
        public int YorumId { get; set; }
        public string Icerik { get; set; }
        public string UserID { get; set; }
        public int? JobId { get; set; }
        public DateTime? Tarih { get; set; }
        public string UserPhoto { get; set; }
        public string UserName { get; set; }
        public virtual Jobs Jobs { get; set; }
    }
}
