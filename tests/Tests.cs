/*
 * Integration tests: two work directly against the repositories and database, while the third
 * drives a site already running on local port 8080 over HTTP. A timestamp-based id keeps each
 * run's records distinct.
 */
using RPOJECTEAD.Models;
using System;
using System.Net.Http;
using Xunit;

namespace RPOJECTEAD.Tests;

public class Tests
{
    HttpClient site = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080") };
    string id = DateTime.Now.Ticks.ToString();
    public Tests()
    {
        // Lets in-process database work resolve the site's App_Data folder relative to the test's
        // working directory.
        AppDomain.CurrentDomain.SetData("DataDirectory", "../../../../src/App_Data/");
    }
    string Get(string path) => site.GetStringAsync(path).Result;
    /// <summary>
    /// The body is null, so all form values travel in the query string.
    /// </summary>
    string Post(string path) => site.PostAsync(path, null).Result.Content.ReadAsStringAsync().Result;
    [Fact]
    public void ProductsAreAddedFoundUpdatedAndDeleted()
    {
        IAdminRepository admin = new AdminRepository();
        var p = new Product();
        admin.add(p);
        p.Price = 15;
        admin.update(p);
        Assert.Equal(15, new AdminRepository().find(p.PId).Price);
        admin.delete(p.PId);
        // A second delete of an id already removed is expected not to throw.
        admin.delete(p.PId);
        Assert.Null(admin.find(p.PId));
    }
    [Fact]
    public void AccountKeepsCartsAndListsAdminsAndOrders()
    {
        var db = new PROJECTEADEntities6();
        var order = db.Orders.Add(new Order());
        db.SaveChanges();
        Account account = new AccountRepository();
        // The cart key is the hash of the run's id string.
        account.Add(new Cart { OId = id.GetHashCode() });
        Assert.NotNull(db.Carts.Find(id.GetHashCode()));
        account.adminlist();
        account.remove(account.orderlist().Find(o => o.OId == order.OId));
        Assert.Null(new PROJECTEADEntities6().Orders.Find(order.OId));
    }
    [Fact]
    public void VisitorSignsUpLogsInAndFindsProducts()
    {
        Assert.Contains("/Home/Search", Get("/"));
        Assert.Contains("Password", Get("/Home/Men"));
        var customer = "?Name=Bob&Gender=M&Email=" + id + "@example.com&Password=pw";
        // Without Date, model validation fails and the form is shown again with its error.
        Assert.Contains("Date field is required", Post("/Account/SignUp" + customer));
        Assert.Equal("true", Get("/Account/CheckUserName" + customer));
        Post("/Account/SignUp" + customer + "&Date=1");
        Assert.Equal("false", Get("/Account/CheckUserName" + customer));
        Assert.Contains("wrong", Post("/Account/LogIn" + customer + "x"));
        Post("/Account/LogIn" + customer);
        new AdminRepository().add(new Product { Name = id, Category = "Women" });
        Assert.Contains(id, Get("/Home/WoMen"));
        Assert.DoesNotContain(id, Get("/Home/Men"));
        Assert.Contains("searchTerm", Get("/Home/Search"));
        // Searches with the id minus its first nine characters, so a partial match must still find
        // the product.
        Assert.Contains(id, Get("/Search/Index?searchTerm=" + id.Substring(9)));
    }
}
