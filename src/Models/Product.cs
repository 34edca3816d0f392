/*
 * Product record, where Price is nullable, so a product may be stored without one.
 */
namespace RPOJECTEAD.Models
{
    using System;

    public class Product
    {
        public int PId { get; set; }
        public string Name { get; set; }
        public Nullable<int> Price { get; set; }
        public string Category { get; set; }
    }
}
