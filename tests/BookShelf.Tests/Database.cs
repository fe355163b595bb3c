/*
 * Rebuilds the test database from scratch on each call. The assembly-wide setting stops tests from
 * running in parallel, because they all share this one database file and the static membership
 * state.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BookShelf.Tests
{
    // Makes a fresh SQLite database from the schema files, where the configuration points.
    static class Database
    {
        public static void Create()
        {
            // Anchors relative paths at the test output folder, so the file deleted and the *.sql
            // scripts run are the ones beside the assembly.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete("bookshelf.db");
            var settings = ConfigurationManager.ConnectionStrings["BookShelf"];
            using (var connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                foreach (var schema in Directory.GetFiles(".", "*.sql"))
                {
                    var command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(schema);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
