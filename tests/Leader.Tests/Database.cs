/*
 * Gives every test class in the "database" collection one shared SQLite database. The constructor
 * rewrites ConnectionHelper's private static settings by reflection and then runs the update;
 * Query and Scalar read that database with raw SQL.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using BLL.BDLPartial;
using DAL.Helper;
using Xunit;

namespace Leader.Tests
{
    /// <summary>
    /// Points the data layer at a fresh SQLite file in a temporary folder and runs the program's
    /// start-up update on it, as Program.Main does.
    /// </summary>
    public class Database : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "leader-tests-" + Guid.NewGuid().ToString("N"));

        public Database()
        {
            Directory.CreateDirectory(Folder);
            // Both fields must be set before the update below, because the update reaches the
            // database through these process-wide statics.
            SetConnectionHelper("_useServerMode", "0");
            SetConnectionHelper("_connectionStringOnline", "URI=file:" + Path.Combine(Folder, "pris.db"));
            Assert.True(new ApplicationInit().AddMissingTablesAndColumnsRunUpdates());
        }

        static void SetConnectionHelper(string field, string value)
        {
            typeof(ConnectionHelper).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        public static DataTable Query(string sql)
        {
            return DBHelper.GetDataTable(CommandType.Text, sql);
        }

        public static object Scalar(string sql)
        {
            // Returns the first column of the first row; a query that returns no rows throws here.
            return Query(sql).Rows[0][0];
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// xUnit builds one Database for all classes marked with this collection, runs them one after
    /// another, and disposes it after the last one.
    /// </summary>
    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
