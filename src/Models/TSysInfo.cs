/*
 * Holds one project's company and system settings as a record in the tSysInfo table and moves them
 * between that table and the application. GetSysInfo loads the row whose ProjectCode matches. If
 * no row matches, it returns a filled-in default object instead of failing. The static helpers
 * isStartLogMark, isHuohaoUnique, NeedShenHe and GetDisplayCompanyName each call GetSysInfo and
 * reduce one setting to a string or a flag. Update, Add and Delete work the other way, building
 * SQL text from the instance's properties. Every text value in that SQL goes through SqlText, and
 * the row is always picked out by ProjectCode.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace JXC.Models
{
    /// <summary>
    /// One instance stands for one tSysInfo row. Most settings are kept as strings, and the code
    /// tests them against "1" rather than holding them as booleans.
    /// </summary>
    public class TSysInfo
    {
        /// <summary>
        /// 单据日期所在期间已结存、不能修改时的提示
        /// </summary>
        public const string tipDataIsJieCun = "单据日期所在的期间已经结存，不能进行此操作";

        /// <summary>
        /// dGuid is not loaded by GetSysInfo and is not written by Update, Add or Delete, so it
        /// only holds what a caller puts in it.
        /// </summary>
        public string dGuid
        {
            set;
            get;
        }
        /// <summary>
        /// 是否启用日志
        /// </summary>
        public string SmallReport
        {
            set;
            get;
        }

        /// <summary>
        /// 是否启用采购登记物品编码不允许重复
        /// </summary>
        public string NoPriceReport
        {
            set;
            get;
        }
        /// <summary>
        /// 动态盘点时差值
        /// </summary>
        public int ChaZhi
        {
            set;
            get;
        }
        /// <summary>
        /// 单位名称 对应模板公司名称变量 3850
        /// </summary>
        public string CompanyName
        {
            set;
            get;
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        public string CompanyAddress
        {
            set;
            get;
        }
        /// <summary>
        /// 单位电话
        /// </summary>
        public string CompanyPhone
        {
            set;
            get;
        }
        /// <summary>
        /// 无价格系统软件名称
        /// </summary>
        public string NoPriceSystem
        {
            set;
            get;
        }
        /// <summary>
        /// 采购系统软件名称
        /// </summary>
        public string ProgramName
        {
            set;
            get;
        }
        /// <summary>
        /// b1 to b5 map to columns 8 to 12 of the row and are copied through unchanged, with no
        /// conversion.
        /// </summary>
        public string b1
        {
            set;
            get;
        }
        public string b2
        {
            set;
            get;
        }
        public string b3
        {
            set;
            get;
        }
        public string b4
        {
            set;
            get;
        }
        public string b5
        {
            set;
            get;
        }
        public string Order1
        {
            set;
            get;
        }
        public string Plan
        {
            set;
            get;
        }
        public string DiaoBo
        {
            set;
            get;
        }
        public string Ruku
        {
            set;
            get;
        }
        public string SRuku
        {
            set;
            get;
        }
        public string XiaoShou
        {
            set;
            get;
        }
        public string LingYong
        {
            set;
            get;
        }
        /// <summary>
        /// GetSysInfo never fills UpdateDate. Update and Add ignore this property and write the
        /// current time from TDate.getNowDateTime instead.
        /// </summary>
        public string UpdateDate
        {
            set;
            get;
        }
        /// <summary>
        /// UpdateUser is written by Update and Add but not read back by GetSysInfo, so the caller
        /// must set it before saving.
        /// </summary>
        public string UpdateUser
        {
            set;
            get;
        }
        /// <summary>
        /// ProjectCode is the key that every query here filters on. GetSysInfo does not copy it
        /// into the object it returns, so set it before calling Update or Delete.
        /// </summary>
        public string ProjectCode
        {
            set;
            get;
        }
        /// <summary>
        /// 审核标识，默认值 否
        /// </summary>
        public string ShenHeMark
        {
            set;
            get;
        }
        /// <summary>
        /// 报表打印公司名称显示标识，默认值 不显示
        /// </summary>
        public string ReportDisplayCompanyName
        {
            set;
            get;
        }
        /// <summary>
        /// 公司传真
        /// </summary>
        public string CompanyFax
        {
            set;
            get;
        }
        /// <summary>
        /// 报表撕裂标识
        /// </summary>
        public string ReportTear
        {
            set;
            get;
        }

        #region

        /// <summary>
        /// 获取一个公司设置值： 是否启用日志  SmallReport
        /// </summary>
        /// <param name="tp"></param>
        /// <returns></returns>
        public static string isStartLogMark(TProject tp)
        {
            // Every call runs a fresh database query through GetSysInfo; nothing is cached between
            // calls. When no row exists, the result is the default "0".
            try
            {
                TSysInfo aTSysInfo = new TSysInfo();
                aTSysInfo = TSysInfo.GetSysInfo(tp.ProjectCode);
                return aTSysInfo.SmallReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Returns true only when NoPriceReport is exactly "1". A project with no tSysInfo row gets
        /// the default "1", so it also returns true.
        /// </summary>
        public static bool isHuohaoUnique(TProject tp)
        {
            try
            {
                TSysInfo aTSysInfo = new TSysInfo();
                aTSysInfo = TSysInfo.GetSysInfo(tp.ProjectCode);
                if (aTSysInfo.NoPriceReport == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 确认项目启用审核
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static bool NeedShenHe(string ProjectCode)
        {
            try
            {
                TSysInfo aTSysInfo = new TSysInfo();
                aTSysInfo = TSysInfo.GetSysInfo(ProjectCode);
                // A project with no row gets the default ShenHeMark, which is not "1", so review
                // is reported as not needed.
                if (aTSysInfo.ShenHeMark == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据项目代码查询报表打印 公司名称单元项是否启用，是和否
        /// </summary>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public static string GetDisplayCompanyName(string ProjectCode)
        {
            try
            {
                TSysInfo aTSysInfo = TSysInfo.GetSysInfo(ProjectCode);
                // Returns the company name only when the display flag is exactly "1", and
                // otherwise returns an empty string. The default flag for a missing row is not
                // "1", so the result is "".
                if (aTSysInfo.ReportDisplayCompanyName == "1")
                {
                    return aTSysInfo.CompanyName;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        #endregion


        #region 按照项目代码查找

        /// <summary>
        /// Returns a settings object for the given project, or a default one when the project has
        /// no row. Errors from the query or from parsing are rethrown to the caller.
        /// </summary>
        public static TSysInfo GetSysInfo(string ProjectCode)
        {

            // SqlText doubles each quote in the code before it is wrapped in quotes. For example,
            // A'B becomes 'A''B'.
            string strSQL = "select * from tSysInfo where ProjectCode='" + SqlText(ProjectCode) + "'";

            try
            {

                DataTable dtTmp = com.PelraVo.Common.TDBManager.GetDataTable(strSQL);
                // Only the first row is used. If several rows share the ProjectCode, every row
                // after the first is ignored.
                if (dtTmp.Rows.Count > 0)
                {
                    // Columns are read by position from "select *", so this mapping depends on the
                    // table's column order matching indexes 0 to 23. int.Parse throws if column 2
                    // is empty, DBNull or not an integer. The CompanyName, CompanyAddress,
                    // CompanyPhone, ProgramName and CompanyFax text fields also pass through
                    // reSpecialFlagConvert.
                    return new TSysInfo
                    {
                        SmallReport = dtTmp.Rows[0][0].ToString(),
                        NoPriceReport = dtTmp.Rows[0][1].ToString(),
                        ChaZhi = int.Parse(dtTmp.Rows[0][2].ToString()),
                        CompanyName = com.PelraVo.TUtil.reSpecialFlagConvert(dtTmp.Rows[0][3].ToString()),
                        CompanyAddress = com.PelraVo.TUtil.reSpecialFlagConvert(dtTmp.Rows[0][4].ToString()),
                        CompanyPhone = com.PelraVo.TUtil.reSpecialFlagConvert(dtTmp.Rows[0][5].ToString()),
                        NoPriceSystem = dtTmp.Rows[0][6].ToString(),
                        ProgramName = com.PelraVo.TUtil.reSpecialFlagConvert(dtTmp.Rows[0][7].ToString()),
                        b1 = dtTmp.Rows[0][8].ToString(),
                        b2 = dtTmp.Rows[0][9].ToString(),
                        b3 = dtTmp.Rows[0][10].ToString(),
                        b4 = dtTmp.Rows[0][11].ToString(),
                        b5 = dtTmp.Rows[0][12].ToString(),
                        Order1 = dtTmp.Rows[0][13].ToString(),
                        Plan = dtTmp.Rows[0][14].ToString(),
                        DiaoBo = dtTmp.Rows[0][15].ToString(),
                        Ruku = dtTmp.Rows[0][16].ToString(),
                        SRuku = dtTmp.Rows[0][17].ToString(),
                        XiaoShou = dtTmp.Rows[0][18].ToString(),
                        LingYong = dtTmp.Rows[0][19].ToString(),
                        ShenHeMark = dtTmp.Rows[0][20].ToString(),
                        CompanyFax = com.PelraVo.TUtil.reSpecialFlagConvert(dtTmp.Rows[0][21].ToString()),
                        ReportDisplayCompanyName = dtTmp.Rows[0][22].ToString(),
                        ReportTear = dtTmp.Rows[0][23].ToString()

                    };
                }
                else//添加一个空的
                {
                    // Nothing is written to the database here; the defaults exist only in the
                    // returned object. A later Update on it matches no row, so Add is the call
                    // that would store it.
                    return new TSysInfo
                    {
                        SmallReport = "0",
                        NoPriceReport = "1",
                        ChaZhi = 10,
                        CompanyName = "",
                        CompanyAddress = "",
                        CompanyPhone = "",
                        ProgramName = "",
                        b1 = "",
                        b2 = "",
                        b3 = "",
                        b4 = "",
                        b5 = "",
                        NoPriceSystem = "1",
                        Order1 = "采购",
                        Plan = "采购",
                        DiaoBo = "采购",
                        Ruku = "采购",
                        SRuku = "采购",
                        XiaoShou = "采购",
                        LingYong = "采购",
                        ShenHeMark = "采购",
                        CompanyFax = "",
                        ReportDisplayCompanyName = "采购",
                        ReportTear = ""

                    };
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }


        }


        #endregion


        #region 更新单位信息
        /// <summary>
        /// Overwrites every setting column of the row with this ProjectCode and returns the result
        /// of ExeSQL. If no row matches, nothing is inserted.
        /// </summary>
        public int Update()
        {

            StringBuilder strUpdate = new StringBuilder();
            strUpdate.Append("update tSysInfo set ");
            strUpdate.Append(" SmallReport='" + SqlText(SmallReport) + "',");
            strUpdate.Append(" NoPriceReport='" + SqlText(NoPriceReport) + "',");
            // ChaZhi is an int, so it goes into the SQL bare, with no quotes and no escaping.
            strUpdate.Append(" ChaZhi=" + ChaZhi + ",");
            strUpdate.Append(" CompanyName='" + SqlText(CompanyName) + "',");
            strUpdate.Append(" CompanyAddress='" + SqlText(CompanyAddress) + "',");
            strUpdate.Append(" CompanyPhone='" + SqlText(CompanyPhone) + "',");
            strUpdate.Append(" NoPriceSystem='" + SqlText(NoPriceSystem) + "',");
            strUpdate.Append(" ProgramName='" + SqlText(ProgramName) + "',");
            strUpdate.Append(" b1='" + SqlText(b1) + "',");
            strUpdate.Append(" b2='" + SqlText(b2) + "',");
            strUpdate.Append(" b3='" + SqlText(b3) + "',");
            strUpdate.Append(" b4='" + SqlText(b4) + "',");
            strUpdate.Append(" b5='" + SqlText(b5) + "',");
            strUpdate.Append(" Order1='" + SqlText(Order1) + "',");
            strUpdate.Append(" Plan='" + SqlText(Plan) + "',");
            strUpdate.Append(" DiaoBo='" + SqlText(DiaoBo) + "',");
            strUpdate.Append(" Ruku='" + SqlText(Ruku) + "',");
            strUpdate.Append(" SRuku='" + SqlText(SRuku) + "',");
            strUpdate.Append(" XiaoShou='" + SqlText(XiaoShou) + "',");
            strUpdate.Append(" LingYong='" + SqlText(LingYong) + "',");
            strUpdate.Append(" ShenHeMark='" + SqlText(ShenHeMark) + "',");
            strUpdate.Append(" CompanyFax='" + SqlText(CompanyFax) + "',");
            strUpdate.Append(" ReportDisplayCompanyName='" + SqlText(ReportDisplayCompanyName) + "',");
            // The trailing comma here is needed because UpdateDate and UpdateUser follow. The last
            // assignment, UpdateUser, has no comma, so the SQL stays valid before the where
            // clause.
            strUpdate.Append(" ReportTear='" + SqlText(ReportTear) + "',");

            // The timestamp is taken when the SQL is built, not from the UpdateDate property.
            strUpdate.Append(" UpdateDate='" + com.PelraVo.TDate.getNowDateTime() + "',");
            strUpdate.Append(" UpdateUser='" + SqlText(UpdateUser) + "'");
            // ProjectCode is used only to find the row and is never changed by this statement.
            strUpdate.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strUpdate.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion


        #region 单位信息实体类 增加

        /// <summary>
        /// Inserts a new row from this instance, including ProjectCode, and returns the result of
        /// ExeSQL. No check is made here for an existing row with the same ProjectCode.
        /// </summary>
        public int Add()
        {

            StringBuilder strAdd = new StringBuilder();
            strAdd.Append("insert into tSysInfo");
            strAdd.Append(" (");
            strAdd.Append("SmallReport,");
            strAdd.Append("NoPriceReport,");
            strAdd.Append("ChaZhi,");
            strAdd.Append("CompanyName,");
            strAdd.Append("CompanyAddress,");
            strAdd.Append("CompanyPhone,");
            strAdd.Append("NoPriceSystem,");
            strAdd.Append("ProgramName,");
            strAdd.Append("b1,");
            strAdd.Append("b2,");
            strAdd.Append("b3,");
            strAdd.Append("b4,");
            strAdd.Append("b5,");
            strAdd.Append("ProjectCode,");
            strAdd.Append("Order1,");
            strAdd.Append("Plan,");
            strAdd.Append("DiaoBo,");
            strAdd.Append("Ruku,");
            strAdd.Append("SRuku,");
            strAdd.Append("XiaoShou,");
            strAdd.Append("LingYong,");
            strAdd.Append("ShenHeMark,");
            strAdd.Append("CompanyFax,");
            strAdd.Append("ReportDisplayCompanyName,");
            strAdd.Append("ReportTear,");
            strAdd.Append("UpdateUser,");
            strAdd.Append("UpdateDate");
            // The column list and the values list below must stay in the same order and have the
            // same count. Both have 27 entries, ending with UpdateUser and then UpdateDate.
            strAdd.Append(" ) values (");

            strAdd.Append("'" + SqlText(SmallReport) + "',");
            strAdd.Append("'" + SqlText(NoPriceReport) + "',");
            // Unlike Update, ChaZhi is quoted here, so the database receives it as a string
            // literal such as '10'.
            strAdd.Append("'" + ChaZhi + "',");
            strAdd.Append("'" + SqlText(CompanyName) + "',");
            strAdd.Append("'" + SqlText(CompanyAddress) + "',");
            strAdd.Append("'" + SqlText(CompanyPhone) + "',");
            strAdd.Append("'" + SqlText(NoPriceSystem) + "',");
            strAdd.Append("'" + SqlText(ProgramName) + "',");
            strAdd.Append("'" + SqlText(b1) + "',");
            strAdd.Append("'" + SqlText(b2) + "',");
            strAdd.Append("'" + SqlText(b3) + "',");
            strAdd.Append("'" + SqlText(b4) + "',");
            strAdd.Append("'" + SqlText(b5) + "',");
            // A null property passes through SqlText as null and then concatenates as empty text,
            // so the column gets ''.
            strAdd.Append("'" + SqlText(ProjectCode) + "',");
            strAdd.Append("'" + SqlText(Order1) + "',");
            strAdd.Append("'" + SqlText(Plan) + "',");
            strAdd.Append("'" + SqlText(DiaoBo) + "',");
            strAdd.Append("'" + SqlText(Ruku) + "',");
            strAdd.Append("'" + SqlText(SRuku) + "',");
            strAdd.Append("'" + SqlText(XiaoShou) + "',");
            strAdd.Append("'" + SqlText(LingYong) + "',");
            strAdd.Append("'" + SqlText(ShenHeMark) + "',");
            strAdd.Append("'" + SqlText(CompanyFax) + "',");
            strAdd.Append("'" + SqlText(ReportDisplayCompanyName) + "',");
            strAdd.Append("'" + SqlText(ReportTear) + "',");
            strAdd.Append("'" + SqlText(UpdateUser) + "',");
            // The insert time comes from the clock at the moment the SQL is built, matching what
            // Update does.
            strAdd.Append("'" + com.PelraVo.TDate.getNowDateTime() + "'");
            strAdd.Append(" )");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strAdd.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 单位信息实体类删除
        /// <summary>
        /// Removes every row with this instance's ProjectCode; no other field is used. Afterwards
        /// GetSysInfo returns the defaults for that project.
        /// </summary>
        public int Delete()
        {

            StringBuilder strDelete = new StringBuilder();
            strDelete.Append("delete from  tSysInfo ");

            strDelete.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(strDelete.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each quote, so O'Hara becomes
        /// O''Hara. Null comes back as null, and string concatenation then treats it as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
