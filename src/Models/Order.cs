/*
 * Order entity keyed by OId. Its other ids and numbers are nullable, and Date is kept as a string.
 */
namespace RPOJECTEAD.Models
{
    using System;

    public class Order
    {
        public int OId { get; set; }
        public Nullable<int> PId { get; set; }
        public Nullable<int> CId { get; set; }
        public Nullable<int> Amount { get; set; }
        public Nullable<int> Quantity { get; set; }
        public string Date { get; set; }
        public string Name { get; set; }
        public string ImagePath { get; set; }



    }
}
