/*
 * Implements Account over one shared entity context. Each write saves at once, and each list loads
 * its whole table into memory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace RPOJECTEAD.Models
{
    public class AccountRepository : Account
    {
        PROJECTEADEntities6 dc = new PROJECTEADEntities6();
        public void signup(Customer c)
        {
            dc.Customers.Add(c);
            dc.SaveChanges();
        }

        public List<Customer> customerlist()
        {
            return dc.Customers.ToList();
        }


        public List<Admin> adminlist()
        {

            return dc.Admins.ToList();
        }

        public List<Order> orderlist()
        {
            return dc.Orders.ToList();
        }

        public void Add(Cart c)
        {
            dc.Carts.Add(c);
            dc.SaveChanges();
        }

        public void remove(Order c)
        {
            // The order should come from this repository's orderlist, so the shared context
            // already tracks it; EF rejects removing untracked entities.
            dc.Orders.Remove(c);
            dc.SaveChanges();
        }
    }
}
