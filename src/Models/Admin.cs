/*
 * Admin account record, whose key AId is configured in the database context.
 */
namespace RPOJECTEAD.Models
{
    public class Admin
    {
        public int AId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
