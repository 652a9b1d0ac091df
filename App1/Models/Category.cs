/*
 * Category record carrying an integer id, a name and a description.
 */
namespace App1.Models
{
   public class Category
    {
        public int Id { get; set; }
        public string CategoryName  { get; set; }
        public string CategoryDescription { get; set; }
    } 
}
