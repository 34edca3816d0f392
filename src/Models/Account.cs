/*
 * Contract for account data: signup, customer, admin and order lists, adding cart entries and
 * removing orders.
 */
using System.Collections.Generic;
using System.Web;

namespace RPOJECTEAD.Models
{
    public interface  Account
    {
        void signup(Customer c);
        List<Customer> customerlist();
        List<Admin> adminlist();
        List<Order> orderlist();
        void Add(Cart c);
        void remove(Order c);

    }
}
