/*
 * Builds a Jet OLE DB connection string with a database password, reading the file path from
 * Registery.DatabasePath and then caching it.
 */
using System;

namespace QuranWord
{
    class Connection
    {
        public static string ApplicationVersion = "";
        private static string dbAddress = "";
        public static string GetConnectionString()
        {
            string Provider = "Microsoft.Jet.Oledb.4.0";
            string connectionString = String.Format("Provider={0};Data Source={1};Jet OLEDB:Database Password={2};", Provider, GetDBAddress(), "DATABASE_PASSWORD");
            return connectionString;
        }

        public static string GetDBAddress()
        {
            // An empty result is looked up again on the next call.
            if (dbAddress == "")
            {
                dbAddress = Registery.DatabasePath;
            }
            return dbAddress;
        }
    }
}
