/*
 * Admin-side product CRUD through one entity context kept for the repository's life; each write
 * saves at once.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;

namespace RPOJECTEAD.Models
{
    public class AdminRepository : IAdminRepository
    {
        PROJECTEADEntities6 db = new PROJECTEADEntities6();
        public List<Product> productlist()
        {
            return db.Products.ToList();
        }

        public Product find(int id)
        {
            return db.Products.Find(id);
        }

        public void add(Product p)
        {
            db.Products.Add(p);
            db.SaveChanges();

        }

        public void update(Product p)
        {


            // Every column is written, so p needs its existing key and all fields filled.
            db.Entry(p).State = EntityState.Modified;
            db.SaveChanges();
        }

        public void delete(int id)
        {
            var p = db.Products.Find(id);
            // An unknown id is skipped, but SaveChanges still runs.
            if (p != null) db.Products.Remove(p);
            db.SaveChanges();
        }

    }
}
