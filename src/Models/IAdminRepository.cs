/*
 * Admin product storage contract implemented by AdminRepository: list, find, add, update and
 * delete.
 */
using System.Collections.Generic;
using System.Web;

namespace RPOJECTEAD.Models
{
    public interface IAdminRepository
    {
        List<Product> productlist();
        Product find(int id);
        void add(Product p);
        void update(Product p);
        void delete(int id);
        

    }
}
