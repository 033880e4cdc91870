// Stand-in for Microsoft.AspNet.WebPages.WebData's WebSecurity (a sign-in service, not rebuilt
// here): it only records that the membership database was set up, and refuses a second set-up.
namespace WebMatrix.WebData
{
    public static class WebSecurity
    {
        public static bool Initialized { get; private set; }

        public static void InitializeDatabaseConnection(string connectionStringName, string userTableName,
            string userIdColumn, string userNameColumn, bool autoCreateTables)
        {
            if (Initialized)
            {
                throw new System.InvalidOperationException("WebSecurity is already initialized.");
            }
            Initialized = true;
        }
    }
}
