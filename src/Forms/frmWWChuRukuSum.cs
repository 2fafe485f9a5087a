/*
 * Queries outsourcing records for one partner unit over a date range and shows three result sets:
 * outbound in dgv1, inbound source in dgv3 and inbound in dgv2, each on its own tab. The unit is
 * chosen through a supplier selection dialog whose callback fills the visible name box and the
 * hidden id box. Load_Data requires that id and is run by the query button, the Enter key and the
 * refresh menu item. Opening the context menu records which grid it came from in cType. Sum_Data
 * then reads a record number from that grid's current row, re-queries all three tables filtered by
 * it, and appends total rows to the outbound and inbound-source tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 往来单位收发明细表
    /// </summary>
    public partial class frmWWChuRukuSum : Form
    {
        #region  字段
        /// <summary>
        /// The user passed in by SetUserInfo, or an empty default; its username goes into the entry
        /// log and it is forwarded to the selection dialog.
        /// </summary>
        private TUser tu;                         //登录用户
        /// <summary>
        /// The project passed in by SetProjectInfo, or an empty default; it supplies ProjectCode
        /// and isStartLog to the entry log and is forwarded to the selection dialog.
        /// </summary>
        private TProject tp;                //项目信息
        /// <summary>
        /// The shared configuration instance; its colour settings are integer strings parsed in
        /// Load_Event.
        /// </summary>
        private TConfigFile tcfile;     //配置文件
        /// <summary>
        /// Name of the grid that last opened the context menu, set by tsm_Opening; Sum_Data uses it
        /// to choose whose current row gives the record number, and it stays empty until the menu
        /// is first opened.
        /// </summary>
        private string cType = "";          //弹窗来源控件名
        #endregion

        #region  构造函数
        /// <summary>
        /// Default user and project objects are created so the form can load and log even if the
        /// setters are never called; the setters replace them.
        /// </summary>
        public frmWWChuRukuSum()
        {
            InitializeComponent();
            tu = new TUser();
            tp = new TProject();
            tcfile = TConfigFile.Instance;
            cType = "";

            // Must follow InitializeComponent, because tsm is created there.
            tsm.Renderer = new ZenraTor.YWContextMenuRenderer(tsm, tcfile);
        }
        #endregion

        #region  公开方法

        /// <summary>
        /// 设置登录用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            tu = user;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        /// <summary>
        /// 弹窗后返回执行的函数-代码
        /// </summary>
        /// <param name="a"></param>
        private void SelectCodeBack(string a)
        {
            // The dialog returns one string joined with TConst.splitMark: part 0 is the unit id
            // for the hidden box, part 1 the display name; fewer than two parts makes Info[1]
            // throw.
            List<string> Info = TString.Split(a, TConst.splitMark);
            fsl.Text = Info[1].ToString();
            fslId.Text = Info[0].ToString();
        }

        #endregion

        #region  页面加载

        /// <summary>
        /// 页面加载
        /// </summary>
        private void Load_Event(object sender, EventArgs e)
        {
            // A setting that fails to parse aborts the rest of the setup, including the default
            // dates and the placeholder tables; the error is shown and logged instead.
            try
            {
                Text = TConst.ProgramName + "_" + "往来单位收发明细表（按单位）";

              /*** 整体页面UI ***/
                //整体背景
                Color bg = Color.FromArgb(int.Parse(tcfile.HomeBgColor));
                // Like bg, each colour setting is a decimal integer string turned into a packed
                // ARGB value by Color.FromArgb(int); a non-numeric value throws FormatException.
                Color fc = Color.FromArgb(int.Parse(tcfile.HomeForeColor));
                Color navBg = Color.FromArgb(int.Parse(tcfile.NavBackColor));
                //TabPage 背景色
                this.tabControlColor1.BackColor = bg;
                this.tabControlColor1.TabBackNormalColor = navBg;
                this.tabControlColor1.TabTextNormalColor = Color.FromArgb(int.Parse(tcfile.NavForeColor));
                this.tabControlColor1.TabBackSelectedColor = Color.FromArgb(int.Parse(tcfile.NavSelectedBackColor));
                this.tabControlColor1.TabTextSelectedColor = Color.FromArgb(int.Parse(tcfile.NavSelectedForeColor));
                // Using the page background as the border colour makes the tab border match the
                // page.
                this.tabControlColor1.TabPageBorderColor = bg;
                tabPage2.BackColor = bg;
                tabPage1.BackColor = bg;
                tabPage3.BackColor = bg;
                //回车键
                this.AcceptButton = btQuery;
                //加载页面基本样式
                TFormUtil.SetFormSetting(this, tcfile);
                /*** ***/

              /*** 二次开发代码 ***/
                //时间条
                tmStar.BgColor = Color.FromArgb(int.Parse(tcfile.InputBgColor));
                tmStar.FColor = Color.FromArgb(int.Parse(tcfile.HomeForeColor));
                tmEnd.BgColor = Color.FromArgb(int.Parse(tcfile.InputBgColor));
                tmEnd.FColor = Color.FromArgb(int.Parse(tcfile.HomeForeColor));
                //全局样式及通用函数
                TFormUtil.FormatDataGridView(dgv1, tcfile, false);
                TFormUtil.FormatDataGridView(dgv2, tcfile, false);
                TFormUtil.FormatDataGridView(dgv3, tcfile, false);

                // The default range runs from one month back to now.
                tmStar.Value = DateTime.Now.AddMonths(-1); //开始日期
                tmEnd.Value = DateTime.Now;
                /*** ***/

                DataTable dt = new DataTable();
                // A header-only table shared by all three grids, so they show empty columns before
                // the first query; Load_Data gives each grid its own table.
                dt.Columns.Add("记录编号", Type.GetType("System.String"));
                dt.Columns.Add("日期",Type.GetType("System.String"));
                dt.Columns.Add("发生数量", Type.GetType("System.String"));
                dt.Columns.Add("入库数", Type.GetType("System.String"));
                dt.Columns.Add("验退数", Type.GetType("System.String"));
                dt.Columns.Add("更换数", Type.GetType("System.String"));
                dt.Columns.Add("在库数", Type.GetType("System.String"));
                dt.Columns.Add("转特数", Type.GetType("System.String"));
                dt.Columns.Add("调数", Type.GetType("System.String"));
                dgv1.DataSource = dt;
                dgv2.DataSource = dt;
                dgv3.DataSource = dt;

                // Logs entry to the form, with the program-name prefix removed from the title; tu
                // and tp are still the defaults if the setters were not called first.
                TLogHelper.LogInfo(tu.username, Name, tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), tp.isStartLog);
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }

        }

        #endregion

        #region  其他函数

        /// <summary>
        /// 弹窗 -- 材料选择
        /// </summary>
        private void SelectCode_Event(object sender, EventArgs e)
        {
            try
            {
                // Modal dialog; SelectCodeBack is subscribed before ShowDialog so the selection
                // can fill fsl and fslId, and ShowDialog blocks until the dialog closes.
                frmSupplySelect frm = new frmSupplySelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(tu);
                frm.SetProjectInfo(tp);
                frm.SetGetStatus(true);
                frm.TransfEvent += new frmSupplySelect.TransfDelegate(SelectCodeBack);
                frm.ShowDialog();
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }
        }

        #endregion

        #region  查询

        /// <summary>
        /// 查询
        /// </summary>
        private void Load_Data(object sender, EventArgs e)
        {
            // fslId is hidden and set only by SelectCodeBack, so an empty value means no unit was
            // chosen; the query stops before the loading screen appears.
            if (fslId.Text == "")
            {
                TMsgBox.showMsg("供应商代码不可为空！");
                return;
            }

            // 查询
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                // Only the day part of each picker is passed; the time of day is dropped.
                string startT = tmStar.Value.ToString("yyyy-MM-dd");
                string endT = tmEnd.Value.ToString("yyyy-MM-dd");

                TWTOutGoodManage tk = new TWTOutGoodManage();
                // All three queries use the same unit id and range; dt2 (inbound) is bound to dgv2
                // on the third tab and dt3 (inbound source) to dgv3 on the second.
                DataTable dt1 = tk.GetWWChukuGoodDataForDGV(fslId.Text, startT, endT);

                TWTInGoodManage tr = new TWTInGoodManage();
                DataTable dt2 = tr.GetWWRukuGoodDataForDGV(fslId.Text, startT, endT);

                TWTInGoodSrcManage tt = new TWTInGoodSrcManage();
                DataTable dt3 = tt.GetWWRukuGoodSrcDataForDGV(fslId.Text, startT, endT);


                // Columns are cleared so each grid rebuilds its columns from the new table instead
                // of keeping the previous set.
                dgv1.Columns.Clear();
                dgv2.Columns.Clear();
                dgv3.Columns.Clear();

                dgv1.DataSource = dt1;
                dgv2.DataSource = dt2;
                dgv3.DataSource = dt3;

                // The menu is attached only after a successful query, and only to dgv1 and dgv3,
                // so subtotal and refresh are reachable from those two grids once data is loaded.
                dgv1.ContextMenuStrip = tsm;
                dgv3.ContextMenuStrip = tsm;
            }
            catch(Exception ee)
            {
                // The loading screen is closed before the error box is shown; the finally block
                // also calls CloseForm on every path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        #endregion

        #region  支持小计

        /// <summary>
        /// 支持小记
        /// </summary>
        private void Sum_Data(object sender, EventArgs e)
        {
            try
            {
                if (fslId.Text == "")
                {
                    TMsgBox.showMsg("供应商代码不可为空！");
                    return;
                }

                string RecordID = "";

                // cType was set when the menu opened; a value that matches neither menu grid ends
                // the method quietly.
                if (cType == dgv1.Name) //组织机构收发明细
                {
                    if (dgv1.Rows.Count <= 0) { return; }
                    // Cell index 2 of the current row is read as the record number, which depends
                    // on the column order of the query result, not the placeholder layout; a null
                    // CurrentRow or cell throws and is caught below.
                    RecordID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[2].Value.ToString(); //记录编号
                }
                else if (cType == dgv3.Name)
                {
                    if (dgv3.Rows.Count <= 0) { return; }
                    RecordID = dgv3.Rows[dgv3.CurrentRow.Index].Cells[2].Value.ToString(); //记录编号
                }
                else
                {
                    return;
                }

                // A blank record number gives nothing to filter on, so the grids are left as they
                // are.
                if (RecordID == "") { return; }

                TLoadingHelper.ShowLoadingScreen();

                string startT = tmStar.Value.ToString("yyyy-MM-dd");
                string endT = tmEnd.Value.ToString("yyyy-MM-dd");

                // bctzsl holds the current row's quantity; the other three are running totals.
                decimal bctzsl = 0;       //表体 调整 数量
                decimal bctzsl_fsl = 0;   //表体 调整 数量 发生量
                decimal bctzsl_rkje = 0;  //表体 调整 数量 入库金额
                decimal bctzsl_tsje = 0;  //表体 调整 数量 退送金额

                TWTOutGoodManage tk = new TWTOutGoodManage();
                DataTable dt1 = tk.GetWWChukuGoodDataForDGV(fslId.Text, startT, endT, RecordID);

                // Column 9 is summed with its sign, while columns 11 and 13 are multiplied by the
                // absolute quantity. For example, quantities 5 and -2 with column 11 values 3 and
                // 4 give a quantity total of 3 and a column-11 total of 5*3+2*4=23. An empty or
                // non-numeric cell throws FormatException and aborts the whole subtotal.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    bctzsl = decimal.Parse(dt1.Rows[i][9].ToString());

                    bctzsl_fsl += bctzsl;
                    bctzsl_rkje += decimal.Parse(dt1.Rows[i][11].ToString()) * Math.Abs(bctzsl);
                    bctzsl_tsje += decimal.Parse(dt1.Rows[i][13].ToString()) * Math.Abs(bctzsl);
                }

                // The total row is added only when there are data rows; Rows.Add needs at least 15
                // columns. "0.##" prints up to two decimals and drops trailing zeros, so 23.50
                // becomes "23.5".
                if (dt1.Rows.Count > 0)
                {
                    dt1.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", bctzsl_fsl.ToString("0.##"), "", bctzsl_rkje.ToString("0.##"), "", bctzsl_tsje.ToString("0.##"), "" });
                }

                // Reset so the outbound totals do not carry into the inbound-source totals.
                bctzsl = 0;
                bctzsl_fsl = 0;
                bctzsl_rkje = 0;
                bctzsl_tsje = 0;

                TWTInGoodSrcManage tt = new TWTInGoodSrcManage();
                DataTable dt3 = tt.GetWWRukuGoodSrcDataForDGV(fslId.Text, startT, endT, RecordID);

                // Same accumulation as for dt1, with the same column positions and sign handling.
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    bctzsl = decimal.Parse(dt3.Rows[i][9].ToString());

                    bctzsl_fsl += bctzsl;
                    bctzsl_rkje += decimal.Parse(dt3.Rows[i][11].ToString()) * Math.Abs(bctzsl);
                    bctzsl_tsje += decimal.Parse(dt3.Rows[i][13].ToString()) * Math.Abs(bctzsl);
                }

                if (dt3.Rows.Count > 0)
                {
                    dt3.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", bctzsl_fsl.ToString("0.##"), "", bctzsl_rkje.ToString("0.##"), "", bctzsl_tsje.ToString("0.##"), "" });
                }

                TWTInGoodManage tr = new TWTInGoodManage();
                // The inbound table is filtered by the same record number but gets no total row.
                DataTable dt2 = tr.GetWWRukuGoodDataForDGV(fslId.Text, startT, endT, RecordID);

                dgv1.Columns.Clear();
                dgv2.Columns.Clear();
                dgv3.Columns.Clear();

                dgv1.DataSource = dt1;
                dgv2.DataSource = dt2;
                dgv3.DataSource = dt3;

                dgv1.ContextMenuStrip = tsm;
                dgv3.ContextMenuStrip = tsm;
            }
            catch (Exception ee)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 右键菜单 -- 刷新查询
        /// </summary>
        private void tsmAdd_Click(object sender, EventArgs e)
        {
            // Reruns the full query without the record filter, which drops any subtotal rows.
            Load_Data(sender, e);
        }

        /// <summary>
        /// 查询前获取control名
        /// </summary>
        private void tsm_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SourceControl is the control the menu was opened over; with the menu attached only
            // in Load_Data and Sum_Data, that is dgv1 or dgv3.
            cType = (sender as ContextMenuStrip).SourceControl.Name;
        }

        #endregion

        #region  DataGridView 主子表加载后自动适配列宽

        /// <summary>
        /// 主子表
        /// </summary>
        private void dgvMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every binding, including the placeholder table and each re-query, so
            // column widths follow the current data.
            TFormUtil.AutoSizeColumn(dgv1);
        }
        
        /// <summary>
        /// 子表1
        /// </summary>
        private void dgvChild_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TFormUtil.AutoSizeColumn(dgv3);
        }

        /// <summary>
        /// 子表2
        /// </summary>
        private void dgvIn_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TFormUtil.AutoSizeColumn(dgv2);
        }

        #endregion

        #region  DataGridView 行添加序号

        /// <summary>
        /// 主子表
        /// </summary>
        private void dgvMater_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // RowStateChanged fires on many state changes, such as selection; each time, the
                // header is rewritten with the 1-based index, so Index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 子表
        /// </summary>
        private void dgvChild_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 入库
        /// </summary>
        private void dgvIn_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message }.ErrorLog();
            }
        }

        #endregion

        #region  最大化最小化

        /// <summary>
        /// 最大化
        /// </summary>
        private void rzdzdh_Click(object sender, EventArgs e)
        {
            // The Tag toggles between "max" (the designer value) and "rid". The first click
            // switches all three grids to sizing by displayed cells, and the next click switches
            // them back to fill.
            if (btnMM.Tag.ToString() == "max") //最小
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgv1);
                TFormUtil.ForceDGVColumDisplayedCells(dgv3);
                TFormUtil.ForceDGVColumDisplayedCells(dgv2);
                btnMM.Tag = "rid";
            }
            else //最大化
            {
                TFormUtil.ForceDGVColumFill(dgv1);
                TFormUtil.ForceDGVColumFill(dgv3);
                TFormUtil.ForceDGVColumFill(dgv2);
                btnMM.Tag = "max";
            }
        }

        #endregion


    }
}
