/*
 * Entity Framework context over five tables, which reads its connection string named
 * PROJECTEADEntities6 from configuration.
 */
namespace RPOJECTEAD.Models
{
    using System.Data.Entity;

    public class PROJECTEADEntities6 : DbContext
    {
        public PROJECTEADEntities6()
            : base("name=PROJECTEADEntities6")
        {
        }
        /// <summary>
        /// Keys are set explicitly because these names do not follow the Id or TypeId convention;
        /// Cart and Order share the OId key name.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Admin>().HasKey(a => a.AId);
            modelBuilder.Entity<Cart>().HasKey(c => c.OId);
            modelBuilder.Entity<Customer>().HasKey(c => c.CId);
            modelBuilder.Entity<Order>().HasKey(o => o.OId);
            modelBuilder.Entity<Product>().HasKey(p => p.PId);
        }
        public DbSet<Admin> Admins { get; set; }
        public DbSet<Cart> Carts { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<Product> Products { get; set; }
    }
}
