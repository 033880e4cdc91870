/*
 * An Entity Framework context over the DefaultConnection string that exposes the UserProfile set,
 * plus a plain holder for an external login's provider, display name and provider user id.
 */
using System.Data.Entity;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using WebMatrix.WebData;

namespace Brarevel.Cliente.Models{
    public class UsersContext : DbContext
    {
        public UsersContext()
            : base("DefaultConnection")
        {
        }

        public DbSet<UserProfile> UserProfiles { get; set; }
    }


    public class ExternalLogin
    {
        public string Provider { get; set; }
        public string ProviderDisplayName { get; set; }
        public string ProviderUserId { get; set; }
    }
}
