/*
 * Maps rows of G_Pic to an object with id, gNo, gPic and ProjectCode, and builds SQL for them.
 * Static methods look up by gNo or act on the whole table. Instance Add, Update and Delete read
 * the object's current properties, so callers set gNo (and gPic and ProjectCode for Add) before
 * calling. Add never writes id, so the table assigns it. The bulk-delete and RebuildID paths reset
 * the identity with the SQL Server command dbcc checkident.
 */
using System;
using System.Data;
using System.Data.OleDb;
using com.PelraVo;
using com.PelraVo.Common;
using System.Windows.Forms;
using System.Text;

namespace JXC.Models {
    /// <summary>
    /// 商品图片表
    /// </summary>
    public class TGoodPic {

        #region 构造函数
        public TGoodPic() {
        }
        #endregion

        #region 变量
        /// <summary>
        /// Held as a string. Add, Update and Delete never use it; they key on gNo.
        /// </summary>
        private string _id;
        private string _gNo;
        private string _gPic;
        private string _ProjectCode;
        #endregion

        #region 成员属性 

        public string id {
            set { this._id = value; }
            get { return this._id; }
        }

        public string gNo {
            set { this._gNo = value; }
            get { return this._gNo; }
        }

        public string gPic {
            set { this._gPic = value; }
            get { return this._gPic; }
        }

        public string ProjectCode {
            set { this._ProjectCode = value; }
            get { return this._ProjectCode; }
        }

        #endregion

        #region 公共函数
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlStr(string value) {
            // Null becomes "" and each single quote is doubled before the value is placed between
            // quotes.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 得到对应商品图片
        /// </summary>
        public static string getPic(string gNo) {
            // 查询数据
            StringBuilder strSqlSelect = new StringBuilder();
            // A gNo can have several rows. Ordering by id makes the returned picture the one with
            // the lowest id.
            strSqlSelect.Append(" Select gPic FROM G_Pic");
            strSqlSelect.Append("  WHERE gNo='" + SqlStr(gNo) + "'");
            strSqlSelect.Append(" ORDER BY id ASC");

            try {
                //查询
                DataTable dt = TDBManager.GetDataTable(strSqlSelect.ToString());

                if (dt.Rows.Count > 0) {
                    return dt.Rows[0][0].ToString();
                }
                else {
                    // An empty string is returned both when no row exists and when the stored gPic
                    // is empty. Use isExists to tell these apart.
                    return "";
                }

            }
            catch (Exception ex) {
                throw ex;
            }
        }


        /// <summary>
        /// 商品图片存在
        /// </summary>
        public static bool isExists(string gNo) {
            // 查询数据
            StringBuilder strSqlSelect = new StringBuilder();
            // Full rows are fetched only to test the count. Any matching row, in any project,
            // gives true.
            strSqlSelect.Append(" Select * FROM G_Pic");
            strSqlSelect.Append("  WHERE gNo='" + SqlStr(gNo) + "' ");

            try {
                //查询
                DataTable dt = TDBManager.GetDataTable(strSqlSelect.ToString());

                if (dt.Rows.Count > 0) {
                    return true;
                }
                else {
                    return false;
                }

            }
            catch (Exception ex) {
                throw ex;
            }
        }

        #endregion


        #region 增加、更新、删除

        /// <summary>
        /// 增加记录
        /// </summary>
        public int Add() {
            // The column list leaves out id, so the database supplies it. The method returns
            // whatever TDBManager.ExeSQL returns.
            StringBuilder strSqlAdd = new StringBuilder();
            strSqlAdd.Append("INSERT INTO G_Pic(");
            strSqlAdd.Append("gNo,ProjectCode,gPic");
            strSqlAdd.Append(")");
            strSqlAdd.Append(" VALUES (");
            strSqlAdd.Append("'" + SqlStr(gNo) + "'" + ","); //gNo
            strSqlAdd.Append("'" + SqlStr(ProjectCode) + "'" + ","); //ProjectCode
            strSqlAdd.Append("'" + SqlStr(gPic) + "'"); //gPic
            strSqlAdd.Append(")");

            // 增加记录
            try {
                return TDBManager.ExeSQL(strSqlAdd.ToString());
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public int Update() {
            // 更新记录
            StringBuilder strSqlUpdate = new StringBuilder();
            // Only gPic changes. Every row with this gNo is updated, whatever its ProjectCode.
            strSqlUpdate.Append(" UPDATE G_Pic SET");
            strSqlUpdate.Append(" gPic='" + SqlStr(gPic) + "'"); //gPic
            strSqlUpdate.Append("WHERE gNo='" + SqlStr(gNo) + "'"); //gNo

            // 更新记录
            try {
                return TDBManager.ExeSQL(strSqlUpdate.ToString());
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int Delete() {
            // 更新记录
            StringBuilder strSqlUpdate = new StringBuilder();
            // Removes every row with this gNo across all projects, not only the row matching this
            // object's id.
            strSqlUpdate.Append(" DELETE FROM G_Pic ");
            strSqlUpdate.Append("WHERE gNo='" + SqlStr(gNo) + "'"); //gNo

            // 更新记录
            try {
                return TDBManager.ExeSQL(strSqlUpdate.ToString());
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定工程的记录
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode) {
            StringBuilder strSqlUpdate = new StringBuilder();
            strSqlUpdate.Append(" DELETE FROM G_Pic ");
            // A null ProjectCode becomes '', which removes only rows whose ProjectCode is an empty
            // string.
            strSqlUpdate.Append(" WHERE ProjectCode='" + SqlStr(ProjectCode) + "'");

            // 更新记录
            try {
                return TDBManager.ExeSQL(strSqlUpdate.ToString());
            }
            catch (Exception ex) {
                throw ex;
            }
        }


        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static int DeleteAllAndRebuildID() {
            // 更新记录
            StringBuilder strSqlUpdate = new StringBuilder();
            strSqlUpdate.Append(" DELETE FROM G_Pic ");
            // 更新记录
            try {
                // The delete runs first. If it throws, the reseed is skipped. The returned value
                // comes from the reseed statement, not the delete.
                TDBManager.ExeSQL(strSqlUpdate.ToString());
                //重置自动编号
                return TDBManager.ExeSQL("dbcc checkident(G_Pic,reseed,1)");
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 重新建立自动编号
        /// </summary>
        public static void RebuildID() {
            try {
                StringBuilder strSqlSelect = new StringBuilder();
                strSqlSelect.Append("Select Count(*) From G_Pic");
                DataTable dt;
                dt = TDBManager.GetDataTable(strSqlSelect.ToString());
                //如果根本没有记录
                if (int.Parse(dt.Rows[0][0].ToString()) <= 0) {
                    //重置自动编号
                    TDBManager.ExeSQL("dbcc checkident(G_Pic,reseed,1)");
                }
            }
            catch (Exception ex) {
                throw ex;
            }


        }
        #endregion


    }
}
