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
            var users = dc.Customers.ToList();
            return users;
        }


        public List<Admin> adminlist()
        {

            var admin = dc.Admins.ToList();
            return admin;
        }

        public List<Order> orderlist()
        {
            var o = dc.Orders.ToList();
            return o;
        }

        public void Add(Cart c)
        {
            dc.Carts.Add(c);
            dc.SaveChanges();
        }

        public void remove(Order c)
        {
            dc.Orders.Remove(c);
            dc.SaveChanges();
        }
    }
}
