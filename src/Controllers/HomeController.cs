/*
 * Sends the home page's category and search links onward. Each action except Index checks the
 * session for a "name" entry. If it is present, the action redirects to the matching Customer
 * action, or to the Search controller's Index. Otherwise it redirects to Account's LogIn. Index
 * renders its own view with no check.
 */
using RPOJECTEAD.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace RPOJECTEAD.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Children()
        {
            // Any non-null value counts as signed in; the value itself is never read.
            var name = Session["name"];
            if (name != null)
            {
                return RedirectToAction("Children", "Customer");
            }
            else
            {
                return RedirectToAction("LogIn", "Account");
            }
        }
        public ActionResult WoMen()
        {
            var name = Session["name"];
            if (name != null)
            {
                return RedirectToAction("WoMen", "Customer");
            }
            else
            {
                return RedirectToAction("LogIn", "Account");
            }
        }
        public ActionResult Men()
        {
            var name = Session["name"];
            if (name != null)
            {
                return RedirectToAction("Men", "Customer");
            }
            else
            {
                return RedirectToAction("LogIn", "Account");
            }
        }
        public ActionResult Search()
        {
            var name = Session["name"];
            if (name != null)
            {
                // Search redirects without the search term, and the Search controller repeats this
                // same session check.
                return RedirectToAction("Index", "Search");
            }
            else
            {
                return RedirectToAction("LogIn", "Account");
            }
        }
    }
}
