/*
 * Cart row entity with the same fields as Order.
 */
namespace RPOJECTEAD.Models
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Cart
    {
        /// <summary>
        /// OId is not generated by the database, so callers must set it before Add, and duplicate
        /// values conflict.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OId { get; set; }

		public Nullable<int> CId { get; set; }

		public Nullable<int> PId { get; set; }
        public Nullable<int> Amount { get; set; }
        public Nullable<int> Quantity { get; set; }
        public string Date { get; set; }
        public string Name { get; set; }
        public string ImagePath { get; set; }
    }
}
