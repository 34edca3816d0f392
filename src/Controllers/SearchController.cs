/*
 * For sessions with a "name" entry, lists the products whose Name contains the request's
 * searchTerm; other sessions are sent to Account's LogIn.
 */
using RPOJECTEAD.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace RPOJECTEAD.Controllers
{
    public class SearchController : Controller
    {
        /// <summary>
        /// A single context is created with the controller and shared by its queries.
        /// </summary>
        PROJECTEADEntities6 db = new PROJECTEADEntities6();
        // GET: Search
        public ActionResult Index()
        {

            var searchTerm = Request["searchTerm"];

            var name = Session["name"];
            if (name != null)
            {
                return View(db.Products.Where(m => m.Name.Contains(searchTerm)).ToList());
            }
            else
            {
                return RedirectToAction("LogIn", "Account");
            }
        }
    }
}
