/*
 * Makes sure the SimpleMembership database behind UsersContext exists before any action or
 * controller carrying this attribute runs. The first OnActionExecuting call has LazyInitializer
 * build a single SimpleMembershipInitializer. Its constructor turns off the Entity Framework
 * initializer, creates the database if it is missing, and then binds WebSecurity to the
 * UserProfile table. The three static fields are shared by every use of the attribute, so this
 * work runs once per application domain.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Threading;
using System.Web.Mvc;
using WebMatrix.WebData;
using Brarevel.Cliente.Models;

namespace Brarevel.Cliente.Filters{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class InitializeSimpleMembershipAttribute : ActionFilterAttribute
    {
        private static SimpleMembershipInitializer _initializer;
        /// <summary>
        /// Lock handed to LazyInitializer so that concurrent first requests build only one
        /// initializer.
        /// </summary>
        private static object _initializerLock = new object();
        private static bool _isInitialized;

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Ensure ASP.NET Simple Membership is initialized only once per app start
            LazyInitializer.EnsureInitialized(ref _initializer, ref _isInitialized, ref _initializerLock);
        }

        private class SimpleMembershipInitializer
        {
            public SimpleMembershipInitializer()
            {
                // Passing null stops Entity Framework from running its own initializer for
                // UsersContext, which leaves schema creation to the explicit steps below.
                Database.SetInitializer<UsersContext>(null);

                try
                {
                    using (var context = new UsersContext())
                    {
                        if (!context.Database.Exists())
                        {
                            // Create the SimpleMembership database without Entity Framework migration schema
                            ((IObjectContextAdapter)context).ObjectContext.CreateDatabase();
                        }
                    }

                    // Runs only after the database exists; autoCreateTables lets WebSecurity add
                    // its tables and UserProfile, keyed by UserId and UserName, when they are
                    // absent.
                    WebSecurity.InitializeDatabaseConnection("DefaultConnection", "UserProfile", "UserId", "UserName", autoCreateTables: true);
                }
                catch (Exception ex)
                {
                    // The original exception is kept as the inner one; because the constructor
                    // throws, _isInitialized stays false and the next request tries again.
                    throw new InvalidOperationException("The ASP.NET Simple Membership database could not be initialized. For more information, please see http://go.microsoft.com/fwlink/?LinkId=256588", ex);
                }
            }
        }
    }
}
