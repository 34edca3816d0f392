/*
 * Handles customer sign-up and log-in. Log-in looks the posted email and password up in the
 * account repository's customer list and stores the customer's name in session. Sign-up saves only
 * a valid customer, and a JSON action reports whether an email is still free.
 */
using RPOJECTEAD.Models;
using System.Web.Mvc;

namespace RPOJECTEAD.Controllers
{
    public class AccountController : Controller
    {
        Account account = new AccountRepository();
        public ActionResult LogIn()
        {
            return View();
        }
        [HttpPost]
        public ActionResult LogIn(string Email, string Password)
        {
            // Both Email and Password must match exactly; Find returns the first such customer, or
            // null when none matches.
            var c = account.customerlist().Find(m => m.Email == Email && m.Password == Password);
            if (c != null)
            {
                Session["name"] = c.Name;
                return RedirectToAction("Index", "Home");
            }
            ModelState.AddModelError("", "The email or password is wrong.");
            return View();
        }
        public ActionResult SignUp()
        {
            return View();
        }
        [HttpPost]
        public ActionResult SignUp(Customer c)
        {
            if (ModelState.IsValid)
            {
                account.signup(c);
                return RedirectToAction("LogIn");
            }
            return View(c);
        }
        public JsonResult CheckUserName(string Email)
        {
            // True means no listed customer has this email yet.
            return Json(!account.customerlist().Exists(m => m.Email == Email), JsonRequestBehavior.AllowGet);
        }
    }
}
