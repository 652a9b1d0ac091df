namespace App1.Models
{
   public class MyCateGoyresName
    {
        // kategorini id'si
        public int Id { get; set; }
        public string CategoryName { get; set; }
    }
}
