/*
 * Windows Forms screen that lists inventory gain/loss documents still awaiting audit, filtered by
 * warehouse and project, with a detail grid for the selected document. The host must call
 * SetUserInfo and SetProjectInfo before the form loads, because Load, the document queries and the
 * logs read the project code and user. Load fills the warehouse combo and a parallel code list,
 * then UpdateDataGridView pulls the pending documents and, through the current row, their detail
 * lines. The audit, delete, edit, stock-view and attachment actions act on the main grid's current
 * row. Audit and delete run their main database writes inside one TDBTransation, which is
 * committed or rolled back before the grids are reloaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 存货损益单审核
    /// </summary>
    public class frmGoodsSunYiManageShenHe : Form
    {
        /// <summary>
        /// Warehouse codes filled together with the combo items, so the combo's SelectedIndex is
        /// also the index into this list.
        /// </summary>
        private ArrayList alCangKuCode;

        /// <summary>
        /// Holds the combo text captured at load and on refresh; only written in this class.
        /// </summary>
        private string defStr = "";

        /// <summary>
        /// Logged-in user; a blank instance until SetUserInfo replaces it. Its username goes into
        /// the logs and the audit fields, and its usertype into the right checks.
        /// </summary>
        private TUser luser;
        /// <summary>
        /// Current project; blank until SetProjectInfo is called. Its ProjectCode filters the
        /// warehouse list and the pending documents, and its isStartLog flag is passed to every log
        /// call.
        /// </summary>
        private TProject _TProject;

        /// <summary>
        /// Warehouse code last read from the combo on load, refresh or delete; the audit and delete
        /// logs record this value, not the combo text at the moment of the action.
        /// </summary>
        private string selectCangKuCode;
        // 配置文件
        private TConfigFile sysConfigFile;

        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripLabel toolStripLabelRecord;
        private SplitContainer splitContainer1;
        private DataGridView dgvUnShenHeDanJu;
        private DataGridView dgvUnShenHeDanJuDetail;

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmGoodsSunYiManageShenHe()
        {
            // InitializeComponent must run first: the renderer assignment below uses toolStrip1,
            // which only exists after it.
            InitializeComponent();
            alCangKuCode = new ArrayList();
            defStr = "";
            luser = new TUser();
            _TProject = new TProject();
            selectCangKuCode = "";
            // Shared configuration instance; Load reads its isOpen flag, and it is passed to the
            // toolbar renderer and the form and grid formatters.
            sysConfigFile = TConfigFile.Instance;
            this.toolStrip1.Renderer = new ToolStripColorRenderer(this.toolStrip1, sysConfigFile);
        }

        #region 自定义函数
        /// <summary>
        /// 设置当前登录用户信息
        /// </summary>
        /// <param name="user">当前登录用户</param>
        public void SetUserInfo(TUser user)
        {
            // Call before the form is shown; otherwise luser stays the empty TUser built in the
            // constructor.
            this.luser = user;
        }
        /// <summary>
        /// 设置当前项目信息
        /// </summary>
        /// <param name="_tp">当前项目</param>
        public void SetProjectInfo(TProject _tp)
        {
            // Call before the form is shown; Load already needs ProjectCode to fill the warehouse
            // combo.
            this._TProject = _tp;
        }
        /// <summary>
        /// 更新主表DataGridView列表
        /// </summary>
        /// <param name="cangkucode">当前仓库编码</param>
        private void UpdateDataGridView(String cangkucode)
        {
            // Reads the pending documents for the warehouse and the current project and shows
            // their count, for example 3 rows give 共3条记录. It then either loads the detail of the
            // current row or resets both grids to empty column layouts.
            try
            {
                TBaseSunYiMManage bll = new TBaseSunYiMManage();
                DataTable dt = bll.GetUnShenHeSunYiMainDataForDGV(cangkucode,this._TProject.ProjectCode);
                //显示数量
                this.toolStripLabelRecord.Text = "共" + dt.Rows.Count.ToString() + "条记录";
                this.dgvUnShenHeDanJu.DataSource = dt;

                // With rows present, the detail grid follows the current row; column 0 of the main
                // table holds the document number.
                if (this.dgvUnShenHeDanJu.Rows.Count > 0)
                {
                    string danhao = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                    this.UpdateUnShenHeDanJuDetailDGV(danhao);
                }
                else
                {
                    // No pending documents: both grids get empty tables that have header columns
                    // only, so the headers stay visible and old detail rows disappear.
                    this.defaultMainDataDgv();
                    this.defaultDetailDataDgv();
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller, whose catch shows the message and writes the error log.
                throw ex;
            }
        }
        /// <summary>
        /// 初始化dgv主表
        /// </summary>
        private void defaultMainDataDgv()
        {
            // Placeholder schema for the main grid when there is nothing to show: six string
            // columns and no rows.
            DataTable dt = new DataTable();
            dt.Columns.Add(TConst.UnShenHeColCode, System.Type.GetType("System.String"));//单据编码
            dt.Columns.Add(TConst.UnShenHeColCangKuCode, System.Type.GetType("System.String"));//仓库编码
            dt.Columns.Add(TConst.UnShenHeColDate, System.Type.GetType("System.String"));//日期
            dt.Columns.Add(TConst.UnShenHeColTotal, System.Type.GetType("System.String"));//合计
            dt.Columns.Add(TConst.UnShenHeColUsername, System.Type.GetType("System.String"));//制单人
            dt.Columns.Add(TConst.UnShenHeColRemark, System.Type.GetType("System.String"));//备注

            this.dgvUnShenHeDanJu.DataSource = dt;
        }

        /// <summary>
        /// 初始化dgv细表
        /// </summary>
        private void defaultDetailDataDgv()
        {
            // Placeholder schema for the detail grid: nine string columns, including the batch
            // number column, and no rows.
            DataTable dt = new DataTable();
            dt.Columns.Add(TConst.UnShenHeDetailColGoodCode, System.Type.GetType("System.String"));//存货编码
            dt.Columns.Add(TConst.UnShenHeDetailColGoodName, System.Type.GetType("System.String"));//存货名称
            dt.Columns.Add(TConst.UnShenHeDetailColStyle, System.Type.GetType("System.String"));//规格型号
            dt.Columns.Add(TConst.UnShenHeDetailColTypeName, System.Type.GetType("System.String"));//种类
            dt.Columns.Add(TConst.UnShenHeDetailColUnitName, System.Type.GetType("System.String"));//单位
            dt.Columns.Add(TConst.UnShenHeDetailColNumber, System.Type.GetType("System.String"));//数量
            dt.Columns.Add(TConst.UnShenHeDetailColPrice, System.Type.GetType("System.String"));//单价
            dt.Columns.Add(TConst.UnShenHeDetailColRemark, System.Type.GetType("System.String"));//备注
            dt.Columns.Add("批次号", System.Type.GetType("System.String"));

            this.dgvUnShenHeDanJuDetail.DataSource = dt;
        }

        /// <summary>
        /// 更新某个编号未审核的损益单明细数据
        /// </summary>
        /// <param name="bianhao">损益单编号</param>
        private void UpdateUnShenHeDanJuDetailDGV(String bianhao)
        {
            try
            {
                TBaseSunYiManage bll = new TBaseSunYiManage();
                DataTable dt = bll.GetSunYiDetailDataForDGV(bianhao, false);
                // Clearing first drops the columns of the previously bound table, such as the
                // placeholder layout, so the grid builds its columns from the new table only.
                this.dgvUnShenHeDanJuDetail.Columns.Clear();
                this.dgvUnShenHeDanJuDetail.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 对应子窗体事件实现

        /// <summary>
        /// 当窗体Load事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsSunYiManageShenHe_Load(object sender, EventArgs e)
        {
            // Order matters: form settings, title, panel visibility and grid formatting come
            // first, then the warehouse list, then the data. The data load indexes alCangKuCode,
            // so the list must already be filled.
            try
            {
                //设置窗体属性
                TFormUtil.SetFormSetting(this, sysConfigFile);

                this.Text = TConst.ProgramName+"-" + TConst.GoodsSunYiManageShenHeName;

                // The detail panel starts collapsed when the configuration's isOpen flag is true;
                // toolStripButton4 toggles it afterwards.
                this.splitContainer1.Panel2Collapsed = sysConfigFile.isOpen;

                //审核前端设置dgv格式(主表与细表)
                TFormUtil.FormatDataGridView(this.dgvUnShenHeDanJu, sysConfigFile, false);
                TFormUtil.FormatDataGridView(this.dgvUnShenHeDanJuDetail, sysConfigFile, false);

                //初始化仓库下拉列表框
                TFormUtil.FillCangKuComboBoxWithAll(toolStripComboBox1, ref alCangKuCode, this._TProject.ProjectCode);

                this.defStr = toolStripComboBox1.Text;

                // Data is loaded only when the combo has items; with an empty list, both grids
                // keep no data source.
                if (this.toolStripComboBox1.Items.Count > 0)
                {
                    // If no item is selected, SelectedIndex is -1 and the ArrayList indexer throws
                    // ArgumentOutOfRangeException, which the catch below reports.
                    this.selectCangKuCode = this.alCangKuCode[this.toolStripComboBox1.SelectedIndex].ToString();
                    //更新待审核的主表数据
                    this.UpdateDataGridView(this.selectCangKuCode);
                }


                // Fill mode is forced on the detail grid after the first load. Later rebinds go
                // through its DataBindingComplete handler, which may switch it to DisplayedCells.
                this.dgvUnShenHeDanJuDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvUnShenHeDanJuDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Removing ProgramName from the title leaves '-' followed by the screen name, and
                // that text is appended to the enter action in the log.
                TLogHelper.LogInfo(this.luser.username, this.Name, this._TProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this._TProject.isStartLog);
            }
            catch (Exception ex)
            {
                // A load failure shows the message and is appended to the error log file; the form
                // stays open, possibly with empty grids.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 刷新按钮点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs for the refresh button and for F5. Reloading only happens when the combo
            // has items; otherwise the user gets a no-data message.
            if (toolStripComboBox1.Items.Count > 0)
            {
                try
                {
                    // The loading screen is closed in both the catch and the finally, so CloseForm
                    // runs twice on an error.
                    TLoadingHelper.ShowLoadingScreen();
                    this.defStr = toolStripComboBox1.Text;

                    //切换仓库则更新待审核的主表数据
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        // Re-reads the selected warehouse code, so a changed combo selection takes
                        // effect on refresh.
                        this.selectCangKuCode = this.alCangKuCode[this.toolStripComboBox1.SelectedIndex].ToString();
                        //更新待审核的主表数据
                        this.UpdateDataGridView(this.selectCangKuCode);
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("暂无数据！");
            }
        }

        /// <summary>
        /// 当主表dgvUnShenHeDanJu的鼠标单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJuDetail_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// 按键事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsSunYiManageShenHe_KeyDown(object sender, KeyEventArgs e)
        {
            // Bound to the main grid's KeyDown in the designer, so F5 refreshes only while that
            // grid has focus; the key args are passed on as plain EventArgs.
            if (e.KeyCode == Keys.F5)
            {
                this.toolStripComboBox1_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// 主表行数据绑定完成后触发的事件，此处主要用于调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJu_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sums the width every column needs to show all its cells. If the total exceeds the
            // grid width, DisplayedCells keeps content widths and the grid scrolls horizontally;
            // otherwise Fill stretches the columns. Example: six columns needing 200 pixels each
            // total 1200, more than a 912-wide grid, so DisplayedCells is chosen.
            int width = 0;
            for (int i = 0; i < dgvUnShenHeDanJu.Columns.Count; i++)
            {
                dgvUnShenHeDanJu.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvUnShenHeDanJu.Columns[i].Width;
            }
            if (width > dgvUnShenHeDanJu.Size.Width)
            {
                dgvUnShenHeDanJu.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvUnShenHeDanJu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvUnShenHeDanJu.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvUnShenHeDanJu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 细表行数据绑定完成后触发的事件，此处主要用于调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJuDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same width rule as the main grid, applied each time the detail grid is rebound.
            int width = 0;
            for (int i = 0; i < dgvUnShenHeDanJuDetail.Columns.Count; i++)
            {
                dgvUnShenHeDanJuDetail.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvUnShenHeDanJuDetail.Columns[i].Width;
            }
            if (width > dgvUnShenHeDanJuDetail.Size.Width)
            {
                dgvUnShenHeDanJuDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvUnShenHeDanJuDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvUnShenHeDanJuDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvUnShenHeDanJuDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 当细表dgvUnShenHeDanJuDetail的鼠标双击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJuDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// 设定按钮审核选择的单据点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Records whether BeginTransation has run, so the catch rolls back only an open
            // transaction. It is cleared right after the commit, so a failure during the later
            // grid reload does not try to undo committed work.
            bool tranStarted = false;
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                if (this.dgvUnShenHeDanJu.Rows.Count > 0)
                {
                    // The right is checked against the audit menu code for the user's type;
                    // without it the user gets a message and nothing changes.
                    String pageCode = TMenuPowerManage.MenuCodeGoodsSunYiShenHe;
                    String pageName = TUserPagesManage.getPageName(pageCode);
                    if (!TUserRightsManage.HasRight(luser.usertype, pageCode))
                    {
                        TMsgBox.showMsg(TConst.HasNotPowerTip + pageName);
                        return;
                    }

                    // The document number comes from column 0 of the current row and is looked up
                    // again in the database, so a document removed in the meantime is refused.
                    String danjuNo = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseSunYiM damian = TBaseSunYiMManage.GetSunYiData(danjuNo);
                    if (damian == null)
                    {
                        TMsgBox.showMsg(TConst.HasNotDanJuTip);
                        return;
                    }
                    // Text of column 1 of the current row, used only by the period check below.
                    String time = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[1].Value.ToString();

                    // The time comparison applies only when HadJieCun returns false for the
                    // project.
                    if (!TBaseGoodNumJieCun.HadJieCun(_TProject))
                    {
                        // The server date is formatted as yyyy-MM-dd HH:mm:ss, a fixed suffix is
                        // appended, and the result is compared as a string with the cell text. If
                        // the server string sorts at or before that text, the audit is refused
                        // with a message.
                        if ((DateTime.Parse(TDBDateTimeUtil.GetDBServerDate()).ToString("yyyy-MM-dd HH:mm:ss")+":100").CompareTo(time) <= 0)
                        {
                            TMsgBox.showMsg(TConst.JieCunTimeHasToEnd + ",不能做审核作废");
                            return;
                        }
                    }

                    // Confirmation is asked before any data is touched; any answer other than Yes
                    // ends the click with no change.
                    DialogResult r = TMsgBox.showAskTip("您确认要审核该【存货损益单】？");
                    if (r == DialogResult.Yes)
                    {
                        TBaseSunYiManage bllBase = new TBaseSunYiManage();
                        // Per-line stock table for the document: column 6 is read as current
                        // stock, column 7 as the document quantity, and column 0 is shown in the
                        // warning. An empty table stops the audit.
                        DataTable tmpdt = bllBase.GetOneCodeAllGoodKunCunNum(damian.Code, damian.BaseNo);
                        if (tmpdt.Rows.Count == 0)
                        {
                            TMsgBox.showMsg("单据中无明细数据!");
                            return;
                        }

                        // Finds the first line whose stock plus document quantity would fall below
                        // zero. Example: stock 5 and quantity -8 give -3, so that line is kept and
                        // the loop stops; stock 5 and quantity -3 give 2 and pass. A negative
                        // result only asks for confirmation and never blocks the audit.
                        bool minussss = false;
                        string bianhaos = "";
                        for (int i = 0; i < tmpdt.Rows.Count; i++)
                        { string num = tmpdt.Rows[i][6].ToString();
                            // decimal.Parse throws on empty or non-numeric cells; that exception
                            // reaches the catch before any transaction is opened.
                            decimal kucunNum =decimal.Parse(num);
                            decimal danjuNum = decimal.Parse(tmpdt.Rows[i][7].ToString());
                            if (danjuNum + kucunNum < 0)
                            {
                                minussss = true;
                                bianhaos = tmpdt.Rows[i][0].ToString();
                                break;
                            }
                        }
                        if (minussss)
                        {
                            if (TMsgBox.showAskTip("【" + bianhaos + "】存货当前库存是不是小了，负数了，确认要审核？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        // From here on, the stock updates, per-line flags, header status and logs
                        // are committed or rolled back together.
                        TLoadingHelper.ShowLoadingScreen();
                        // 开启事务来做事情
                        TDBTransation.BeginTransation();
                        tranStarted = true;

                        TBaseSunYiManage bllBaseSunYiM = new TBaseSunYiManage();

                        // 审核时...
                        DataTable t2 = bllBaseSunYiM.GetSunYiData(danjuNo);
                        {
                            // For each document line, column 1 is the item code, column 3 the
                            // quantity, and column 2 the value passed to SetGoodNum and to the
                            // stock log.
                            int count = t2.Rows.Count;
                            for (int i = 0; i < count; ++i)
                            {
                                string goodCode = t2.Rows[i][1].ToString();
                                decimal num = decimal.Parse(t2.Rows[i][3].ToString());
                                // Passes the line quantity to SetGoodCurrentNum for the item's
                                // current stock.
                                TGoodsManage.SetGoodCurrentNum(goodCode, num);
                                //更新到批次号表和明细批次号剩余数量中
                                TBaseGoodNum.SetGoodNum(t2.Rows[i][2].ToString(), goodCode, num, this._TProject.ProjectCode);
                                //记录存货更新的库存的日志
                                TLogHelper.LogDanJuGood(luser.username, this.Name, this._TProject.ProjectCode, t2.Rows[i][2].ToString(), danjuNo,
                                    goodCode, num, TConst.LogActionNameShenHe, this._TProject.isStartLog);

                                // Marks this line with TConst.GoodIsOk, matched by document number
                                // and item code.
                                TBaseSunYi buyGood = new TBaseSunYi();
                                buyGood.Code = danjuNo;
                                buyGood.GoodCode = goodCode;
                                buyGood.IsOk = TConst.GoodIsOk;

                                // 存货损益表内容更新...
                                buyGood.UpdateIsOkByCodeAndGoodCode();

                            }
                        }

                        // 状态更新
                        TBaseSunYiM m = new TBaseSunYiM();
                        // Header status: audit mark, auditor and time. The update user and time
                        // are copied from the audit values, so both pairs match.
                        m.ShenHeMark = TConst.ShenHeMARK;
                        m.ShenHeUser = luser.username;
                        m.ShenHeDate = TDate.getNowDateTime();

                        m.UpdateDate = m.ShenHeDate;
                        m.UpdateUser = m.ShenHeUser;

                        // Code selects which header row UpdateShenHe writes.
                        m.Code = danjuNo;

                        m.UpdateShenHe();

                        // 日志
                        TLogHelper.LogDanJu(luser.username, this.Name, this._TProject.ProjectCode, this.selectCangKuCode, danjuNo,
                            TConst.LogActionNameShenHe, this._TProject.isStartLog);

                        // 提交完成
                        TDBTransation.CommitTransation();
                        // Cleared immediately after the commit; see the flag's declaration.
                        tranStarted = false;

                        // Reloading removes the audited document from the pending list and
                        // refreshes its detail.
                        if (this.toolStripComboBox1.Items.Count > 0)
                        {
                            this.UpdateDataGridView(this.alCangKuCode[this.toolStripComboBox1.SelectedIndex].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction was opened. Earlier failures, such as parse
                // errors, just show the message.
                if (tranStarted)
                {
                    TDBTransation.RollBackTransation();
                }
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
            finally
            {
                // Also covers the early returns and the successful path, so the loading screen
                // never stays open.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 设定按钮删除选择的单据点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same transaction flag pattern as the audit handler.
            bool tranStarted = false;
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                if (this.dgvUnShenHeDanJu.Rows.Count > 0)
                {
                    // The document must still exist in the database; otherwise the user gets a
                    // message and nothing changes.
                    String danjuNo = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseSunYiMManage bllSunYiM = new TBaseSunYiMManage();
                    if (!bllSunYiM.Exists(danjuNo))
                    {
                        TMsgBox.showMsg(TConst.HasNotDanJuTip);
                        return;
                    }
                    String time = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[1].Value.ToString();
                    
                    // 提示用户确认.
                    DialogResult r = TMsgBox.showAskTip("您确认要删除审核该盘亏单吗？");
                    if (r == DialogResult.Yes)
                    {
                        // The header delete runs first, and its return value decides whether the
                        // lines are deleted and the transaction committed.
                        TLoadingHelper.ShowLoadingScreen();
                        // 开启事务来做事情
                        TDBTransation.BeginTransation();
                        tranStarted = true;

                        // 主表
                        TBaseSunYiM del = new TBaseSunYiM();
                        del.Code = danjuNo;

                        // A value above zero goes on to the line delete and the commit; zero or
                        // less leads to the rollback in the else branch.
                        int backVal = del.Delete();

                        // 日志
                        TLogHelper.LogDanJu(luser.username, this.Name, this._TProject.ProjectCode, this.selectCangKuCode, del.Code,
                            TConst.LogActionNameDelete, this._TProject.isStartLog);

                        // 细表
                        if (backVal > 0)
                        {
                            // Lines are removed by document number in the same transaction as the
                            // header.
                            TBaseSunYi bGood = new TBaseSunYi();
                            bGood.Code = danjuNo;

                            bGood.DeleteByCode();

                            //提交操作
                            TDBTransation.CommitTransation();
                            // Cleared after the commit, so the attachment delete and the reload,
                            // which run outside the transaction, cannot cause a rollback of
                            // committed work.
                            tranStarted = false;

                            //删除附件表中的内容
                            TAttachFileManage.DeleteByCode(danjuNo);

                            if (this.toolStripComboBox1.Items.Count > 0)
                            {                                
                                // Re-reads the selection before reloading, which also updates the
                                // warehouse code used by later logs.
                                this.selectCangKuCode = this.alCangKuCode[this.toolStripComboBox1.SelectedIndex].ToString();
                                
                                this.UpdateDataGridView(this.selectCangKuCode);
                            }                            
                        }                     
                        else
                        {
                            // The header delete reported nothing, so the open transaction is
                            // undone; the loading screen is closed in finally.
                            TDBTransation.RollBackTransation();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (tranStarted)
                {
                    TDBTransation.RollBackTransation();
                }
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 主表鼠标双击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJuDetail_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 当主表dgvUnShenHeDanJu鼠标双击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the goods detail dialog modally for the current document, after checking that
            // it still exists, passing the user, the project and the SunYi data type.
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                // Does nothing when the grid has rows but no current row.
                if (this.dgvUnShenHeDanJu.CurrentRow != null)
                {
                    String bianhao = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseSunYiMManage bllSunYiM = new TBaseSunYiMManage();
                    if (!bllSunYiM.Exists(bianhao))
                    {
                        TMsgBox.showMsg(TConst.HasNotDanJuTip);
                        return;
                    }
                    else
                    {
                        frmDanJuGoodsDetail addfrm = new frmDanJuGoodsDetail();
                        addfrm.ShowInTaskbar = false;
                        addfrm.SetUserInfo(this.luser);
                        addfrm.SetInfo(TDataAddType.SunYi, bianhao, true, false);
                        addfrm.SetProjectInfo(this._TProject);
                        addfrm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 主表当前单元格改变时刷新细表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJu_CurrentCellChanged(object sender, EventArgs e)
        {
            // Keeps the detail grid in step with the main grid's current row; with no rows, the
            // detail grid falls back to its empty layout.
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count > 0)
                {
                    if (this.dgvUnShenHeDanJu.CurrentRow != null)
                    {
                        String bianhao = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                        this.UpdateUnShenHeDanJuDetailDGV(bianhao);
                    }
                }
                else
                {
                    this.defaultDetailDataDgv();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 设定按钮显示\隐藏明细 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Flips the detail panel between shown and collapsed on each click.
            if (this.splitContainer1.Panel2Collapsed)
                this.splitContainer1.Panel2Collapsed = false;
            else
                this.splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// 设定按钮修改信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                // The header object is reloaded by document number, so the edit dialog works on
                // database values rather than grid text.
                TBaseSunYiM bm = TBaseSunYiMManage.GetSunYiData(this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString());
                if (bm == null)
                {
                    TMsgBox.showMsg(TConst.HasNotDanJuTip);
                    return;
                }
                frmGoodsSunYiUpdate frmUpdate = new frmGoodsSunYiUpdate();
                frmUpdate.SetUserInfo(luser);
                frmUpdate.SetProjectInfo(this._TProject);
                frmUpdate.SetInfo(bm);
                // The list is reloaded only when the dialog returns OK; cancelling leaves the grid
                // as it is.
                if (frmUpdate.ShowDialog() == DialogResult.OK)
                {
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        this.UpdateDataGridView(this.alCangKuCode[this.toolStripComboBox1.SelectedIndex].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 主表行状态改变时显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJu_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based row number into the row header, so index 0 shows 1. It runs
                // on every row state change and rewrites the same number.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 细表行状态改变时显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUnShenHeDanJuDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based numbering for the detail grid's row headers.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 设定菜单项所有列填充宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsSunYiManageShenHe_Resize(object sender, EventArgs e)
        {
            // Bound to the 列宽自适应 menu item; forces Fill column sizing on both grids.
            TFormUtil.ForceDGVColumFill(dgvUnShenHeDanJu);
            TFormUtil.ForceDGVColumFill(dgvUnShenHeDanJuDetail);
        }

        /// <summary>
        /// 设定菜单项所有列按内容设置宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Bound to the 列宽按内容 menu item; sizes the columns of both grids by displayed content.
            TFormUtil.ForceDGVColumDisplayedCells(dgvUnShenHeDanJu);
            TFormUtil.ForceDGVColumDisplayedCells(dgvUnShenHeDanJuDetail);
        }

        /// <summary>
        /// 当查看附件按钮的点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // The attachment viewer opens only when both TConst.isSupportFileDB and
                // TConst.IsServer are true; otherwise the click does nothing.
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                    {
                        return;
                    }
                    String bianhao = this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString();

                    // The document is looked up first, so the viewer never opens for a number that
                    // no longer exists.
                    TBaseSunYiM bllSunYiM = TBaseSunYiMManage.GetSunYiData(bianhao);
                    if (bllSunYiM == null)
                    {
                        TMsgBox.showMsg(TConst.HasNotDanJuTip);
                        return;
                    }
                    else
                    {
                        frmDanJuAttachView addfrm = new frmDanJuAttachView();
                        addfrm.SetUserInfo(this.luser);
                        addfrm.SetProjectInfo(this._TProject);
                        addfrm.setInfo(bianhao, TDanJuType.SunYi);
                        addfrm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 当新增按钮的点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening the entry screen needs the gain/loss entry right, not the audit right.
                String pageCode = TMenuPowerManage.MenuCodeGoodSunYi;
                String pageName = TUserPagesManage.getPageName(pageCode);
                if (!TUserRightsManage.HasRight(luser.usertype, pageCode))
                {
                    TMsgBox.showMsg(TConst.HasNotPowerTip + pageName + TConst.HasNotPowerTip2);
                    return;
                }

                frmGoodsSunYi frm = new frmGoodsSunYi();
                frm.SetUserInfo(this.luser);
                frm.SetProjectInfo(this._TProject);

                // Tag is expected to hold the host TabControl, and the new form is embedded there
                // as a tab page.
                System.Windows.Forms.TabControl tab = (this.Tag as System.Windows.Forms.TabControl);
                String pageTitle = TMenuPowerManage.MenuTextGoodSunYi;
                // One tab per title: if a tab with this title is already open, nothing new appears
                // and the form built above is never shown.
                if (!TFormUtil.tabControlCheckHave(tab, pageTitle))
                {
                    TabPage page = new TabPage(pageTitle);
                    page.ToolTipText = TMenuPowerManage.MenuToolTipGoodSunYi;
                    page.Tag = frm;
                    page.ImageIndex = 45;
                    tab.TabPages.Add(page);
                    tab.SelectTab(tab.TabPages.Count - 1);

                    // A borderless, non-top-level form can be parented into the tab page; docking
                    // with Fill after Show makes it cover the page.
                    frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();

                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tab.SelectedTab;
                }
            }            
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 当查看库存数量按钮的点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvUnShenHeDanJu.Rows.Count <= 0)
                {
                    return;
                }
                // The header is reloaded by the current row's number; a missing document shows a
                // message instead of the viewer.
                TBaseSunYiM bm = TBaseSunYiMManage.GetSunYiData(this.dgvUnShenHeDanJu.Rows[dgvUnShenHeDanJu.CurrentRow.Index].Cells[0].Value.ToString());
                if (bm == null)
                {
                    TMsgBox.showMsg(TConst.HasNotDanJuTip);
                    return;
                }
                TBaseSunYiManage bll = new TBaseSunYiManage();
                // Shows the same per-line stock table that the audit uses for its negative-stock
                // check, in a modal viewer.
                DataTable dt = bll.GetOneCodeAllGoodKunCunNum(bm.Code, bm.BaseNo);
                frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                frm.ShowInTaskbar = false;
                frm.SetInfo(dt, true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message=ex.Message }.ErrorLog();
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, then the base Form
            // disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar above a horizontal split, with the main grid on top and the detail
        /// grid below. The refresh button is bound to the combo handler, the two column-width menu
        /// items to the Resize and toolStripButton3 handlers, and the main grid's KeyDown to the F5
        /// handler. The Load event drives the first fill.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsSunYiManageShenHe));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelRecord = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvUnShenHeDanJu = new System.Windows.Forms.DataGridView();
            this.dgvUnShenHeDanJuDetail = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJuDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBox1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton9,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton10,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripSeparator6,
            this.toolStripButton8,
            this.toolStripSeparator7,
            this.toolStripButton4,
            this.toolStripSeparator8,
            this.toolStripDropDownButton1,
            this.toolStripSeparator9,
            this.toolStripLabelRecord});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(912, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel1.Text = "选择仓库：";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 49);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::JXC.Properties.Resources.Refresh;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "刷新";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::JXC.Properties.Resources.Add;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton9.Text = "新增";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::JXC.Properties.Resources.Edit;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton5.Text = "修改";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::JXC.Properties.Resources.Delete;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton1.Text = "删除";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::JXC.Properties.Resources.View;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton10.Text = "库存数量";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::JXC.Properties.Resources.ShenHe;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton6.Text = "审核";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::JXC.Properties.Resources.Attach;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton8.Text = "附件";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::JXC.Properties.Resources.ShowHide;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton4.Text = "显示明细";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton1.Image = global::JXC.Properties.Resources.ColumnWidth;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton1.Text = "列宽";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::JXC.Properties.Resources.ColumnFill;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "列宽自适应";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.frmGoodsSunYiManageShenHe_Resize);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::JXC.Properties.Resources.ColumnDisplayed;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "列宽按内容";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabelRecord
            // 
            this.toolStripLabelRecord.Name = "toolStripLabelRecord";
            this.toolStripLabelRecord.Size = new System.Drawing.Size(0, 46);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvUnShenHeDanJu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvUnShenHeDanJuDetail);
            this.splitContainer1.Size = new System.Drawing.Size(912, 478);
            this.splitContainer1.SplitterDistance = 259;
            this.splitContainer1.TabIndex = 4;
            // 
            // dgvUnShenHeDanJu
            // 
            this.dgvUnShenHeDanJu.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvUnShenHeDanJu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnShenHeDanJu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnShenHeDanJu.Location = new System.Drawing.Point(0, 0);
            this.dgvUnShenHeDanJu.Name = "dgvUnShenHeDanJu";
            this.dgvUnShenHeDanJu.RowTemplate.Height = 23;
            this.dgvUnShenHeDanJu.Size = new System.Drawing.Size(912, 259);
            this.dgvUnShenHeDanJu.TabIndex = 0;
            this.dgvUnShenHeDanJu.CurrentCellChanged += new System.EventHandler(this.dgvUnShenHeDanJu_CurrentCellChanged);
            this.dgvUnShenHeDanJu.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvUnShenHeDanJu_DataBindingComplete);
            this.dgvUnShenHeDanJu.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvUnShenHeDanJu_RowStateChanged);
            this.dgvUnShenHeDanJu.DoubleClick += new System.EventHandler(this.dgvUnShenHeDanJuDetail_DoubleClick);
            this.dgvUnShenHeDanJu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGoodsSunYiManageShenHe_KeyDown);
            this.dgvUnShenHeDanJu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvUnShenHeDanJuDetail_MouseClick);
            this.dgvUnShenHeDanJu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvUnShenHeDanJu_MouseDoubleClick);
            // 
            // dgvUnShenHeDanJuDetail
            // 
            this.dgvUnShenHeDanJuDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvUnShenHeDanJuDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnShenHeDanJuDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnShenHeDanJuDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvUnShenHeDanJuDetail.Name = "dgvUnShenHeDanJuDetail";
            this.dgvUnShenHeDanJuDetail.RowTemplate.Height = 23;
            this.dgvUnShenHeDanJuDetail.Size = new System.Drawing.Size(912, 215);
            this.dgvUnShenHeDanJuDetail.TabIndex = 0;
            this.dgvUnShenHeDanJuDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvUnShenHeDanJuDetail_DataBindingComplete);
            this.dgvUnShenHeDanJuDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvUnShenHeDanJuDetail_RowStateChanged);
            this.dgvUnShenHeDanJuDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvUnShenHeDanJuDetail_MouseDoubleClick);
            // 
            // frmGoodsSunYiManageShenHe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(912, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsSunYiManageShenHe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "存货损益单审核";
            this.Load += new System.EventHandler(this.frmGoodsSunYiManageShenHe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnShenHeDanJuDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
