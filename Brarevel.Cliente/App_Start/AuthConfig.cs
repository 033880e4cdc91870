namespace Brarevel.Cliente
{
    public static class AuthConfig
    {
        /// <summary>
        /// No external login provider is registered.
        /// </summary>
        public static void RegisterAuth()
        {
        }
    }
}
