/*
 * Test base class that rebuilds a SQLite database from the shipped VETERINARIALEO.sql script
 * before every test. It then builds the application's Unity container so tests resolve real
 * services against that database.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Brarevel.Cliente;
using Unity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Gives each test a fresh SQLite database, made from the schema the web app ships, and the
    /// container that Bootstrapper builds.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected readonly IUnityContainer Container;

        protected DatabaseTest()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Every test uses this one test.db path, which is why parallel runs are disabled for
            // the assembly.
            string file = Path.Combine(dir, "test.db");
            // Deleting a file that does not exist does not throw, so the first run needs no check.
            File.Delete(file);
            using (var connection = DbProviderFactories.GetFactory("System.Data.SQLite").CreateConnection())
            {
                connection.ConnectionString = ConfigurationManager.ConnectionStrings["VETERINARIALEOContext"].ConnectionString;
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(dir, "VETERINARIALEO.sql"));
                command.ExecuteNonQuery();
            }
            Container = Bootstrapper.Initialise();
        }

        protected T Get<T>()
        {
            return Container.Resolve<T>();
        }
    }
}
