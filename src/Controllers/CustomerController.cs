/*
 * Shows the products of one category by filtering the admin repository's full product list and
 * rendering the shared Category view.
 */
using RPOJECTEAD.Models;
using System.Web.Mvc;

namespace RPOJECTEAD.Controllers
{
    public class CustomerController : Controller
    {
        IAdminRepository admin = new AdminRepository();
        public ActionResult Men()
        {
            return Category("Men");
        }
        public ActionResult WoMen()
        {
            return Category("Women");
        }
        public ActionResult Children()
        {
            return Category("Children");
        }
        ActionResult Category(string category)
        {
            // The comparison is exact and case-sensitive.
            return View("Category", admin.productlist().FindAll(p => p.Category == category));
        }
    }
}
