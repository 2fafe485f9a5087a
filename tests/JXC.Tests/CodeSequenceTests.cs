/*
 * Checks that three Models managers give each new record its own code. Accounts, supplier
 * categories and goods categories each call CreateCode, store a row with that code, and are then
 * read back through the same manage class.
 */
using System.Collections.Generic;
using System.Data;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// New codes continue from the last one stored, at the same width, so each add gets its own code.
    /// </summary>
    public class CodeSequenceTests
    {
        public CodeSequenceTests()
        {
            // xUnit makes a new instance for every fact, so the shared test database is ensured
            // before each one. These tests add rows without removing them, so each expected code
            // is worked out from the code just made rather than from a fixed value.
            TestDb.Ensure();
        }

        [Fact]
        public void EachNewAccountGetsTheNextCode()
        {
            List<string> codes = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                // CreateCode runs before Add on each pass. The next pass must see the row just
                // stored, or two passes would get the same code.
                string code = new TAccountManage().CreateCode();
                new TAccount { dNO = code, dName = "账户" + i, dAccountNumber = "", dMemo = "", ProjectCode = "001", dUpdateUser = "admin", dUpdateDate = "2026-12-13", CreateUser = "admin", CreateDate = "2026-12-13" }.Add();
                codes.Add(code);
            }
            for (int i = 1; i < codes.Count; i++)
            {
                // The digits after the YH prefix are read as a number, raised by one and padded
                // back to ten digits. For example, YH0000000041 must be followed by YH0000000042.
                Assert.Equal("YH" + (long.Parse(codes[i - 1].Substring(2)) + 1).ToString().PadLeft(10, '0'), codes[i]);
            }
        }

        [Fact]
        public void SupplierCategoriesGetCodesAndFormATree()
        {
            TSupplyFenLeiManage manage = new TSupplyFenLeiManage();
            string root = manage.CreateCode();
            new TSupplyFenLei { FenLeiNO = root, FenLeiName = "原料", ProjectCode = "001", ParentID = "", UpdateDate = "2026-12-13", UpdateUser = "admin" }.Add();
            string child = manage.CreateCode();
            new TSupplyFenLei { FenLeiNO = child, FenLeiName = "钢材", ProjectCode = "001", ParentID = root, UpdateDate = "2026-12-13", UpdateUser = "admin" }.Add();

            Assert.NotEqual(root, child);
            DataTable tree = manage.GetAllFenLeiDataForTree("001");
            // Only one row with an empty ParentID is allowed in project 001. The child is found by
            // filtering on the root's code, and its column 0 must equal the child's code.
            Assert.Single(tree.Select("ParentID=''"));
            Assert.Equal(child, tree.Select("ParentID='" + root + "'")[0][0]);
        }

        [Fact]
        public void GoodsCategoryListShowsTheDateOfItsLastChange()
        {
            // The list's given SQL formats the date with convert(varchar(10), UpdateDate, 120).
            TGoodFenLeiManage manage = new TGoodFenLeiManage();
            string code = manage.CreateCode();
            new TGoodFenLei { FenLeiNO = code, FenLeiName = "五金", ParentID = "", ProjectCode = "001", UpdateDate = "2026-12-13 09:30:00", UpdateUser = "admin" }.Add();

            DataRow row = manage.GetAllFenLeiDataForDGV("001").Select("FenLeiNO='" + code + "'")[0];
            // The stored value includes a time of day, but the list returns only the ten-character
            // date part.
            Assert.Equal("2026-12-13", row["UpdateDate"]);
        }
    }
}
