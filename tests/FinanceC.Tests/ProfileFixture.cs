using System;
using System.IO;
using LandeVel.FinanceC.BL.Controller;
using Microsoft.Data.Sqlite;
using Xunit;

// HOME is one value for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FinanceC.Tests
{
    /// <summary>
    /// Points HOME, and so the user profile, at a new temporary folder for each test, then does
    /// what App.Application_Startup does: the Data and Category folders, then the tables.
    /// </summary>
    public abstract class ProfileFixture : IDisposable
    {
        protected readonly string Home = Path.Combine(Path.GetTempPath(), "FinanceC.Tests", Guid.NewGuid().ToString("N"));

        protected ProfileFixture()
        {
            Environment.SetEnvironmentVariable("HOME", Home);
            Directory.CreateDirectory(Path.Combine(Home, "FinanceC", "Data"));
            Directory.CreateDirectory(Path.Combine(Home, "FinanceC", "Category"));
            SqliteConfigDB.Instance.CreateTables();
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            Directory.Delete(Home, true);
        }
    }
}
