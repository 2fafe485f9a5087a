/*
 * Applies configured colors to Windows Forms screens, styles DataGridViews, fills combo boxes from
 * project data, checks entry dates against the database server date and month-end closing, and
 * clears or reindexes the business tables. The SetFormSetting overloads color one top-level
 * container and then walk its children through the Control overload. ResetOneProject deletes one
 * project's rows between TDBTransation Begin and Commit, optionally calls ResetBaseInfo(string),
 * and then calls RebuildID. ResetSystem clears whole tables with per-table DeleteAllAndRebuildID
 * calls and ResetBaseInfo(). Each fill method that returns codes keeps its ArrayList index-aligned
 * with the combo box items, so a selection maps back to a code by SelectedIndex.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenraTor;
using System.Drawing;
using System.Data;
using JXC.Models;
using JXC.Forms;
using System.Collections;

namespace com.PelraVo.Common
{
    /// <summary>
    /// Holds no fields and every member is static, so nothing is kept between calls; the only
    /// ordering rules are inside the reset methods, where each BeginTransation is paired with a
    /// commit or a rollback.
    /// </summary>
    public class TFormUtil
    {
        /// <summary>
        /// 根据配置文件设置窗体显示
        /// </summary>
        /// <param name="frm">要显示的窗体</param>
        /// <returns>无</returns>
        public static void SetFormSetting(Form frm,TConfigFile config)
        {
            // Colors are stored in the config as strings of a 32-bit ARGB integer. int.Parse
            // throws on empty or non-numeric text and the catch rethrows, so a bad value aborts
            // styling before any control is changed. Example: "-1" parses to 0xFFFFFFFF, opaque
            // white.
            try
            {
                // c1 colors the container and group boxes, c2 is the text color for everything
                // except buttons, c3 and c4 are the button back and fore colors, and c5 is the
                // background of text boxes, combo boxes and tree views.
                Color c1 = Color.FromArgb(int.Parse(config.HomeBgColor));
                Color c2 = Color.FromArgb(int.Parse(config.HomeForeColor));
                Color c3 = Color.FromArgb(int.Parse(config.ButtonBackColor));
                Color c4 = Color.FromArgb(int.Parse(config.ButtonForeColor));
                Color c5 = Color.FromArgb(int.Parse(config.InputBgColor));
                
                // Only the top-level container gets c1 and c2 itself; the recursion below goes
                // through the Control overload, which sets colors only on the matched child types
                // and not on the container it is handed.
                frm.BackColor = c1;
                frm.ForeColor = c2;
                // Each direct child is tested against the type chain below in order and takes at
                // most one branch, then is recursed into whether or not it matched.
                foreach (Control con in frm.Controls)
                {
                    if (con is TextBox)
                    {
                        TextBox txt = (TextBox)con;
                        // A TextBox whose parent is a NumericUpDown keeps its border style and
                        // only takes the colors; direct children of a form never have such a
                        // parent, so this check only matters in the recursion.
                        if (!(txt.Parent is NumericUpDown))
                        {
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        txt.BackColor = c5;
                        txt.ForeColor = c2;
                    }
                    else if (con is ComboBox)
                    {
                        ComboBox cmb = (ComboBox)con;
                        cmb.BackColor = c5;
                        cmb.ForeColor = c2;
                        // DarkMode switches combo boxes to Flat and any other setting restores
                        // Standard, so restyling the same form after toggling the mode flips the
                        // style both ways.
                        if (config.DarkMode)
                        {
                            cmb.FlatStyle = FlatStyle.Flat;
                        }
                        else
                        {
                            cmb.FlatStyle = FlatStyle.Standard;
                        }
                        
                    }                    
                    else if (con is GroupBox)
                    {
                        // Group boxes take the same background as the form itself rather than the
                        // input background c5.
                        GroupBox gb = (GroupBox)con;
                        gb.BackColor = c1;
                        gb.ForeColor = c2;
                    }
                    else if (con is Button)
                    {
                        Button btn = (Button)con;
                        btn.BackColor = c3;
                        btn.ForeColor = c4;
                    } 
                    else if (con is TreeView)
                    {
                        TreeView tv = (TreeView)con;
                        tv.BackColor = c5;
                        tv.ForeColor = c2;
                    }
                    else if (con is ToolStrip)
                    {
                        // Tool strips only lose their grip handle; their colors are not set here,
                        // and controls hosted in them are reached by the recursion below.
                        ToolStrip ts = (ToolStrip)con;
                        ts.GripStyle = ToolStripGripStyle.Hidden;
                    }
                    // con has static type Control, so this call binds to the Control overload even
                    // when con is itself a Form or PBase; the Form and PBase overloads therefore
                    // run only at the top level.
                    if (con.Controls!=null)
                    {
                        //递归
                        SetFormSetting(con, config);
                    }
                }
            }
            catch(Exception er)
            {
                throw er;
            }   
        }

        /// <summary>
        /// 根据配置文件设置窗体显示
        /// </summary>
        /// <param name="frm">要显示的窗体</param>
        /// <returns>无</returns>
        public static void SetFormSetting(PBase frm, TConfigFile config)
        {
            // Repeats the Form overload step for step for a PBase container; a change to any
            // styling rule has to be made here, in the Form overload and in the Control overload
            // to keep screens consistent.
            try
            {
                Color c1 = Color.FromArgb(int.Parse(config.HomeBgColor));
                Color c2 = Color.FromArgb(int.Parse(config.HomeForeColor));
                Color c3 = Color.FromArgb(int.Parse(config.ButtonBackColor));
                Color c4 = Color.FromArgb(int.Parse(config.ButtonForeColor));
                Color c5 = Color.FromArgb(int.Parse(config.InputBgColor));

                // As in the Form overload, only this top-level container receives c1 and c2 before
                // its children are walked.
                frm.BackColor = c1;
                frm.ForeColor = c2;
                foreach (Control con in frm.Controls)
                {
                    if (con is TextBox)
                    {
                        TextBox txt = (TextBox)con;
                        if (!(txt.Parent is NumericUpDown))
                        {
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        txt.BackColor = c5;
                        txt.ForeColor = c2;
                    }
                    else if (con is ComboBox)
                    {
                        ComboBox cmb = (ComboBox)con;
                        cmb.BackColor = c5;
                        cmb.ForeColor = c2;
                        if (config.DarkMode)
                        {
                            cmb.FlatStyle = FlatStyle.Flat;
                        }
                        else
                        {
                            cmb.FlatStyle = FlatStyle.Standard;
                        }

                    }
                    else if (con is GroupBox)
                    {
                        GroupBox gb = (GroupBox)con;
                        gb.BackColor = c1;
                        gb.ForeColor = c2;
                    }
                    else if (con is Button)
                    {
                        Button btn = (Button)con;
                        btn.BackColor = c3;
                        btn.ForeColor = c4;
                    }
                    else if (con is TreeView)
                    {
                        TreeView tv = (TreeView)con;
                        tv.BackColor = c5;
                        tv.ForeColor = c2;
                    }
                    else if (con is ToolStrip)
                    {
                        ToolStrip ts = (ToolStrip)con;
                        ts.GripStyle = ToolStripGripStyle.Hidden;
                    }
                    // Binds to the Control overload because con is typed Control, so nested
                    // children are styled by that overload.
                    if (con.Controls != null)
                    {
                        //递归
                        SetFormSetting(con, config);
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 根据配置文件设置窗体显示
        /// </summary>
        /// <param name="frm">控件</param>
        /// <returns>无</returns>
        public static void SetFormSetting(Control frm, TConfigFile config)
        {
            // Colors only the children of the control it is given, never that control itself, and
            // parses all five colors again on each call; since every visited control leads to a
            // call, the config is parsed once per control in the tree.
            try
            {
                Color c1 = Color.FromArgb(int.Parse(config.HomeBgColor));
                Color c2 = Color.FromArgb(int.Parse(config.HomeForeColor));
                Color c5 = Color.FromArgb(int.Parse(config.InputBgColor));     
                Color c3 = Color.FromArgb(int.Parse(config.ButtonBackColor));
                Color c4 = Color.FromArgb(int.Parse(config.ButtonForeColor));
                
                foreach (Control con in frm.Controls)
                {
                    if (con is TextBox)
                    {
                        TextBox txt = (TextBox)con;
                        // This is the overload that reaches controls nested inside other controls,
                        // so here the NumericUpDown parent check actually takes effect.
                        if (!(txt.Parent is NumericUpDown))
                        {
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        // A tool strip text box's TextBox sits in the ToolStrip's Controls; Mono
                        // lays it out 0 to 1 px wide, so it is given a minimum width to type in.
                        if (txt.Parent is ToolStrip)
                        {
                            txt.MinimumSize = new Size(100, 0);
                        }
                        txt.BackColor = c5;
                        txt.ForeColor = c2;
                    }
                    else if (con is ComboBox)
                    {
                        ComboBox cmb = (ComboBox)con;
                        cmb.BackColor = c5;
                        cmb.ForeColor = c2;
                        if (config.DarkMode)
                        {
                            cmb.FlatStyle = FlatStyle.Flat;
                        }
                        else
                        {
                            cmb.FlatStyle = FlatStyle.Standard;
                        }

                    }
                    else if (con is GroupBox)
                    {
                        GroupBox gb = (GroupBox)con;
                        gb.BackColor = c1;
                        gb.ForeColor = c2;
                    }
                    else if (con is Button)
                    {
                        Button btn = (Button)con;
                        btn.BackColor = c3;
                        btn.ForeColor = c4;
                    }
                    else if (con is TreeView)
                    {
                        TreeView tv = (TreeView)con;
                        tv.BackColor = c5;
                        tv.ForeColor = c2;
                    }
                    else if (con is ToolStrip)
                    {
                        ToolStrip ts = (ToolStrip)con;
                        ts.GripStyle = ToolStripGripStyle.Hidden;
                    }
                    // Recurses on every child, matched or not, so containers such as panels and
                    // tab pages are entered even though they are not recolored themselves.
                    if (con.Controls != null)
                    {
                        //递归
                        SetFormSetting(con, config);
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 获取一个指定字符在一个字符串里面出现的次数
        /// </summary>
        /// <param name="strZong">字符串</param>
        /// <param name="str">要搜索的字符</param>
        /// <returns>字符出现的次数</returns>
        public static int GetStringNumsInZongString(string strZong, string str)
        {
            // Counts non-overlapping occurrences by comparing lengths before and after removing
            // every match: for strZong "a,b,,c" and str "," the text shrinks from 6 to 3
            // characters, and 3 / 1 gives 3. A multi-character str works the same way, since each
            // removed match shortens the text by str.Length.
            try
            {
                // Either argument being empty or only whitespace returns 0 before any counting, so
                // a search for a single space always yields 0; a null argument fails at Trim and
                // the exception is rethrown.
                if ((strZong.Trim() == "") || (str.Trim() == ""))
                {
                    return 0;
                }
                // Replace removes matches left to right without overlap, so "aaa" searched for
                // "aa" leaves "a" and gives (3 - 1) / 2 = 1, not 2.
                return (strZong.Length - strZong.Replace(str, "").Length) / str.Length;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 检查TabPage是否存在
        /// </summary>
        /// <param name="tab">选项卡</param>
        /// <param name="tabName">应该出现的选项卡名称</param>
        /// <returns>存在在返回true，否则返回false</returns>
        public static bool tabControlCheckHave(TabControl tab, string tabName)
        {
            // Matches each page's visible Text, not its Name, and stops at the first match; a
            // match also selects that tab, so a true result means the page is now the selected
            // one. When nothing matches, the current selection is left unchanged.
            for (int i = 0; i < tab.TabCount; i++)
            {
                if (tab.TabPages[i].Text == tabName)
                {
                    tab.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取数据表当前行最后一列值
        /// </summary>
        /// <param name="RowIndex">行号，从0开始</param>
        /// <param name="dt">表</param>
        /// <returns>返回string</returns>
        public static string GetDGVRowLastColumnValue(Int32 RowIndex, DataTable dt)
        {
            // The checks run in order null, row bound, column count, each throwing a plain
            // Exception with its own message; only the upper bound of RowIndex is checked here.
            try
            {
                if (dt == null)
                {
                    throw new Exception("数据表不存在（为null）");
                }
                if (RowIndex >= dt.Rows.Count)
                {
                    throw new Exception("数据表行号大于实际行数");
                }
                if (dt.Columns.Count <= 0)
                {
                    throw new Exception("数据表不存在列");
                }
                // The last column is the highest index in Columns; with 4 columns, c is 3. A
                // DBNull cell yields an empty string from ToString.
                int c = dt.Columns.Count - 1;
                string ss = dt.Rows[RowIndex][c].ToString();
                return ss;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 获取数据表当前行最后一列值
        /// </summary>
        /// <param name="RowIndex">行号，从0开始</param>
        /// <param name="dt">表</param>
        /// <returns>返回string</returns>
        public static string GetDGVRowLastColumnValue(Int32 RowIndex, DataGridView dt)
        {
            // Same three checks as the DataTable overload, applied to the grid's Rows and Columns
            // collections.
            try
            {
                if (dt == null)
                {
                    throw new Exception("数据表不存在（为null）");
                }
                if (RowIndex >= dt.Rows.Count)
                {
                    throw new Exception("数据表行号大于实际行数");
                }
                if (dt.Columns.Count <= 0)
                {
                    throw new Exception("数据表不存在列");
                }
                // c is a position in the Columns collection, not on screen; FormatDataGridView
                // lets users drag columns around, so the column read here can differ from the one
                // shown rightmost.
                int c = dt.Columns.Count - 1;
                string ss = dt.Rows[RowIndex].Cells[c].Value.ToString();
                return ss;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 获取数据表当前行最后一列值
        /// </summary>
        /// <param name="RowIndex">行号，从0开始</param>
        /// <param name="dt">表</param>
        /// <returns>返回string</returns>
        public static string GetDGVRowLastColumnValue(Int32 RowIndex, DataGridView dt, DataGridViewSelectedRowCollection dgr)
        {
            // Reads from dgr, the selected rows, at position RowIndex, taking the last-column
            // index from dt's Columns; dgr is expected to hold rows of dt so that index refers to
            // the same column.
            try
            {
                if (dt == null)
                {
                    throw new Exception("数据表不存在（为null）");
                }
                if (RowIndex >= dt.Rows.Count)
                {
                    throw new Exception("数据表行号大于实际行数");
                }
                if (dt.Columns.Count <= 0)
                {
                    throw new Exception("数据表不存在列");
                }
                // An empty selection throws before any cell is read.
                if (dgr.Count <= 0)
                {
                    throw new Exception("数据表不存在列");
                }
                int c = dt.Columns.Count - 1;
                string ss = dgr[RowIndex].Cells[c].Value.ToString();
                return ss;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 清除项目数据并重建索引
        /// </summary>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void ResetOneProject(string ProjectCode,bool isInit)
        {
            // Everything from the first delete to the commit runs between BeginTransation and
            // CommitTransation; an exception anywhere in that span reaches the catch, which calls
            // RollBackTransation and rethrows.
            try
            {
                TDBTransation.BeginTransation();//开启事务

                #region 清除数据

                // Each call removes one table's rows for ProjectCode; the same table list appears
                // in ResetSystem and RebuildID, so a new table has to be added to all three.
                TBaseGoodNumInit.DeleteOneProjectData(ProjectCode);

                TRuku.DeleteOneProjectData(ProjectCode);

                TRukuGood.DeleteOneProjectData(ProjectCode);

                TXiaoShou.DeleteOneProjectData(ProjectCode);

                TXiaoShouGood.DeleteOneProjectData(ProjectCode);

                TBaseDiaoBo.DeleteOneProjectData(ProjectCode);

                TBaseDiaoBoM.DeleteOneProjectData(ProjectCode);

                TBasePanDian.DeleteOneProjectData(ProjectCode);


                TBasePanDianM.DeleteOneProjectData(ProjectCode);

                TBaseSunYi.DeleteOneProjectData(ProjectCode);

                TBaseSunYiM.DeleteOneProjectData(ProjectCode);

                TFuKuan.DeleteOneProjectData(ProjectCode);

                TYingFu.DeleteOneProjectData(ProjectCode);

                TYingShou.DeleteOneProjectData(ProjectCode);

                TShouKuan.DeleteOneProjectData(ProjectCode);

                TFaPiao.DeleteOneProjectData(ProjectCode);

                TDaily.DeleteOneProjectData(ProjectCode);

                TOrderB.DeleteOneProjectData(ProjectCode);

                TOrderGoodB.DeleteOneProjectData(ProjectCode);

                TOrder.DeleteOneProjectData(ProjectCode);

                TOrderGood.DeleteOneProjectData(ProjectCode);

                TOrderGoodDetail.DeleteOneProjectData(ProjectCode);

                TOrderGoodDetailBom.DeleteOneProjectData(ProjectCode);

                TOrderGoodNum.DeleteOneProjectData(ProjectCode);


                TPlan.DeleteOneProjectData(ProjectCode);

                TPlanGood.DeleteOneProjectData(ProjectCode);

                TPlanB.DeleteOneProjectData(ProjectCode);

                TPlanGoodB.DeleteOneProjectData(ProjectCode);

                TPreRuku.DeleteOneProjectData(ProjectCode);

                TPreRukuGood.DeleteOneProjectData(ProjectCode);

                TLoad.DeleteOneProjectData(ProjectCode);

                TLoadGood.DeleteOneProjectData(ProjectCode);

                TWTIn.DeleteOneProjectData(ProjectCode);

                TWTInGood.DeleteOneProjectData(ProjectCode);

                TWTInGoodSrc.DeleteOneProjectData(ProjectCode);

                TWTOut.DeleteOneProjectData(ProjectCode);

                TWTOutGood.DeleteOneProjectData(ProjectCode);

                TWTOutGoodSrc.DeleteOneProjectData(ProjectCode);

                TMaintain.DeleteOneProjectData(ProjectCode);

                TBaseGoodNumJieCun.DeleteOneProjectData(ProjectCode);

                //操作日志
                if (TConst.IsServer)
                {
                    // Operation log rows are removed only when TConst.IsServer is true; otherwise
                    // the log table is not touched by this reset, and RebuildID skips it too.
                    TDLog.DeleteOneProjectData(ProjectCode);            //操作日志
                }

                #endregion

                // With isInit the project's base records are deleted outright through
                // ResetBaseInfo(string); without it those records stay and each class's
                // InitOneProjectData is called for the project instead.
                if (isInit)
                {
                    ResetBaseInfo(ProjectCode);//清除基本信息
                }
                else
                {
                    //清除基本信息中的实时库存、成品主材及往来帐信息
                    TBaseGoodNum.InitOneProjectData(ProjectCode);//基本信息中的实时库存
                    TGood.InitOneProjectData(ProjectCode);//产品信息中的成品主材
                    TCustomer.InitOneProjectData(ProjectCode);//客户信息中的往来账信息
                    TSupply.InitOneProjectData(ProjectCode);//供应信息中的往来账
                    TAccount.InitOneProjectData(ProjectCode);//账户信息中的余额
                }

                // The commit comes before RebuildID, so the index rebuild runs outside the
                // Begin/Commit pair and is not part of the work the rollback below is paired with.
                TDBTransation.CommitTransation();//提交事务

                //重建索引
                RebuildID();             
            }
            catch (Exception er)
            {
                // Reached when any delete, reset, commit or rebuild call throws; the rollback runs
                // first and the exception is then rethrown to the caller.
                TDBTransation.RollBackTransation();
                throw er;
            }
        }

        /// <summary>
        /// 重置系统数据并重建索引
        /// </summary>
        /// <returns>无</returns>
        public static void ResetSystem(bool isInit)
        {
            // Clears every row of each operational table inside one transaction, and
            // ResetBaseInfo() runs inside that same transaction; no RebuildID call follows, as the
            // per-table calls used here are the DeleteAllAndRebuildID variants.
            try
            {
                TDBTransation.BeginTransation();//开启事务


                #region 清除操作数据

                // The table order matches ResetOneProject call for call.
                TBaseGoodNumInit.DeleteAllAndRebuildID();

                TRuku.DeleteAllAndRebuildID();

                TRukuGood.DeleteAllAndRebuildID();

                TXiaoShou.DeleteAllAndRebuildID();

                TXiaoShouGood.DeleteAllAndRebuildID();

                TBaseDiaoBo.DeleteAllAndRebuildID();

                TBaseDiaoBoM.DeleteAllAndRebuildID();

                TBasePanDian.DeleteAllAndRebuildID();

                TBasePanDianM.DeleteAllAndRebuildID();

                TBaseSunYi.DeleteAllAndRebuildID();

                TBaseSunYiM.DeleteAllAndRebuildID();

                TFuKuan.DeleteAllAndRebuildID();

                TYingFu.DeleteAllAndRebuildID();

                TYingShou.DeleteAllAndRebuildID();

                TShouKuan.DeleteAllAndRebuildID();

                TFaPiao.DeleteAllAndRebuildID();

                TDaily.DeleteAllAndRebuildID();

                TOrderB.DeleteAllAndRebuildID();

                TOrderGoodB.DeleteAllAndRebuildID();

                TOrder.DeleteAllAndRebuildID();

                TOrderGood.DeleteAllAndRebuildID();

                TOrderGoodDetail.DeleteAllAndRebuildID();

                TOrderGoodDetailBom.DeleteAllAndRebuildID();

                TOrderGoodNum.DeleteAllAndRebuildID();


                TPlan.DeleteAllAndRebuildID();

                TPlanGood.DeleteAllAndRebuildID();

                TPlanB.DeleteAllAndRebuildID();

                TPlanGoodB.DeleteAllAndRebuildID();

                TPreRuku.DeleteAllAndRebuildID();

                TPreRukuGood.DeleteAllAndRebuildID();

                TLoad.DeleteAllAndRebuildID();

                TLoadGood.DeleteAllAndRebuildID();

                TWTIn.DeleteAllAndRebuildID();

                TWTInGood.DeleteAllAndRebuildID();

                TWTInGoodSrc.DeleteAllAndRebuildID();

                TWTOut.DeleteAllAndRebuildID();

                TWTOutGood.DeleteAllAndRebuildID();

                TWTOutGoodSrc.DeleteAllAndRebuildID();

                TMaintain.DeleteAllAndRebuildID();

                TBaseGoodNumJieCun.DeleteAllAndRebuildID();

                //操作日志
                if (TConst.IsServer)
                {
                    // As in ResetOneProject, only a server setup clears the log table here.
                    TDLog.DeleteAllAndRebuildID();            //操作日志
                }

                #endregion
              
                // isInit true wipes all base tables through ResetBaseInfo(); false keeps the base
                // records and calls the ResetAndInit methods on TBaseGoodNum, TGood, TCustomer,
                // TSupply and TAccount instead.
                if (isInit)
                {
                    //清除基本信息并重建索引
                    ResetBaseInfo();
                }
                else
                {
                    //保留成品、客户、供应、账户基本数据，只把库存、往来账数据重置
                    TBaseGoodNum.ResetAndInitBaseGoodNum();//基本信息中的实时库存
                    TGood.ResetAndInitGoodNum();//产品信息中的成品主材
                    TCustomer.ResetAndInitCustomerJieyu();//客户信息中的往来账信息
                    TSupply.ResetAndInitSupplyJieyu();//供应信息中的往来账
                    TAccount.ResetAndInitAccountJieYu();//账户信息中的余额
                }

                // One commit covers both the operational deletes and whichever base-info branch
                // was taken above.
                TDBTransation.CommitTransation();//提交事务
            }
            catch (Exception er)
            {
                // Undoes the whole reset on any failure and rethrows, so a half-cleared system is
                // not committed by this method.
                TDBTransation.RollBackTransation();
                throw er;
            }
        }

        /// <summary>
        /// 清除系统原有所有基本信息并重建索引
        /// </summary>
        /// <returns>无</returns>
        public static void ResetBaseInfo()
        {
            // Opens no transaction of its own: called from ResetSystem it runs inside that
            // method's transaction, while a direct call runs each table delete with no rollback
            // here.
            try
            {
                #region 重置基本信息

                // These thirteen tables are the set that ResetBaseInfo(string) clears for one
                // project and that the second half of RebuildID reindexes, where RebuildID also
                // covers TBaseGoodNumInit.
                TGood.DeleteAllAndRebuildID();

                TGoodAttach.DeleteAllAndRebuildID();

                TGoodFenLei.DeleteAllAndRebuildID();

                TSupplyArea.DeleteAllAndRebuildID();

                TSupplyFenLei.DeleteAllAndRebuildID();

                TSupply.DeleteAllAndRebuildID();

                TCustomer.DeleteAllAndRebuildID();

                TAccount.DeleteAllAndRebuildID();

                TBase.DeleteAllAndRebuildID();

                TBumen.DeleteAllAndRebuildID();

                TMember.DeleteAllAndRebuildID();

                TGoodPic.DeleteAllAndRebuildID();

                TBaseGoodNum.DeleteAllAndRebuildID();

                #endregion

            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 清除系统某个项目原有所有基本信息
        /// </summary>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void ResetBaseInfo(string ProjectCode)
        {
            // Project-scoped twin of ResetBaseInfo(): same thirteen tables in the same order, no
            // transaction of its own, and DeleteOneProjectData instead of DeleteAllAndRebuildID,
            // so IDs are left for the RebuildID call that ResetOneProject makes after its commit.
            try
            {

                #region 重置基本信息

                TGood.DeleteOneProjectData(ProjectCode);

                TGoodAttach.DeleteOneProjectData(ProjectCode);

                TGoodFenLei.DeleteOneProjectData(ProjectCode);

                TSupplyArea.DeleteOneProjectData(ProjectCode);

                TSupplyFenLei.DeleteOneProjectData(ProjectCode);

                TSupply.DeleteOneProjectData(ProjectCode);

                TCustomer.DeleteOneProjectData(ProjectCode);

                TAccount.DeleteOneProjectData(ProjectCode);

                TBase.DeleteOneProjectData(ProjectCode);

                TBumen.DeleteOneProjectData(ProjectCode);

                TMember.DeleteOneProjectData(ProjectCode);

                TGoodPic.DeleteOneProjectData(ProjectCode);

                TBaseGoodNum.DeleteOneProjectData(ProjectCode);

                #endregion
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 重建系统数据的索引
        /// </summary>
        /// <returns>无</returns>
        public static void RebuildID()
        {
            // Reindexes each table that ResetOneProject and ResetBaseInfo(string) delete from:
            // operational tables first, then base tables, then the operation log on a server only.
            // It opens no transaction and has no rollback, so a failure partway leaves the earlier
            // calls already run.
            try
            {
                #region 操作表

                TRuku.RebuildID();

                TRukuGood.RebuildID();

                TXiaoShou.RebuildID();

                TXiaoShouGood.RebuildID();

                TBaseDiaoBo.RebuildID();

                TBaseDiaoBoM.RebuildID();

                TBasePanDian.RebuildID();

                TBasePanDianM.RebuildID();

                TBaseSunYi.RebuildID();

                TBaseSunYiM.RebuildID();

                TFuKuan.RebuildID();

                TYingFu.RebuildID();

                TYingShou.RebuildID();

                TShouKuan.RebuildID();

                TFaPiao.RebuildID();

                TDaily.RebuildID();

                TOrderB.RebuildID();

                TOrderGoodB.RebuildID();

                TOrder.RebuildID();

                TOrderGood.RebuildID();

                TOrderGoodDetail.RebuildID();

                TOrderGoodDetailBom.RebuildID();

                TOrderGoodNum.RebuildID();

                TPlan.RebuildID();

                TPlanGood.RebuildID();

                TPlanB.RebuildID();

                TPlanGoodB.RebuildID();

                TPreRuku.RebuildID();

                TPreRukuGood.RebuildID();

                TLoad.RebuildID();

                TLoadGood.RebuildID();

                TWTIn.RebuildID();

                TWTInGood.RebuildID();

                TWTInGoodSrc.RebuildID();

                TWTOut.RebuildID();

                TWTOutGood.RebuildID();

                TWTOutGoodSrc.RebuildID();

                TMaintain.RebuildID();
                
                TBaseGoodNumJieCun.RebuildID();

                #endregion

                #region 基本信息表

                // TBaseGoodNumInit is cleared with the operational tables in both reset methods
                // but is reindexed here in the base-table group.
                TBaseGoodNumInit.RebuildID();

                TBaseGoodNum.RebuildID();

                TGood.RebuildID();

                TGoodAttach.RebuildID();

                TGoodFenLei.RebuildID();

                TSupplyArea.RebuildID();

                TSupplyFenLei.RebuildID();

                TSupply.RebuildID();

                TCustomer.RebuildID();

                TAccount.RebuildID();

                TBase.RebuildID();

                TBumen.RebuildID();

                TMember.RebuildID();

                TGoodPic.RebuildID();

               
                #endregion

                //操作日志
                if (TConst.IsServer)
                {
                    TDLog.RebuildID();            //操作日志
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>  
        /// 格式化一个DataGridView
        /// </summary>  
        /// <param name="dgv">要格式化的DataGridView</param>
        /// <param name="isAllowMultiSelect">是否允许多选</param>
        /// <param name="config">配置参数</param>
        /// <returns>无</returns>
        public static void FormatDataGridView(DataGridView dgv, TConfigFile config, bool isAllowMultiSelect=false)
        {
            // Colors are parsed from config strings as ARGB integers, as in SetFormSetting, but
            // each parse happens right before its assignment, so a malformed value throws with the
            // properties set before it already applied and the grid partly styled.
            try
            {
                //表格内的每一行颜色都需要设置一次，风格才会统一，否则只有双数行显示正确
                dgv.BackgroundColor = Color.FromArgb(int.Parse(config.GridBGColor));//编辑区背景色
                dgv.ForeColor = Color.FromArgb(int.Parse(config.GridFColor));//文字颜色

                dgv.GridColor = Color.FromArgb(int.Parse(config.GridColor));//设置表格内线条的颜色


                dgv.RowHeadersVisible = true;//是否显示行头
                dgv.RowHeadersWidth = TConst.DgvHeaderWidth;              //表头宽度            
                dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;//SelectionMode属性设置或返回DataGridView的用户选择模式。值为FullRowSelect 选择单元格所在的整行。

                // The grid becomes read-only with no user adding, deleting or row resizing, while
                // column resizing and reordering stay enabled; MultiSelect follows the optional
                // argument, which defaults to single selection.
                dgv.AllowUserToAddRows = false;//是否允许用户自己动添加行
                dgv.AllowUserToDeleteRows = false;//是否允许用户删除行
                dgv.AllowUserToResizeRows = false;
                dgv.AllowUserToResizeColumns = true;
                dgv.AllowUserToOrderColumns = true;                   

                dgv.ReadOnly = true;//禁止编辑
                dgv.MultiSelect = isAllowMultiSelect;



                //正常行
                dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(config.BGColor));//交替行背景色
                dgv.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(config.FColor));//未选中前景色

                // Rows at odd indexes (1, 3, 5...) use the alternating style with BGColor, rows at
                // even indexes (0, 2, 4...) use RowsDefaultCellStyle with BGColorT, and both share
                // FColor for text.
                dgv.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(config.BGColorT));//默认行背景色
                dgv.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(config.FColor));

                // Selection colors are set on DefaultCellStyle, which the row styles above inherit
                // because they set no selection colors, so a selected row looks the same whether
                // its index is odd or even.
                dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(config.BGColorSelected));//选中行的背景色
                dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(config.FSelectedColor));//选中行字体颜色


                //设置表格头部样式
                Color ColorHeaderBG = Color.FromArgb(int.Parse(config.GridHeaderBGColor));
                Color ColorHeaderF = Color.FromArgb(int.Parse(config.GridHeaderFColor));

                dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//设置表头不可改变
                dgv.ColumnHeadersHeight = 25; //设置表头的高度就行
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;//设置表头显示方式
                dgv.EnableHeadersVisualStyles = false;//设置自定义样式生效
                // isBorderNone drops the borders of both column and row headers; otherwise both
                // use a single line.
                if (config.isBorderNone)
                {
                    dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;//列头横线格式
                    dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;//行头格式
                }
                else
                {
                    dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
                    dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
                }
                dgv.ColumnHeadersDefaultCellStyle.BackColor = ColorHeaderBG;//列表头
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = ColorHeaderF;
                // Header selection colors equal the normal header colors, so selecting a row or
                // cell does not recolor its headers.
                dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = ColorHeaderBG;//选中后表头颜色
                dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = ColorHeaderF;

                dgv.RowHeadersDefaultCellStyle.BackColor = ColorHeaderBG;//行表头
                dgv.RowHeadersDefaultCellStyle.ForeColor = ColorHeaderF;
                dgv.RowHeadersDefaultCellStyle.SelectionBackColor = ColorHeaderBG;
                dgv.RowHeadersDefaultCellStyle.SelectionForeColor = ColorHeaderF;

                //解决DataGridView闪烁问题
                dgv.DoubleBuffered(true);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>  
        /// 填充账户DropDownComboBox
        /// </summary>  
        /// <param name="cmbAccount">要填充的DropDownComboBox控件</param>
        /// <param name="AccountNo">账户编号</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillAccountComboBox(ComboBox cmbAccount, ref ArrayList AccountNo, string ProjectCode)
        {
            // Combo items come from column 1 and codes from column 0 of the same row, so item i
            // and AccountNo[i] always belong together and the code of a selection is
            // AccountNo[SelectedIndex]. The ref argument is replaced by a new list, so a list the
            // caller held before is left as it was.
            AccountNo = new ArrayList();
            cmbAccount.Items.Clear();
            TAccountManage AccountManage = new TAccountManage();
            DataTable AccountDT = AccountManage.GetAccountDataForCMB(ProjectCode);
            int Accountrows = AccountDT.Rows.Count;
            for (int i = 0; i < Accountrows; i++)
            {
                cmbAccount.Items.Add(AccountDT.Rows[i][1].ToString());
                AccountNo.Add(AccountDT.Rows[i][0].ToString());
            }
            // With no rows the combo stays empty and SelectedIndex remains -1, so a lookup into
            // the code list has to check for that.
            if (Accountrows > 0)
            {
                cmbAccount.SelectedIndex = 0;
            }
            // DropDownList is set last and limits the user to the listed items, which keeps the
            // index-to-code pairing valid.
            cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;

        }

        /// <summary>  
        /// 填充部门DropDownComboBox
        /// </summary>  
        /// <param name="cmbBumen">要填充的DropDownComboBox控件</param>
        /// <param name="BumenNo">部门编号</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillBumenComboBox(ComboBox cmbBumen, ref ArrayList BumenNo, string ProjectCode)
        {
            // Same pairing as FillAccountComboBox: names from column 1 go into the combo and codes
            // from column 0 into BumenNo, with index 0 selected when any row exists.
            BumenNo = new ArrayList();
            cmbBumen.Items.Clear();
            TBumenManage BumenManage = new TBumenManage();
            DataTable BumenDT = null;

            BumenDT = BumenManage.GetAllBumenDataForDGV(ProjectCode);

            int Bumenrows = BumenDT.Rows.Count;
            for (int i = 0; i < Bumenrows; i++)
            {
                cmbBumen.Items.Add(BumenDT.Rows[i][1].ToString());
                BumenNo.Add(BumenDT.Rows[i][0].ToString());
            }
            if (Bumenrows > 0)
            {
                cmbBumen.SelectedIndex = 0;
            }
            cmbBumen.DropDownStyle = ComboBoxStyle.DropDownList;

        }

        /// <summary>  
        /// 填充经办人DropDownComboBox
        /// </summary>  
        /// <param name="cmbJingBanRen">要填充的DropDownComboBox控件</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillJingBanRenComboBox(ComboBox cmbJingBanRen, string ProjectCode)
        {
            // Only column 0 is loaded and no code list is returned, so a selection is identified
            // by its text alone.
            cmbJingBanRen.Items.Clear();
            TMemberManage MemberManage = new TMemberManage();
            DataTable MemberDT = MemberManage.GetMemberDataForSelectForDGV(ProjectCode);

            int Memberrows = MemberDT.Rows.Count;
            for (int i = 0; i < Memberrows; i++)
            {
                cmbJingBanRen.Items.Add(MemberDT.Rows[i][0].ToString());
            }
            // The blank entry is inserted after the rows, at index 0, so the names shift to
            // indexes 1 to n: three members give "", then the three names, and index 0 selects the
            // blank. With no rows the blank entry still exists but nothing is selected, because
            // the check uses Memberrows, not the item count.
            cmbJingBanRen.Items.Insert(0, "");
            if (Memberrows > 0)
            {
                cmbJingBanRen.SelectedIndex = 0;
            }
            cmbJingBanRen.DropDownStyle = ComboBoxStyle.DropDownList;

        }

        /// <summary>  
        /// 填充仓库DropDownComboBox
        /// </summary>  
        /// <param name="cmbCangku">要填充的DropDownComboBox控件</param>
        /// <param name="CangkuNo">仓库编号</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillCangKuComboBox(ComboBox cmbCangku, ref ArrayList CangkuNo, string ProjectCode)
        {
            // Same pairing as the other fill methods, loaded through
            // TBaseManage.GetBaseDataForDGV: names from column 1 into the combo, codes from column
            // 0 into CangkuNo.
            CangkuNo = new ArrayList();
            cmbCangku.Items.Clear();
            TBaseManage CangkuManage = new TBaseManage();
            DataTable CangkuDT = CangkuManage.GetBaseDataForDGV(ProjectCode);

            int Cangkurows = CangkuDT.Rows.Count;
            for (int i = 0; i < Cangkurows; i++)
            {
                cmbCangku.Items.Add(CangkuDT.Rows[i][1].ToString());
                CangkuNo.Add(CangkuDT.Rows[i][0].ToString());
            }
            if (Cangkurows > 0)
            {
                cmbCangku.SelectedIndex = 0;
            }
            cmbCangku.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>  
        /// 填充仓库DropDownComboBox
        /// </summary>  
        /// <param name="cmbCangku">要填充的DropDownComboBox控件</param>
        /// <param name="CangkuNo">仓库编号</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillCangKuComboBox(ToolStripComboBox cmbCangku, ref ArrayList CangkuNo, string ProjectCode)
        {
            // Identical steps to the ComboBox overload above, for a combo box hosted on a tool
            // strip.
            CangkuNo = new ArrayList();
            cmbCangku.Items.Clear();
            TBaseManage CangkuManage = new TBaseManage();
            DataTable CangkuDT = CangkuManage.GetBaseDataForDGV(ProjectCode);

            int Cangkurows = CangkuDT.Rows.Count;
            for (int i = 0; i < Cangkurows; i++)
            {
                cmbCangku.Items.Add(CangkuDT.Rows[i][1].ToString());
                CangkuNo.Add(CangkuDT.Rows[i][0].ToString());
            }
            if (Cangkurows > 0)
            {
                cmbCangku.SelectedIndex = 0;
            }
            cmbCangku.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>  
        /// 填充仓库DropDownComboBox
        /// </summary>  
        /// <param name="cmbCangku">要填充的DropDownComboBox控件</param>
        /// <param name="CangkuNo">仓库编号</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillCangKuComboBoxWithAll(ToolStripComboBox cmbCangku, ref ArrayList CangkuNo, string ProjectCode)
        {
            // Puts "全部" at index 0 paired with an empty code, so real rows start at index 1 in
            // both lists: with two rows the items are "全部" and the two names, and CangkuNo is ""
            // then the two codes. Index 0 is always selected because the list is never empty.
            CangkuNo = new ArrayList();
            cmbCangku.Items.Clear();
            TBaseManage CangkuManage = new TBaseManage();
            DataTable CangkuDT = CangkuManage.GetBaseDataForDGV(ProjectCode);
            cmbCangku.Items.Add("全部");
            CangkuNo.Add("");
            int Cangkurows = CangkuDT.Rows.Count;
            for (int i = 0; i < Cangkurows; i++)
            {
                cmbCangku.Items.Add(CangkuDT.Rows[i][1].ToString());
                CangkuNo.Add(CangkuDT.Rows[i][0].ToString());
            }
            
            cmbCangku.SelectedIndex = 0;
           
            cmbCangku.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>  
        /// 填充成品分类DropDownComboBox
        /// </summary>  
        /// <param name="cmbFenLei">要填充的DropDownComboBox控件</param>
        /// <param name="FenLeiNo">成品分类</param>
        /// <param name="ProjectCode">项目代码</param>
        /// <returns>无</returns>
        public static void FillGoodFenLeiComboBox(ComboBox cmbFenLei, ref ArrayList FenLeiNo, string ProjectCode)
        {
            // Same pairing as the other fill methods; the selection check uses the item count,
            // which equals the row count here because nothing else is added.
            FenLeiNo = new ArrayList();
            cmbFenLei.Items.Clear();

            TGoodFenLeiManage FenLeiManage = new TGoodFenLeiManage();

            DataTable FenLeiDT = FenLeiManage.GetAllFenLeiDataForDGV(ProjectCode);
            int Cangkurows = FenLeiDT.Rows.Count;
            for (int i = 0; i < Cangkurows; i++)
            {
                cmbFenLei.Items.Add(FenLeiDT.Rows[i][1].ToString());
                FenLeiNo.Add(FenLeiDT.Rows[i][0].ToString());
            }
            if (cmbFenLei.Items.Count > 0)
            {
                cmbFenLei.SelectedIndex = 0;
            }
            cmbFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 检查录入或者加载默认操作日期是否正确
        /// </summary>
        /// <param name="dt">操作日期</param>
        /// <returns>正确返回真，错误返回假</returns>
        public static bool InputDateIsOk(DateTime dt)
        {
            // The reference day is the database server's date, fetched as a string and parsed with
            // DateTime.Parse, so the local clock plays no part; only the date parts are compared.
            // A date after the server date returns false, and the same day or any earlier day
            // returns true.
            DateTime ServerDate = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
            if (ServerDate.Date.CompareTo(dt.Date) < 0)//录入日期比今天大
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查录入或者加载默认操作日期是否正确
        /// </summary>
        /// <param name="dt">操作日期</param>
        /// <returns>正确返回真，错误返回假</returns>
        public static bool InputDateIsOk(DateTime dt, TProject tp)
        {
            // First applies the same future-date rule as the one-argument overload. The month rule
            // below runs only when tp.isNeedJieCun is exactly "1"; any other value, null included,
            // skips it and returns true.
            string ServerDateString = TDBDateTimeUtil.GetDBServerDate();
            DateTime ServerDate = DateTime.Parse(ServerDateString);
            if (ServerDate.Date.CompareTo(dt.Date) < 0)//录入日期比今天大
            {
                return false;
            }

            //需要控制，超过月结日期，不能往回录入

            if (tp.isNeedJieCun == "1")
            {
                // ServerDateString is reused to hold just the server month as yyyy-MM, the same
                // format dt is turned into below.
                ServerDateString = ServerDate.ToString("yyyy-MM");

                // A month that TBaseGoodNumJieCun.HasTheMonthCanInput accepts is allowed however
                // far back it is; otherwise only the server's current month is. Example with the
                // server in month M: an entry in M passes, and an entry in M - 1 passes only if
                // the lookup accepts that month string.
                if (TBaseGoodNumJieCun.HasTheMonthCanInput(dt.ToString("yyyy-MM"), tp))//曾经月结
                {
                    return true;
                }
                else //如果没有月结
                {
                    if (dt.ToString("yyyy-MM") != ServerDateString)//只能当月录入及维护
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 检查过去录入或者加载默认操作日期是否正确
        /// </summary>
        /// <param name="dt">操作日期</param>
        /// <param name="tp">项目信息</param>
        /// <returns>正确返回真，错误返回假</returns>
        public static bool UnJieCunInputDateIsOk(DateTime dt, TProject tp)
        {
            // Future dates fail as in InputDateIsOk; when tp.isNeedJieCun is "1" the server's
            // current month is rejected, the month just before it is accepted without a lookup,
            // and any older month needs HasTheMonthCanInput to accept it. Example with the server
            // in month M: M fails, M - 1 passes, M - 2 depends on the lookup.
            string ServerDateString = TDBDateTimeUtil.GetDBServerDate();
            DateTime ServerDate = DateTime.Parse(ServerDateString);


            // AddMonths clamps to the last valid day, so from day 31 it lands on the previous
            // month's last day, and from January it gives December of the prior year; only the
            // yyyy-MM part is used, so the clamp does not change the result.
            DateTime ServerDateLast = ServerDate.AddMonths(-1);

            if (ServerDate.Date.CompareTo(dt.Date) < 0)//录入日期比今天大
            {
                return false;
            }

            //需要控制，超过月结日期，不能往回录入

            if (tp.isNeedJieCun == "1")
            {
                ServerDateString = ServerDate.ToString("yyyy-MM");
                string DestDateString = dt.ToString("yyyy-MM");
                string LastString = ServerDateLast.ToString("yyyy-MM");

                if (DestDateString == ServerDateString)//当月禁止
                {
                    return false;
                }

                //如果过去月份没有结转，那么也允许录入和维护
                if (DestDateString == LastString)
                {
                    return true;
                }

                if (TBaseGoodNumJieCun.HasTheMonthCanInput(DestDateString, tp))//曾经月结
                {
                    return true;
                }

                return false;
               
            }

            return true;
        }

        /// <summary>
        /// 设置一个DataGridView强制换行
        /// </summary>
        /// <param name="dgv">表格</param>
        public static void ForceDGVColumDisplayedCells(DataGridView dgv)
        {

            // Sizes columns to the cells of the rows currently on screen, so widths can change as
            // the user scrolls; header text does not wrap.
            dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// 设置一个DataGridView强制填充
        /// </summary>
        /// <param name="dgv">表格</param>
        public static void ForceDGVColumFill(DataGridView dgv)
        {

            // Fill makes the columns share the grid's available width; header text does not wrap.
            dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 设置一个DataGridView自动列宽
        /// </summary>
        /// <param name="dgv">表格</param>
        public static void AutoSizeColumn(DataGridView dgv)
        {
            // Measures first: each column is sized to all its cells and the widths summed, then
            // the grid's width picks the mode. Example: columns of 120, 200 and 150 give 470, so a
            // 600-pixel grid switches to Fill and stretches them, while a 400-pixel grid switches
            // to DisplayedCells. The sum counts every column in the collection, hidden ones
            // included, and not the row header.
            int w = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                //获取每一列的宽度总和
                w = w + dgv.Columns[i].Width;
            }

            if (w > dgv.Size.Width)
            {
                //所有列的宽度大于表格的宽度
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                //所有列的宽度少于表格的宽度
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>  
        /// 给指定的工具栏增加时间选择控件
        /// </summary>  
        /// <param name="ts">工具栏</param>
        /// <param name="n">位置</param>
        /// <returns>无</returns>
        public static void AddDateTimePickertoToolstrip(ToolStrip ts,int n)
        {
            // Wraps a plain DateTimePicker, 110 pixels wide with yyyy-MM-dd display, in a
            // ToolStripControlHost and inserts it at position n, which must lie between 0 and the
            // current item count; its value is not set here.
            ToolStripControlHost dt = new ToolStripControlHost(new DateTimePicker() { Width = 110, Format = DateTimePickerFormat.Custom, CustomFormat="yyyy-MM-dd" });
            ts.Items.Insert(n, dt);//在工具栏上显示
        }

        /// <summary>  
        /// 给指定的工具栏增加时间选择控件
        /// </summary>  
        /// <param name="ts">工具栏</param>
        /// <param name="n">位置</param>
        /// <param name="config">配置类</param>
        /// <returns>无</returns>
        public static void AddDateTimePickertoToolstrip(ToolStrip ts, int n,TConfigFile config, int prevMonths=0)
        {

            // Themed variant: the picker takes InputBgColor and HomeForeColor, the same pair
            // SetFormSetting gives text boxes, and the host background is InputBgColor too. The
            // initial value comes from the local clock through DateTime.Now, not from the server
            // date that InputDateIsOk uses.
            ColorDateTimePicker ColorDateTimePicker1 = new ColorDateTimePicker();
            ColorDateTimePicker1.Width = 110;
            ColorDateTimePicker1.Height = 22;
            ColorDateTimePicker1.Margin = new Padding(0, 0, 0, 0);
            ColorDateTimePicker1.Dock = DockStyle.None;

            ColorDateTimePicker1.SkinColor = System.Drawing.Color.FromArgb(int.Parse(config.InputBgColor));
            ColorDateTimePicker1.TextColor = System.Drawing.Color.FromArgb(int.Parse(config.HomeForeColor));
            ColorDateTimePicker1.BorderSize = 1;
            ColorDateTimePicker1.BorderColor = Color.Gray;

            ColorDateTimePicker1.Format = DateTimePickerFormat.Custom;
            ColorDateTimePicker1.CustomFormat = "yyyy-MM-dd";

            // prevMonths shifts the start date by whole months: -1 starts one month back on the
            // same day, clamped to that month's last day when needed, and positive values move
            // forward; 0 takes the current moment.
            if (prevMonths != 0)
            {
                ColorDateTimePicker1.Value = DateTime.Now.AddMonths(prevMonths);
            }
            else
            {
                ColorDateTimePicker1.Value = DateTime.Now;
            }

            

            ToolStripControlHost dt = new ToolStripControlHost(ColorDateTimePicker1);
            dt.Height = 25;
            dt.Padding = new Padding(0, 0, 0, 0);
            dt.ControlAlign = ContentAlignment.MiddleCenter;
            dt.BackColor = System.Drawing.Color.FromArgb(int.Parse(config.InputBgColor));
            // The 8-pixel top and 7-pixel bottom margins place the host vertically within the tool
            // strip; after the insert the picker is the Control of the item at index n.
            dt.Margin = new Padding(3, 8, 3, 7);
            ts.Items.Insert(n, dt);//在工具栏上显示
        }
        

        /// <summary>  
        /// 设置到当前行
        /// </summary>  
        /// <param name="NewGoodCode">要定位的编号</param>
        /// <param name="dgv">DataGridView表格</param>
        /// <param name="index">定位编号所在的列</param>
        public static void SetTheLocation(string NewGoodCode, DataGridView dgv, int index = 0)
        {
            // Searches from the bottom row up for a cell in column index whose text equals
            // NewGoodCode, so with duplicate codes the lowest matching row wins: codes A, B, A
            // give row 2 for A. The matched row is selected and its first cell made current.
            int i = 0;

            // The search only runs with more than one row, so a grid holding a single row is left
            // untouched even if that row matches.
            if (dgv.Rows.Count > 1)
            {
                for (int it = dgv.Rows.Count - 1; it >= 0; it--)
                {
                    string oldCode = dgv.Rows[it].Cells[index].Value.ToString();
                    if (NewGoodCode == oldCode)
                    {
                        i = it;
                        break;
                    }
                }

                // i starts at 0, so when no row matches, row 0 is the one selected and made
                // current.
                if (i >= 0 && i < dgv.Rows.Count)
                {
                    dgv.Rows[i].Selected = true;
                    dgv.CurrentCell = dgv.Rows[i].Cells[0];
                }
            }
        }
    }
}
