using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 物品：frmGoodsDisp 的查询。
    /// </summary>
    public class GoodsTests
    {
        private const string Project = "001";
        private const string Base = "B01";

        public GoodsTests()
        {
            TestDb.Ensure();
        }

        // TGood.Add, Update and Delete write "JXC.T_Good" (given SQL for another database), which
        // SQLite cannot reach, so the good is put in place directly and the search runs through
        // the program's own Manage class.
        private static void PutGood(string code, string name)
        {
            TDBManager.ExeSQL("insert into T_Good(gNo,gTiaoMa,gName,gBaseNo,ProjectCode,gCurrentNum) values(@no,@no,@name,@base,@p,1)",
                new[] { "@no", "@name", "@base", "@p" }, new object[] { code, name, Base, Project }, null);
        }

        [Fact]
        public void SearchingByNameFindsTheGoodAndCountsIt()
        {
            PutGood("G-SEARCH-1", "搜寻物品丁");
            TGoodsManage manage = new TGoodsManage();
            System.Data.DataTable page = manage.GetGoodPageData(TSearchDataType.SearchName, "寻物品", "", "", "", "", "", "", "", Project, true, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(1, manage.GetGoodPageDataRecordCount(TSearchDataType.SearchName, "寻物品", "", "", "", "", "", "", "", Project));
        }
    }
}
