/*
 * A plain data record pairing a category's numeric Id with its name.
 */
namespace App1.Models
{
   public class MyCategoriesName
    {
        // kategorini id'si
        public int Id { get; set; }
        public string CategoryName { get; set; }
    }
}
