/*
 * One row of GetDovizPrice's result; every value, Id included, is a string.
 */
namespace App1.Models
{
   public class Doviz
    {
        public string Id { get; set; }  
        public string Price { get; set; }
        public string Buy { get; set; }
        public string Sell { get; set; }
    }
}
