/*
 * Exercises the data layer and the settings file against the test database, which the constructor
 * prepares through TestDb.Ensure. Rows are written and counted with TDBManager, explicit
 * transactions are committed and rolled back through TDBTransation, and a failing ExeSQLs batch is
 * checked to leave nothing behind. ModelConvertHelper is run on a query result. TConfigFile is
 * saved and reloaded by clearing its cached static instance through reflection.
 */
using System.Data;
using System.IO;
using System.Reflection;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    public class BaseLayerTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so Ensure runs before each
        /// one.
        /// </summary>
        public BaseLayerTests()
        {
            TestDb.Ensure();
        }

        /// <summary>
        /// Counts Base_Danwei rows whose dName equals name, passed as a string parameter; the
        /// single count cell is read from row 0, column 0.
        /// </summary>
        private static int Count(string name)
        {
            DataTable dt = TDBManager.GetDataTable("select count(*) from Base_Danwei where dName=@n", new[] { "@n" }, new object[] { name }, new[] { DbType.String });
            return System.Convert.ToInt32(dt.Rows[0][0]);
        }

        [Fact]
        public void DataLayerInsertsSelectsAndUpdatesInACommittedTransaction()
        {
            TDBManager.ExeSQL("insert into Base_Danwei(dGuid,dName) values(@g,@n)", new[] { "@g", "@n" }, new object[] { "u1", "箱" }, new[] { DbType.String, DbType.String });
            Assert.Equal(1, Count("箱"));

            // The update runs inside the open transaction, so the counts after the commit show
            // that the change was kept.
            TDBTransation.BeginTransation();
            TDBManager.ExeSQL("update Base_Danwei set dName='盒' where dGuid='u1'");
            Assert.True(TDBTransation.CommitTransation());
            Assert.Equal(0, Count("箱"));
            Assert.Equal(1, Count("盒"));
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRows()
        {
            TDBTransation.BeginTransation();
            TDBManager.ExeSQL("insert into Base_Danwei(dGuid,dName) values('r1','桶')");
            // The count is taken while the transaction is still open, and the test expects it to
            // already see the uncommitted row.
            Assert.Equal(1, Count("桶"));
            TDBTransation.RollBackTransation();
            Assert.Equal(0, Count("桶"));
        }

        [Fact]
        public void FailingStatementRollsBackTheWholeBatch()
        {
            // The second statement names a table that does not exist, so the batch must return
            // false and the first insert must not remain.
            bool ok = TDBManager.ExeSQLs(new[] { "insert into Base_Danwei(dGuid,dName) values('b1','袋')", "insert into NoSuchTable values(1)" });
            Assert.False(ok);
            Assert.Equal(0, Count("袋"));
        }

        /// <summary>
        /// Amount is a double while the query below yields integers, so the conversion has to
        /// change the type of each value.
        /// </summary>
        public class CountedItem
        {
            public string Name { get; set; }
            public double Amount { get; set; }
        }

        // ModelConvertHelper on a filled query result with an integer column: the integers come
        // back as doubles in the models, and the caller's table keeps its own column type
        [Fact]
        public void QueryResultWithAnIntegerColumnConvertsToModels()
        {
            // The union gives two rows, 甲 with 3 and 乙 with 5, and its Amount column is an integer
            // column.
            DataTable dt = TDBManager.GetDataTable("select '甲' as Name, 3 as Amount union all select '乙', 5");
            System.Type before = dt.Columns["Amount"].DataType;
            System.Collections.Generic.IList<CountedItem> items = ModelConvertHelper<CountedItem>.ConvertToModel(dt);
            // A double 3 prints as "3", so each model is expected to read "甲|3" and "乙|5".
            Assert.Equal(new[] { "甲|3", "乙|5" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(items, i => i.Name + "|" + i.Amount)));
            Assert.Equal(before, dt.Columns["Amount"].DataType);
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            // Deleting the file and clearing the private static instance field makes Instance
            // build new settings, which must start at TConst.ManagePageSize.
            string file = TSystemInfo.getCurrentDir() + TConst.configFileName;
            File.Delete(file);
            FieldInfo cached = typeof(TConfigFile).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
            cached.SetValue(null, null);
            Assert.Equal(TConst.ManagePageSize, TConfigFile.Instance.ManagePageSize);

            TConfigFile.Instance.ManagePageSize = 40;
            TConfigFile.Instance.DarkMode = true;
            TConfigFile.Instance.Save();
            // Clearing the cache again means the next Instance is a new object, not the one just
            // changed, so the asserted values come from what Save wrote.
            cached.SetValue(null, null);

            Assert.Equal(40, TConfigFile.Instance.ManagePageSize);
            Assert.True(TConfigFile.Instance.DarkMode);
            // Removing the file lets later runs start from defaults again.
            File.Delete(file);
        }
    }
}
