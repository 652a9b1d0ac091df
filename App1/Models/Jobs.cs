/*
 * Job posting sent by AddJobs and returned by Jobdetail, GetAll, Search and the other list calls.
 * Tarih is nullable, and Jobfiyat is a string, not a number.
 */
using System;

namespace App1.Models
{
   public class Jobs
    {
        public int Id { get; set; }
        public string JobTitle { get; set; }
        public string JobContent { get; set; }
        public string JobImage { get; set; }
        public string Jobiletisim { get; set; }
        public string Jobfiyat { get; set; }
        public string Sehir { get; set; }
        public int onaylama { get; set; }
        public DateTime? Tarih { get; set; }
        public int Okunma { get; set; }
        public int CategoryId { get; set; }
        public string UserID { get; set; }
    }
}
