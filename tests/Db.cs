using System;
using System.Data.SQLite;
using System.IO;
using DordeNo;
using Xunit;

// Every test points |DataDirectory| at its own database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALLETIX.Tests
{
    static class Db
    {
        /// <summary>
        /// Makes a new database from the schema script and points the ALLETIXEntities connection at it.
        /// </summary>
        public static void Fresh()
        {
            var dir = Path.Combine(Path.GetTempPath(), "alletix-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(dir, "ALLETIX.db")))
            using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ALLETIX.sql")), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static void Add(params object[] rows)
        {
            using (var db = new ALLETIXEntities())
            {
                foreach (var row in rows)
                    db.Set(row.GetType()).Add(row);
                db.SaveChanges();
            }
        }
    }
}
