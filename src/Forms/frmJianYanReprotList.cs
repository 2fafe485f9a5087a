/*
 * Lists inspection report records for the current project in a paged grid and lets the user view,
 * edit, delete, clear and search them. Every load path first asks TJianYanReport for a record
 * count with the current query type and expressions, stores it in m_RecordCount, and then calls
 * getPageData. That method works out the page count, settles the requested page and binds either
 * that page or an empty table. The query type and the barcode, code and date expressions live in
 * fields, so paging, refresh and reloads after a delete all reuse whatever the last search set.
 * Most handlers show a loading screen, close it in catch and finally, and report errors by message
 * box plus a log entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 检验报备清单
    /// </summary>
    public class frmJianYanReprotList : Form
    {
        /// <summary>
        /// 基本配置类
        /// </summary>
        private com.PelraVo.Common.TConfigFile o_configfile;

        /// <summary>
        /// 当前登录软件的用户
        /// </summary>
        private JXC.Models.TUser oUserOnLine = new JXC.Models.TUser();

        /// <summary>
        /// 当前工程信息
        /// </summary>
        private JXC.Models.TProject oProjectOnlin = new JXC.Models.TProject();

        /// <summary>
        /// 普通查询时，查询表达式
        /// </summary>
        private string m_Expression_Common = "";
        /// <summary>
        /// 扩展查询时，查询的方式
        /// </summary>
        private TSearchDataType m_QueryType;

        /// <summary>
        /// 单号
        /// </summary>
        private string s_Expression_Danhao = "";

        /// <summary>
        /// 起始时间
        /// </summary>
        private string s_Expression_BeginTime = "";

        /// <summary>
        /// 截止时间
        /// </summary>
        private string s_Expression_EndTime = "";

        /// <summary>
        /// 总的记录数
        /// </summary>
        private int m_RecordCount = 0;
        /// <summary>
        /// 每一页大小
        /// </summary>
        private int gPageSize;
        /// <summary>
        /// 一共分几页
        /// </summary>
        private int PageCount = 0;
        /// <summary>
        /// 当前第几页
        /// </summary>
        private int CurrentPageIndex = 1;

        /// <summary>
        /// Designer container released in Dispose; the controls below are created and wired in
        /// InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton 查看单据ToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton 修改ToolStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton 删除SToolStripButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton 查看入库ToolStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton 查看货物ToolStripButton;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton 刷新ToolStripButton;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Its own Click handler is empty; the two drop-down menu items below it carry out the
        /// clearing.
        /// </summary>
        private ToolStripDropDownButton 清空ToolStripButton;
        private ToolStripMenuItem 清空当前工程ToolStripMenuItem;
        private ToolStripMenuItem 清空所有工程ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel toolStripLabel8;
        private ToolStripLabel toolStripLabel9;
        /// <summary>
        /// Deletes every report between the two date pickers that the constructor inserts into
        /// toolStrip1 at positions 15 and 17.
        /// </summary>
        private ToolStripButton btnDeleteRangeRecord;
        private GroupBox groupBox1;
        /// <summary>
        /// Read-only grid. Handlers read cells 0, 1 and 2 of the current row and parse cell 0 as an
        /// integer id, so the bound tables must keep that column order.
        /// </summary>
        private DataGridView dataGridView1;
        private ToolStrip toolStrip2;
        private ToolStripButton 首页FToolStripButton;
        private ToolStripButton 上页PToolStripButton;
        private ToolStripButton 下页NToolStripButton;
        private ToolStripButton 尾页LToolStripButton;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Read-only box showing the current page. The edit, delete and go-to handlers read its
        /// text back, treating an empty string or "0" as having no records.
        /// </summary>
        private ToolStripTextBox txtPageIndexShow;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Shows PageCount, or "0" when nothing matches. The go-to handler parses it as the upper
        /// bound for a requested page.
        /// </summary>
        private ToolStripTextBox txtPageCount;
        private ToolStripLabel toolStripLabel3;
        /// <summary>
        /// Free text for the go-to handler. It is checked with TString.isInteger and range-checked
        /// before use.
        /// </summary>
        private ToolStripTextBox txtGoPage;
        private ToolStripButton 转到ToolStripButton;
        private ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// Filled by getPageData with the total number of matching records.
        /// </summary>
        private ToolStripLabel lbPageInfo;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Barcode input for combo index 0, limited to 32 characters. After special-character
        /// replacement it becomes m_Expression_Common.
        /// </summary>
        private ToolStripTextBox txtBarcode;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel6;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripLabel toolStripLabel7;
        /// <summary>
        /// Code input for combo index 2, limited to 20 characters. It becomes s_Expression_Danhao.
        /// </summary>
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator12;
        /// <summary>
        /// Its SelectedIndex (0, 1 or otherwise) decides which search branch btnSearchByName_Click
        /// runs. Load sets it to 0.
        /// </summary>
        private ToolStripComboBox comboBox1;
        private ToolStripButton btnSearchByName;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmJianYanReprotList()
        {
            // Controls must exist before the date pickers and renderers below can be attached to
            // the toolstrips.
            InitializeComponent();
            // The config instance supplies page size, grid formatting, form settings and toolstrip
            // colours for the rest of the form.
            o_configfile = com.PelraVo.Common.TConfigFile.Instance;//获取这个类的全局唯一实例

            //添加时间控件到toolstrip
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip3, 4, o_configfile, -1);
            // Inserting at 4 and then 6 places one picker on each side of the second label. The
            // search handler later reads toolStrip3 items 4 and 6 as ColorDateTimePicker hosts, so
            // these positions and this call order must stay in step with it.
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip3, 6, o_configfile, 0);
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip1, 15, o_configfile, -1);
            // Same arrangement on toolStrip1: pickers land at 15 and 17 around the second
            // delete-date label, and btnDeleteRangeRecord_Click reads exactly those indices back.
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip1, 17, o_configfile, 0);
            //设置颜色
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, o_configfile);
            // Each strip gets its own renderer instance built from the same config.
            this.toolStrip2.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip2, o_configfile);
            this.toolStrip3.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip3, o_configfile);
        }
        /// <summary>
        /// 在程序运行中，更新用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            // The stored user's username goes into the entry-log line written during Load.
            this.oUserOnLine = user;
        }


        /// <summary>
        /// 设置当前工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            // ProjectCode from this object is passed to every count, page and delete query. If
            // this is not called before the form loads, Load queries with the default-constructed
            // TProject.
            this.oProjectOnlin = _tp;
        }


        /// <summary>
        /// 根据查询参数获取一页数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <param name="e"></param>
        /// <param name="f"></param>
        /// <param name="g"></param>
        /// <param name="m"></param>
        /// <param name="n"></param>
        private void getPageData(TSearchDataType a, string b, string c, string e, string f, string g,int m,int n)
        {
            // Turns the stored m_RecordCount plus a requested page m and page size n into the
            // visible page. It updates the page boxes and summary label, then binds either the
            // fetched page or an empty table. Callers must refresh m_RecordCount first when data
            // may have changed, because the page count is derived only from that field.
            try
            {
                if (m_RecordCount <= 0)//总的记录数为零
                {
                    // Marks the empty case. For records present this value is replaced by the page
                    // selection below.
                    CurrentPageIndex =0;
                }
                // Integer division gives the full pages; the remainder check two lines down adds
                // one for a partial page. Example: 45 records at 20 per page gives 45 / 20 = 2, 45
                // % 20 = 5 > 0, so PageCount = 3.
                PageCount = m_RecordCount / gPageSize;//一共可以分几页
                lbPageInfo.Text = "符合条件的记录总数：" + m_RecordCount.ToString() + " 条 " ;
                // Runs after the label is set, so the label always reflects the raw record count
                // regardless of paging.
                if (m_RecordCount % gPageSize > 0) PageCount++;
                // A request inside 1..PageCount is taken as is. Example: with PageCount 3, m = 2
                // sets CurrentPageIndex to 2.
                if (m > 0 && m <= PageCount)//如果传递过来的页数大于0，那么根据页数去加载相应的数据
                {
                    CurrentPageIndex = m;
                }
                else //前往页数大于总页数，就按总页数对待,如果等于0，那么就默认为是第1页
                {
                    // Out-of-range path: the request is lowered by one, and anything not above
                    // zero falls back to page 1. Example: m = 0 becomes -1, so CurrentPageIndex
                    // becomes 1.
                    m = m - 1;
                    if (m > 0) CurrentPageIndex = m;
                    else CurrentPageIndex = 1;
                }
                // The boxes only show real page numbers when records exist; otherwise both read
                // "0", which other handlers test for.
                if (m_RecordCount > 0)
                {
                    txtPageIndexShow.Text = CurrentPageIndex.ToString();
                    txtPageCount.Text = PageCount.ToString();
                }
                else
                {
                    txtPageIndexShow.Text = "0";
                    txtPageCount.Text = "0";
                } 
                if(m_RecordCount<=0)//没有数据
                {
                    // With no records no page query is issued; an empty table with fixed columns
                    // is bound instead.
                    MakeNullTable();
                }
                else
                {
                    // Fetches only the rows for CurrentPageIndex. Binding triggers
                    // DataBindingComplete, which resizes the columns.
                    DataTable jianYanDT = TJianYanReport.GetPageData(a, b, c, e, f, g, CurrentPageIndex, n);
                    this.dataGridView1.DataSource = jianYanDT;
                }
            }
            catch (Exception ex)
            {
                // Rethrows so the calling handler's catch shows and logs the message.
                throw ex;
            }
        }

        /// <summary>
        /// 获取总的记录数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <param name="e"></param>
        /// <param name="f"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        private int getRecordCount(JXC.Models.TSearchDataType a, string b, string c, string e, string f, string g)
        {
            // Wraps the count query with the same six arguments as the page query, so both see the
            // same filter.
            try
            {
                // This result is what callers store in m_RecordCount before calling getPageData.
                int iRecordCount = TJianYanReport.GetPageDataRecordCount(a, b, c, e, f, g);

                return iRecordCount;
            }
            catch (Exception ex)
            {
                // Rethrows to the calling handler, which owns the error display and logging.
                throw ex;
            }
        }


        /// <summary>
        /// 生成一个没有数据的表格
        /// </summary>
        private void MakeNullTable()
        {
            // Binding a column-only table keeps the grid's column layout when the query matches
            // nothing.
            DataTable newdt = new DataTable();
            // All columns are strings here, including ID. Handlers still parse cell 0 with
            // int.Parse, which would fail on this table only if it had rows, and it never does.
            newdt.Columns.Add("ID", typeof(string));
            newdt.Columns.Add("T_ruku_Code", typeof(string));
            newdt.Columns.Add("T_Bianma", typeof(string));
            newdt.Columns.Add("T_Miaoshu", typeof(string));
            newdt.Columns.Add("T_File_Url", typeof(string));
            newdt.Columns.Add("T_Type", typeof(string));
            this.dataGridView1.DataSource = newdt;
        }





        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frmSaleRukuList_Load(object a, EventArgs b)
        {
            // Load sequence: apply form settings and title, choose the first search mode, read the
            // page size, format the grid, then count and show page 1 under the Refresh query type.
            // gPageSize must be read before getPageData runs, because it is the divisor there.
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, o_configfile);
                // The log call below strips ProgramName back out of this title to name the action.
                this.Text = com.PelraVo.Common.TConst.ProgramName + "检验报备清单";
                
                //根据不同的时间段来查询
                this.comboBox1.SelectedIndex = 0;
                //每一页几条记录
                this.gPageSize = o_configfile.GoodsPageSize;
                //格式化显示的表格
                com.PelraVo.Common.TFormUtil.FormatDataGridView(this.dataGridView1, o_configfile,true);
                //开始加载数据
                this.m_QueryType = JXC.Models.TSearchDataType.Refresh;
                //总记录数
                this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                //设置为第一页
                this.CurrentPageIndex = 1;
                //获取第一页数据
                getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);

                //写日志
                com.PelraVo.Common.TLogHelper.LogInfo(this.oUserOnLine.username, this.Name,this.oProjectOnlin.ProjectCode, com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""), this.oProjectOnlin.isStartLog);
            }
            catch (Exception ex)
            {
                // Any failure during load leaves the grid as it was and is reported and logged;
                // the form still opens.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void 退出XToolStripButton_Click(object a, EventArgs b)
        {
            this.Close();
        }

        /// <summary>
        /// 修改选中的检验报告
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void 修改ToolStripButton_Click(object a, EventArgs b)
        {
            // Opens the selected report in the add/edit dialog. On OK it reloads the current page
            // and tries to put the selection back on the same row index.
            try
            {
                // Without rows CurrentRow may be null, so nothing is read.
                if (this.dataGridView1.Rows.Count > 0)
                {
                    // Cell 0 is the id, cell 1 is passed as the barcode and cell 2 as the type to
                    // SetInfo.
                    string t_CodeID = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    string s_tbarcode = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    string t_Type = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    // Checks by id that the record still exists before opening the dialog.
                    bool a1 = TJianYanReport.ExistsJianYanReport(t_CodeID);
                    if (a1)
                    {
                        frmJianYanReportAdd frmAdd = new frmJianYanReportAdd() { ShowInTaskbar = false };
                        frmAdd.SetProjectInfo(this.oProjectOnlin);
                        frmAdd.SetUserInfo(this.oUserOnLine);
                        // The false flag and parsed id open the dialog on an existing record
                        // rather than a new one.
                        frmAdd.SetInfo(s_tbarcode, t_Type, false, int.Parse(t_CodeID));
                        if (frmAdd.ShowDialog() == DialogResult.OK)
                        {
                            // Row index is captured before the reload replaces the grid's rows.
                            int iCurrentRow = this.dataGridView1.CurrentRow.Index;
                            int iPageIndex = 1;
                            // Page text is parsed only when it holds a real page, so empty or "0"
                            // keeps the default of 1.
                            if (this.txtPageIndexShow.Text.Trim() != "" && this.txtPageIndexShow.Text.Trim() != "0")
                            {
                                iPageIndex = int.Parse(this.txtPageIndexShow.Text);
                            }
                            // Reload uses the stored query and page without recounting, so the
                            // edit is shown in place.
                            getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                            // An empty page after reload triggers a recount and another load.
                            if (this.dataGridView1.Rows.Count == 0)//如果为一行都没有
                            {
                                if (iPageIndex > 1) iPageIndex--;
                                this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                                getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                            }
                            // Selection restore: reuse the old index if it still exists, otherwise
                            // step back one and clamp to the last row. Example: old index 9 with 9
                            // rows now gives 8.
                            if (this.dataGridView1.Rows.Count > 0)
                            {
                                //重新设置选中行
                                if (iCurrentRow >= 0 && iCurrentRow < this.dataGridView1.Rows.Count)
                                {
                                    this.dataGridView1.Rows[iCurrentRow].Selected = true;
                                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[iCurrentRow].Cells[0];
                                }
                                else
                                {
                                    iCurrentRow--;
                                    if (iCurrentRow < 0) iCurrentRow = 0;
                                    if (iCurrentRow >= this.dataGridView1.Rows.Count) iCurrentRow = this.dataGridView1.Rows.Count - 1;
                                    if (iCurrentRow >= 0 && iCurrentRow < this.dataGridView1.Rows.Count)
                                    {
                                        this.dataGridView1.Rows[iCurrentRow].Selected = true;
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[iCurrentRow].Cells[0];
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when the id no longer exists.
                        com.PelraVo.Common.TMsgBox.showMsg("本单不存在");
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 双击表格查看检验报告
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dataGridView1_MouseDoubleClick(object a, MouseEventArgs b)
        {
            // Double-click reuses the view-report button handler; MouseEventArgs is passed as its
            // EventArgs.
            查看单据ToolStripButton_Click(a, b);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void 刷新ToolStripButton_Click(object a, EventArgs b)
        {
            // Resets to the Refresh query type and page 1, then recounts and reloads. The stored
            // barcode, code and date expressions are left as the last search set them.
            try
            {
                // Loading screen is closed in catch and finally, so it is dismissed on both
                // success and failure.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                this.m_QueryType = JXC.Models.TSearchDataType.Refresh;
                //设置为第一页
                this.CurrentPageIndex = 1;
                //总记录数
                this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                //获取第一页数据
                getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                // Return inside try still runs the finally block, which closes the loading screen.
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Deletes every selected row's id in one call, then recounts, reloads and restores a
        /// nearby selection.
        /// </summary>
        private void 删除SToolStripButton_Click(object a, EventArgs b)
        {

            try
            {
                // Requires at least one selected row as well as rows in the grid, so a focused but
                // unselected cell deletes nothing.
                if(this.dataGridView1.Rows.Count>0 && this.dataGridView1.SelectedRows.Count>0)
                {
                    DialogResult result = com.PelraVo.Common.TMsgBox.showAskTip("确定要删除选中的记录吗？");

                    if (result == DialogResult.Yes)
                    {
                        // Current row index is captured before deletion so the selection can be
                        // restored afterwards.
                        int iCurrentRow = this.dataGridView1.CurrentRow.Index;
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        // The array is sized to the selection. Each entry is cell 0 of a selected
                        // row parsed as an int; a non-numeric id throws and goes to catch.
                        int[] ids = new int[dataGridView1.SelectedRows.Count];
                        //循环
                        for (int i = 0; i < this.dataGridView1.SelectedRows.Count; i++)
                        {
                            ids[i] = int.Parse(dataGridView1.SelectedRows[i].Cells[0].Value.ToString());
                        }

                        // Reload and reselection run only when Delete reports success; a false
                        // result just closes the loading screen.
                        bool a1 = TJianYanReport.Delete(ids);
                        if(a1)
                        {
                            int iPageIndex = 1;
                            if(this.txtPageIndexShow.Text.Trim()!="" && this.txtPageIndexShow.Text.Trim()!="0")
                            {
                                iPageIndex = int.Parse(this.txtPageIndexShow.Text);
                            }
                            // Recount is required here because getPageData derives PageCount from
                            // m_RecordCount, which is now stale.
                            this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                            getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                            // An empty page after deleting triggers a second recount and load when
                            // the displayed page was beyond the first.
                            if (this.dataGridView1.Rows.Count == 0)//如果为一行都没有
                            {
                                if (iPageIndex > 1)
                                {
                                    iPageIndex--;
                                    this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                                }
                            }
                            // Same selection restore as in edit. Example: 10 rows with row 9
                            // selected, 1 deleted, leaves 9 rows; 9 is out of range, so row 8 is
                            // selected.
                            if (this.dataGridView1.Rows.Count > 0)
                            {
                                //重新设置选中行
                                if (iCurrentRow >= 0 && iCurrentRow < this.dataGridView1.Rows.Count)
                                {
                                    this.dataGridView1.Rows[iCurrentRow].Selected = true;
                                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[iCurrentRow].Cells[0];
                                }
                                else//为空时
                                {
                                    iCurrentRow--;
                                    if (iCurrentRow < 0) iCurrentRow = 0;
                                    if (iCurrentRow >= this.dataGridView1.Rows.Count) iCurrentRow = this.dataGridView1.Rows.Count - 1;
                                    if (iCurrentRow >= 0 && iCurrentRow < this.dataGridView1.Rows.Count)
                                    {
                                        this.dataGridView1.Rows[iCurrentRow].Selected = true;
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[iCurrentRow].Cells[0];
                                    }
                                }
                            }
                        }
                        // Closed here for the normal path; finally closes it again.
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 数据绑定完成后调整列宽
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dataGridView1_DataBindingComplete(object a, DataGridViewBindingCompleteEventArgs b)
        {
            // Each column is sized to its content and the widths are summed to decide how the grid
            // fills its width.
            int iTotalWidth = 0;
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                // AllCells sizes each column to the widest of its header and every cell.
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iTotalWidth += this.dataGridView1.Columns[i].Width;
            }
            this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // Wider than the grid keeps content widths with scrolling (DisplayedCells); narrower
            // stretches columns to fill. Example: three 200-pixel columns total 600, which is
            // under the designed 875, so Fill is used.
            if (iTotalWidth > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void frmJianYanReprotList_FormClosing(object a, FormClosingEventArgs b)
        {
        }

        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dataGridView1_RowStateChanged(object a, DataGridViewRowStateChangedEventArgs b)
        {
            try
            {
                // Writes the 1-based row number into the row header, e.g. index 0 shows "1". The
                // event fires on any row state change, so numbers are rewritten as rows change
                // state.
                b.Row.HeaderCell.Value = string.Format("{0}", b.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 按F5刷新
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dataGridView1_KeyDown(object a, KeyEventArgs b)
        {
            // F5 in the grid runs the same path as the refresh button.
            if (b.KeyCode == Keys.F5)
            {
                刷新ToolStripButton_Click(a, b);
            }
        }

        private void 首页FToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                // Skips loading when there are no records or page 1 is already shown.
                if (m_RecordCount > 0 && CurrentPageIndex != 1 && CurrentPageIndex != 0)
                {
                    // Jumping to the first page reuses the stored query and does not recount.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    CurrentPageIndex = 1;
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                }
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void 下页NToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                // Skips when already on the last page or when no records exist.
                if (m_RecordCount > 0 && CurrentPageIndex != PageCount && CurrentPageIndex != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    CurrentPageIndex++;
                    // Clamp keeps the page at PageCount. Example: PageCount 3 and page 3 never
                    // reaches here, while page 2 becomes 3.
                    if (CurrentPageIndex>PageCount) CurrentPageIndex =PageCount;
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                }
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void 上页PToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                // Skips on page 1 or with no records; the clamp below keeps the result at least 1.
                if (m_RecordCount > 0 && CurrentPageIndex != 1 && CurrentPageIndex != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    CurrentPageIndex--;
                    if (CurrentPageIndex<1) CurrentPageIndex =1;
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                }
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void 尾页LToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                // Skips when already on the last page; otherwise jumps straight to PageCount.
                if (m_RecordCount > 0 && CurrentPageIndex != PageCount && CurrentPageIndex != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    CurrentPageIndex = PageCount;
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                }
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

  

        private void 转到ToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                // Proceeds only with records present, a non-empty integer request and non-zero
                // page boxes. Text checks run before int.Parse.
                if (m_RecordCount > 0 && txtGoPage.Text.Trim() != "" && txtPageCount.Text.Trim() != "" && txtPageCount.Text.Trim() != "0" && txtPageIndexShow.Text != "0" && com.PelraVo.TString.isInteger(txtGoPage.Text.Trim()))
                {
                    int iPage = int.Parse(txtGoPage.Text.Trim());
                    // Accepts 1..page count and ignores a request for the page already shown.
                    // Example: page count 5, showing "2", request "3" loads page 3; request "2" or
                    // "6" does nothing.
                    if (iPage >= 1 && iPage <= int.Parse(txtPageCount.Text) && txtPageIndexShow.Text != txtGoPage.Text.Trim())
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        CurrentPageIndex = iPage;
                        getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void 查看单据ToolStripButton_Click(object a, EventArgs b)
        {
            // Declared outside try so finally can close the stream if writing fails partway.
            FileStream fs = null;
            try
            {
                if (this.dataGridView1.Rows.Count > 0)
                {
                    // Reads the same three cells as the edit handler. Only the id (cell 0) is used
                    // below.
                    string t_CodeID = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    string s_tbarcode = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    string t_Type = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    bool a1 = TJianYanReport.ExistsJianYanReport(t_CodeID);
                    if(a1)
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        string s_FileName = "";
                        // Returns the stored file bytes and, through the out parameter, the stored
                        // file name; null bytes mean no file content.
                        byte[] fileLog =  TJianYanReport.getFileCotent(t_CodeID, out s_FileName);
                        if(fileLog!=null)
                        {
                            // Files are written under the temp directory constant, which is
                            // created if missing.
                            String fileSavePicPath = com.PelraVo.Common.TConst.DirTemp;
                            if (!Directory.Exists(fileSavePicPath))
                            {
                                Directory.CreateDirectory(fileSavePicPath);
                            }
                            // Path.GetFileName keeps only the last segment of the stored name, so
                            // any stored directory part is dropped before joining with the temp
                            // directory.
                            s_FileName = fileSavePicPath + Path.GetFileName(s_FileName);
                            // FileMode.Create overwrites a file of the same name left by an
                            // earlier view.
                            fs = new FileStream(s_FileName, FileMode.Create, FileAccess.Write);
                            fs.Write(fileLog, 0, fileLog.Length);
                            fs.Close();
                            if (File.Exists(s_FileName))
                            {
                                // Loading screen closes before the file is handed to
                                // Process.Start, so it is not left over the opened file.
                                com.PelraVo.Common.TLoadingHelper.CloseForm();
                                System.Diagnostics.Process.Start(s_FileName);
                            }
                        }
                        else
                        {
                            // Empty content shows a message and returns; finally still runs.
                            com.PelraVo.Common.TMsgBox.showMsg("检验报告文件为空");
                            return;
                        }
                      
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("本单不存在");
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                // Covers the case where Write throws before the explicit Close.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        private void 查看入库ToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                if (this.dataGridView1.Rows.Count > 0)
                {
                    // Cell 1 is used as the barcode for the intake lookup; cells 0 and 2 are read
                    // but not used here.
                    string t_CodeID = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    string s_tbarcode = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    string t_Type = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    // Looks up the barcode with flag true first, then with false. hasnot records
                    // which lookup succeeded and picks one of two labels shown before SupplyName.
                    TPreRuku rukudh = TPreRukuManage.GetPreRukuDataByCode(s_tbarcode, true);
                    bool hasnot = true;
                    if (rukudh == null)//不存在入库单，从未入库中去查找
                    {
                        rukudh = TPreRukuManage.GetPreRukuDataByCode(s_tbarcode, false);
                        if(rukudh==null )//未入库中也不存在
                        {
                            // Neither lookup found a record, so a message is shown and nothing
                            // else happens.
                            com.PelraVo.Common.TMsgBox.showMsg("根据条码，未找到相应的入库记录");
                            return;
                        }
                        hasnot = false;
                    }

                    // Builds a multi-line summary of the found record and shows it in a message
                    // box.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("货物编码：" + s_tbarcode + Environment.NewLine);
                    sb.Append("入库单号：" + rukudh.rDanhao + Environment.NewLine);
                    if(hasnot)//是已入库
                    {
                        sb.Append("供应单位：" + rukudh.SupplyName + Environment.NewLine);
                    }
                    else//是未入库
                    {
                        sb.Append("送检单位：" + rukudh.SupplyName + Environment.NewLine);
                    }

                    sb.Append("入库时间：" + rukudh.rDate + Environment.NewLine);
                    sb.Append("经办人：" + rukudh.jingbanren + Environment.NewLine);
                    // Last line has no trailing newline. It labels rTuihuoMark.
                    sb.Append("地　　址：" + rukudh.rTuihuoMark);
                    
                    com.PelraVo.Common.TMsgBox.showMsg(sb.ToString());
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void 查看货物ToolStripButton_Click(object a, EventArgs b)
        {
            try
            {
                if (this.dataGridView1.Rows.Count > 0)
                {
                    string t_Id = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    string s_tbarcode = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    // Cell 2 of the row is passed as the goods code to GetGoodData.
                    string s_Bianma = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    // The returned goods record's fields are read directly in the summary below.
                    TGood goodinfo = TGoodsManage.GetGoodData(s_Bianma);
                    StringBuilder sb = new StringBuilder();
                    sb.Append("货物编码：" + s_Bianma + Environment.NewLine);
                    sb.Append("货物条码：" + goodinfo.gTiaoMa + Environment.NewLine);
                    sb.Append("货物名称：" + goodinfo.gName + Environment.NewLine);
                    sb.Append("检验类型：" + goodinfo.gType + Environment.NewLine);
                    sb.Append("货物类别：" + goodinfo.gLeiBie + Environment.NewLine);
                    sb.Append("包装类型：" + goodinfo.gColor + Environment.NewLine);
                    sb.Append("单位类别：" + goodinfo.gDanWei + Environment.NewLine);
                    com.PelraVo.Common.TMsgBox.showMsg(sb.ToString());
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void 清空ToolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void 清空当前工程ToolStripMenuItem_Click(object a, EventArgs b)
        {
            try
            {
                // Needs a Yes answer; any other answer returns before the loading screen appears.
                if (com.PelraVo.Common.TMsgBox.showAskTip("您确定要清空当前工程中“全部的”检验报告记录吗？"
                     ) != DialogResult.Yes) return;
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Deletes by the current project code, then reloads under Refresh starting at page
                // 1.
                TJianYanReport.DeleteAll(this.oProjectOnlin.ProjectCode);
                //重新加载数据
                this.m_QueryType = JXC.Models.TSearchDataType.Refresh;
                //总记录数
                this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                //设置为第一页
                this.CurrentPageIndex = 1;
                //获取第一页数据
                getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);

                // Closed before the completion message so the message box is not hidden behind it.
                com.PelraVo.Common.TLoadingHelper.CloseForm();

                com.PelraVo.Common.TMsgBox.showMsg("工程中的检验报告已经清空完毕");
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void 清空所有工程ToolStripMenuItem_Click(object a, EventArgs b)
        {
            try
            {
                // Needs a Yes answer before the parameterless DeleteAll runs.
                if (com.PelraVo.Common.TMsgBox.showAskTip("您确定要清空所有工程中的检验报告记录吗？"
                  ) != DialogResult.Yes) return;
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Unlike the current-project clear, no project code is passed to this overload.
                TJianYanReport.DeleteAll();
                //重新加载数据
                this.m_QueryType = JXC.Models.TSearchDataType.Refresh;
                //总记录数
                this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                //设置为第一页
                this.CurrentPageIndex = 1;
                //获取第一页数据
                getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);

                // Closed before the completion message; finally closes it again.
                com.PelraVo.Common.TLoadingHelper.CloseForm();

                com.PelraVo.Common.TMsgBox.showMsg("所有工程中的检验报告已经清空completedly");
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void btnSearchByName_Click(object a, EventArgs b)
        {
            try
            {
                // Index 0 searches by the barcode box, index 1 by the toolStrip3 date pickers, and
                // any other index by the code box. Each branch stores its query type and
                // expression in fields for later paging.
                if (comboBox1.SelectedIndex==0)
                {
                    // Empty input returns before the loading screen is shown, so no query runs.
                    if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入条码进行查询");
                        return;
                    }
                    this.m_QueryType = JXC.Models.TSearchDataType.SearchName;
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // The trimmed barcode goes through ReplaceSQLSpecialChar before it is stored
                    // as the expression that every later count and page query receives.
                    this.m_Expression_Common = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.txtBarcode.Text.Trim());
                    //设置为第一页
                    this.CurrentPageIndex = 1;
                    //总记录数
                    this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                    //获取第一页数据
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                }
                else if (comboBox1.SelectedIndex==1)
                {
                    // Date search reads the pickers at toolStrip3 items 4 and 6, the positions the
                    // constructor placed them at. A different item at either index makes the cast
                    // throw.
                    this.m_QueryType = JXC.Models.TSearchDataType.SearchDateInterval;
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    ColorDateTimePicker a1 = (ColorDateTimePicker)((ToolStripControlHost)this.toolStrip3.Items[4]).Control;
                    // Both bounds are sent as yyyy-MM-dd strings; time of day is dropped.
                    this.s_Expression_BeginTime = a1.Value.ToString("yyyy-MM-dd");
                    a1 = (ColorDateTimePicker)((ToolStripControlHost)this.toolStrip3.Items[6]).Control;
                    this.s_Expression_EndTime = a1.Value.ToString("yyyy-MM-dd");
                    //设置为第一页
                    this.CurrentPageIndex = 1;
                    //总记录数
                    this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                    //获取第一页数据
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);                 
                }
                else
                {
                    // Code branch validates the code box and returns on empty input before any
                    // query.
                    if (string.IsNullOrEmpty(toolStripTextBox3.Text.Trim()))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入条码进行查询");
                        return;
                    }
                    this.m_QueryType = JXC.Models.TSearchDataType.SearchDanhao;
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // Code input is passed through the same special-character replacement as the
                    // barcode before it is stored.
                    this.s_Expression_Danhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(toolStripTextBox3.Text.Trim());
                    //设置为第一页
                    this.CurrentPageIndex = 1;
                    //总记录数
                    this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                    //获取第一页数据
                    getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);
                }
                // Return inside try still runs finally, which closes the loading screen on every
                // branch.
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }



        private void btnDeleteRangeRecord_Click(object a, EventArgs b)
        {
            try
            {
                if (com.PelraVo.Common.TMsgBox.showAskTip("您确定要删除指定日期段内的所有检验报告"
                                        ) != DialogResult.Yes) return;
                //获取时间
                string start = ((ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[15]).Control).Value.ToString("yyyy-MM-dd");
                // Start and end come from toolStrip1 items 15 and 17, placed there by the
                // constructor, and are formatted as yyyy-MM-dd.
                string end = ((ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[17]).Control).Value.ToString("yyyy-MM-dd");
                // Confirmation and date reads happen before the loading screen is shown.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Range delete is limited to the current project code and is followed by a Refresh
                // reload from page 1.
                TJianYanReport.Delete(start, end, this.oProjectOnlin.ProjectCode);
                //重新加载数据
                this.m_QueryType = JXC.Models.TSearchDataType.Refresh;
                //总记录数
                this.m_RecordCount = getRecordCount(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode);
                //设置为第一页
                this.CurrentPageIndex = 1;
                //获取第一页数据
                getPageData(this.m_QueryType, this.m_Expression_Common, this.s_Expression_Danhao, this.s_Expression_BeginTime, this.s_Expression_EndTime, this.oProjectOnlin.ProjectCode, this.CurrentPageIndex, this.gPageSize);

                // Closed before the success message; finally closes it again.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showMsg("删除成功");
                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName){PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmJianYanReprotList));
            this.toolStrip1 = new ToolStrip();
            this.查看单据ToolStripButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.修改ToolStripButton = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.删除SToolStripButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.查看入库ToolStripButton = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.查看货物ToolStripButton = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.刷新ToolStripButton = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.清空ToolStripButton = new ToolStripDropDownButton();
            this.清空当前工程ToolStripMenuItem = new ToolStripMenuItem();
            this.清空所有工程ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripLabel8 = new ToolStripLabel();
            this.toolStripLabel9 = new ToolStripLabel();
            this.btnDeleteRangeRecord = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.toolStrip2 = new ToolStrip();
            this.首页FToolStripButton = new ToolStripButton();
            this.上页PToolStripButton = new ToolStripButton();
            this.下页NToolStripButton = new ToolStripButton();
            this.尾页LToolStripButton = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.txtPageIndexShow = new ToolStripTextBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.txtPageCount = new ToolStripTextBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.txtGoPage = new ToolStripTextBox();
            this.转到ToolStripButton = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.lbPageInfo = new ToolStripLabel();
            this.toolStrip3 = new ToolStrip();
            this.toolStripLabel4 = new ToolStripLabel();
            this.txtBarcode = new ToolStripTextBox();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripLabel5 = new ToolStripLabel();
            this.toolStripLabel6 = new ToolStripLabel();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolStripLabel7 = new ToolStripLabel();
            this.toolStripTextBox3 = new ToolStripTextBox();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.comboBox1 = new ToolStripComboBox();
            this.btnSearchByName = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.查看单据ToolStripButton,
            this.toolStripSeparator1,
            this.修改ToolStripButton,
            this.toolStripSeparator2,
            this.删除SToolStripButton,
            this.toolStripSeparator3,
            this.查看入库ToolStripButton,
            this.toolStripSeparator4,
            this.查看货物ToolStripButton,
            this.toolStripSeparator5,
            this.刷新ToolStripButton,
            this.toolStripSeparator6,
            this.清空ToolStripButton,
            this.toolStripSeparator7,
            this.toolStripLabel8,
            this.toolStripLabel9,
            this.btnDeleteRangeRecord});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(881, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 查看单据ToolStripButton
            // 
            this.查看单据ToolStripButton.Image = JXC.Properties.Resources.ReportView;
            this.查看单据ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.查看单据ToolStripButton.Name = "查看单据ToolStripButton";
            this.查看单据ToolStripButton.Size = new Size(60, 46);
            this.查看单据ToolStripButton.Text = "查看报告";
            this.查看单据ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.查看单据ToolStripButton.Click += new EventHandler(this.查看单据ToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 49);
            // 
            // 修改ToolStripButton
            // 
            this.修改ToolStripButton.Image = JXC.Properties.Resources.Edit;
            this.修改ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.修改ToolStripButton.Name = "修改ToolStripButton";
            this.修改ToolStripButton.Size = new Size(60, 46);
            this.修改ToolStripButton.Text = "修改";
            this.修改ToolStripButton.TextDirection = ToolStripTextDirection.Horizontal;
            this.修改ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.修改ToolStripButton.Click += new EventHandler(this.修改ToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 49);
            // 
            // 删除SToolStripButton
            // 
            this.删除SToolStripButton.Image = JXC.Properties.Resources.Delete;
            this.删除SToolStripButton.ImageTransparentColor = Color.Magenta;
            this.删除SToolStripButton.Name = "删除SToolStripButton";
            this.删除SToolStripButton.Size = new Size(60, 46);
            this.删除SToolStripButton.Text = "删除";
            this.删除SToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.删除SToolStripButton.Click += new EventHandler(this.删除SToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 49);
            // 
            // 查看入库ToolStripButton
            // 
            this.查看入库ToolStripButton.Image = JXC.Properties.Resources.RukuView;
            this.查看入库ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.查看入库ToolStripButton.Name = "查看入库ToolStripButton";
            this.查看入库ToolStripButton.Size = new Size(60, 46);
            this.查看入库ToolStripButton.Text = "查看入库";
            this.查看入库ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.查看入库ToolStripButton.Click += new EventHandler(this.查看入库ToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 49);
            // 
            // 查看货物ToolStripButton
            // 
            this.查看货物ToolStripButton.Image = JXC.Properties.Resources.GoodsView;
            this.查看货物ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.查看货物ToolStripButton.Name = "查看货物ToolStripButton";
            this.查看货物ToolStripButton.Size = new Size(60, 46);
            this.查看货物ToolStripButton.Text = "查看货物";
            this.查看货物ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.查看货物ToolStripButton.Click += new EventHandler(this.查看货物ToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 49);
            // 
            // 刷新ToolStripButton
            // 
            this.刷新ToolStripButton.Image = JXC.Properties.Resources.Refresh;
            this.刷新ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.刷新ToolStripButton.Name = "刷新ToolStripButton";
            this.刷新ToolStripButton.Size = new Size(36, 46);
            this.刷新ToolStripButton.Text = "刷新";
            this.刷新ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.刷新ToolStripButton.ToolTipText = "刷新";
            this.刷新ToolStripButton.Click += new EventHandler(this.刷新ToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 49);
            // 
            // 清空ToolStripButton
            // 
            this.清空ToolStripButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.清空当前工程ToolStripMenuItem,
            this.清空所有工程ToolStripMenuItem});
            this.清空ToolStripButton.Image = JXC.Properties.Resources.Clear;
            this.清空ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.清空ToolStripButton.Name = "清空ToolStripButton";
            this.清空ToolStripButton.Size = new Size(69, 46);
            this.清空ToolStripButton.Text = "清空";
            this.清空ToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.清空ToolStripButton.Click += new EventHandler(this.清空ToolStripButton_Click);
            // 
            // 清空当前工程ToolStripMenuItem
            // 
            this.清空当前工程ToolStripMenuItem.Image = JXC.Properties.Resources.Delete;
            this.清空当前工程ToolStripMenuItem.Name = "清空当前工程ToolStripMenuItem";
            this.清空当前工程ToolStripMenuItem.Size = new Size(196, 22);
            this.清空当前工程ToolStripMenuItem.Text = "清空当前工程的检验报告";
            this.清空当前工程ToolStripMenuItem.Click += new EventHandler(this.清空当前工程ToolStripMenuItem_Click);
            // 
            // 清空所有工程ToolStripMenuItem
            // 
            this.清空所有工程ToolStripMenuItem.Image = JXC.Properties.Resources.Clear;
            this.清空所有工程ToolStripMenuItem.Name = "清空所有工程ToolStripMenuItem";
            this.清空所有工程ToolStripMenuItem.Size = new Size(196, 22);
            this.清空所有工程ToolStripMenuItem.Text = "清空所有工程的检验报告";
            this.清空所有工程ToolStripMenuItem.Click += new EventHandler(this.清空所有工程ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 49);
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new Size(72, 46);
            this.toolStripLabel8.Text = "删除日期从：";
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new Size(20, 46);
            this.toolStripLabel9.Text = "至";
            // 
            // btnDeleteRangeRecord
            // 
            this.btnDeleteRangeRecord.Image = JXC.Properties.Resources.Delete;
            this.btnDeleteRangeRecord.ImageTransparentColor = Color.Magenta;
            this.btnDeleteRangeRecord.Name = "btnDeleteRangeRecord";
            this.btnDeleteRangeRecord.Size = new Size(60, 46);
            this.btnDeleteRangeRecord.Text = "删除";
            this.btnDeleteRangeRecord.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDeleteRangeRecord.Click += new EventHandler(this.btnDeleteRangeRecord_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(881, 490);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "检验报告列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(875, 470);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseDoubleClick += new MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.首页FToolStripButton,
            this.上页PToolStripButton,
            this.下页NToolStripButton,
            this.尾页LToolStripButton,
            this.toolStripSeparator8,
            this.toolStripLabel1,
            this.txtPageIndexShow,
            this.toolStripLabel2,
            this.txtPageCount,
            this.toolStripLabel3,
            this.txtGoPage,
            this.转到ToolStripButton,
            this.toolStripSeparator9,
            this.lbPageInfo});
            this.toolStrip2.Location = new Point(0, 571);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(881, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // 首页FToolStripButton
            // 
            this.首页FToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.首页FToolStripButton.Image = ((Image)(resources.GetObject("首页FToolStripButton.Image")));
            this.首页FToolStripButton.ImageTransparentColor = Color.Magenta;
            this.首页FToolStripButton.Name = "首页FToolStripButton";
            this.首页FToolStripButton.Size = new Size(48, 22);
            this.首页FToolStripButton.Text = "首页";
            this.首页FToolStripButton.Click += new EventHandler(this.首页FToolStripButton_Click);
            // 
            // 上页PToolStripButton
            // 
            this.上页PToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.上页PToolStripButton.Image = ((Image)(resources.GetObject("上页PToolStripButton.Image")));
            this.上页PToolStripButton.ImageTransparentColor = Color.Magenta;
            this.上页PToolStripButton.Name = "上页PToolStripButton";
            this.上页PToolStripButton.Size = new Size(48, 22);
            this.上页PToolStripButton.Text = "上一页";
            this.上页PToolStripButton.Click += new EventHandler(this.上页PToolStripButton_Click);
            // 
            // 下页NToolStripButton
            // 
            this.下页NToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.下页NToolStripButton.Image = ((Image)(resources.GetObject("下页NToolStripButton.Image")));
            this.下页NToolStripButton.ImageTransparentColor = Color.Magenta;
            this.下页NToolStripButton.Name = "下页NToolStripButton";
            this.下页NToolStripButton.Size = new Size(48, 22);
            this.下页NToolStripButton.Text = "下一页";
            this.下页NToolStripButton.Click += new EventHandler(this.下页NToolStripButton_Click);
            // 
            // 尾页LToolStripButton
            // 
            this.尾页LToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.尾页LToolStripButton.Image = ((Image)(resources.GetObject("尾页LToolStripButton.Image")));
            this.尾页LToolStripButton.ImageTransparentColor = Color.Magenta;
            this.尾页LToolStripButton.Name = "尾页LToolStripButton";
            this.尾页LToolStripButton.Size = new Size(60, 22);
            this.尾页LToolStripButton.Text = "最后一页";
            this.尾页LToolStripButton.Click += new EventHandler(this.尾页LToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(44, 22);
            this.toolStripLabel1.Text = "当前页";
            // 
            // txtPageIndexShow
            // 
            this.txtPageIndexShow.BackColor = Color.White;
            this.txtPageIndexShow.Font = new Font("宋体", 9F);
            this.txtPageIndexShow.Name = "txtPageIndexShow";
            this.txtPageIndexShow.ReadOnly = true;
            this.txtPageIndexShow.Size = new Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(13, 22);
            this.toolStripLabel2.Text = "/";
            // 
            // txtPageCount
            // 
            this.txtPageCount.BackColor = Color.White;
            this.txtPageCount.Font = new Font("宋体", 9F);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(20, 22);
            this.toolStripLabel3.Text = "页";
            // 
            // txtGoPage
            // 
            this.txtGoPage.Font = new Font("宋体", 9F);
            this.txtGoPage.Name = "txtGoPage";
            this.txtGoPage.Size = new Size(100, 25);
            // 
            // 转到ToolStripButton
            // 
            this.转到ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.转到ToolStripButton.Image = ((Image)(resources.GetObject("转到ToolStripButton.Image")));
            this.转到ToolStripButton.ImageTransparentColor = Color.Magenta;
            this.转到ToolStripButton.Name = "转到ToolStripButton";
            this.转到ToolStripButton.Size = new Size(36, 22);
            this.转到ToolStripButton.Text = "转到";
            this.转到ToolStripButton.Click += new EventHandler(this.转到ToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // lbPageInfo
            // 
            this.lbPageInfo.Name = "lbPageInfo";
            this.lbPageInfo.Size = new Size(0, 22);
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new Size(25, 25);
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel4,
            this.txtBarcode,
            this.toolStripSeparator10,
            this.toolStripLabel5,
            this.toolStripLabel6,
            this.toolStripSeparator11,
            this.toolStripLabel7,
            this.toolStripTextBox3,
            this.toolStripSeparator12,
            this.comboBox1,
            this.btnSearchByName});
            this.toolStrip3.Location = new Point(0, 49);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new Size(881, 32);
            this.toolStrip3.TabIndex = 11;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(68, 29);
            this.toolStripLabel4.Text = "货物条码：";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Font = new Font("微软雅黑", 9F);
            this.txtBarcode.MaxLength = 32;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new Size(100, 32);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 32);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(80, 29);
            this.toolStripLabel5.Text = "检验日期从：";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(20, 29);
            this.toolStripLabel6.Text = "至";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 32);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new Size(68, 29);
            this.toolStripLabel7.Text = "货物编码：";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Font = new Font("微软雅黑", 9F);
            this.toolStripTextBox3.MaxLength = 20;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new Size(100, 32);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 32);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "按条码查询",
            "按日期查询",
            "按编码查询"});
            this.comboBox1.MaxLength = 32;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 32);
            // 
            // btnSearchByName
            // 
            this.btnSearchByName.Image = JXC.Properties.Resources.Search;
            this.btnSearchByName.ImageTransparentColor = Color.Magenta;
            this.btnSearchByName.Name = "btnSearchByName";
            this.btnSearchByName.Size = new Size(85, 29);
            this.btnSearchByName.Text = "查询";
            this.btnSearchByName.ToolTipText = "查询数据";
            this.btnSearchByName.Click += new EventHandler(this.btnSearchByName_Click);
            // 
            // frmJianYanReprotList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(881, 596);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmJianYanReprotList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "检验报备清单";
            this.FormClosing += new FormClosingEventHandler(this.frmJianYanReprotList_FormClosing);
            this.Load += new EventHandler(this.frmSaleRukuList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
