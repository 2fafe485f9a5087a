using System;
using System.Data.SQLite;
using System.IO;
using com.PelraVo.Common;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JXC.Tests
{
    /// <summary>
    /// One fresh database made from db/schema.sql for the whole test run; TDBManager keeps one
    /// connection, so every test shares it and uses its own codes.
    /// </summary>
    public static class TestDb
    {
        private static readonly object gate = new object();
        private static bool made;

        public static void Ensure()
        {
            lock (gate)
            {
                if (made)
                {
                    return;
                }
                string path = Path.Combine(Path.GetTempPath(), "jxc-test-" + Guid.NewGuid().ToString("N") + ".mdf");
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + path))
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                TConst.DBPath = path;
                made = true;
            }
        }
    }
}
