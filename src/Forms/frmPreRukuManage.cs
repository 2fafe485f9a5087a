/*
 * Runs a paged list of pre-stock-in or pre-delivery documents for one project, with a lower grid
 * that shows the goods lines of the current document row. A query normally takes two steps:
 * getDataCount_SerachResult stores the total in thismyintsearchCount, then setDataInfo works out
 * the page count, clamps the requested page, binds that page and fills the detail grid from column
 * 0 of the current row. The filter in force (type, status mark, search kind, name, code and date
 * range) lives in form fields. Paging and the reload after each edit, delete, review, copy or
 * conversion replay the last refresh or search. Most row actions look the document up again by
 * code, act only when its status mark allows, and wrap database writes in TDBTransation.
 * SetUserInfo, SetProjectInfo and SetInfo must be called before the form loads, because the Load
 * handler reads all three.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using ZenraTor;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmPreRukuManage : Form
    {
        /// <summary>
        /// Stores the logged-in user. Its username goes into logs and update fields, its usertype
        /// decides whether Add may open an entry tab, and its real name becomes the handler of
        /// copied documents.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            thismyustrUser = user;
        }
        /// <summary>
        /// Stores the project whose ProjectCode is passed as the first filter argument of every
        /// query and tags every log entry. It must be set before Load runs the first query.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            thismytproject = _tp;
        }
        /// <summary>
        /// Sets the flag that Load reads once to disable the editing buttons and menu items.
        /// Setting it after Load has run leaves the buttons as they are.
        /// </summary>
        public void SetInfo(bool _isForRuku)
        {
            thismyboolIsSetForRuku = _isForRuku;
        }
        /// <summary>
        /// 检索类型选择，true为预入库，false为预送货
        /// </summary>
        Boolean thismyboolOnlyNothiddenData = true;
        /// <summary>
        /// 是否是预入库管理，true为是，false为预送货管理
        /// </summary>
        Boolean thismyboolisForRuku = true;
        /// <summary>
        /// 当前登录用户
        /// </summary>
        TUser thismyustrUser = new TUser();
        /// <summary>
        /// 当前工程
        /// </summary>
        TProject thismytproject = new TProject();
        /// <summary>
        /// 外部设置的标志，为true时禁用单据操作按钮
        /// </summary>
        Boolean thismyboolIsSetForRuku = false;
        /// <summary>
        /// 配置文件操作类
        /// </summary>
        TConfigFile thismytcf = TConfigFile.Instance;
        /// <summary>
        /// 当前每页行数
        /// </summary>
        int thismyintpageSize;
        /// <summary>
        /// 总页数
        /// </summary>
        int thismyintpageCount;
        /// <summary>
        /// 当前页码
        /// </summary>
        int thismyintpageIndex = 1;
        /// <summary>
        /// 本次查询总共多少行
        /// </summary>
        int thismyintsearchCount = -1;
        /// <summary>
        /// 入库管理查询条件，已入库，未入库
        /// </summary>
        string thismystrsRuku = "";
        /// <summary>
        /// Start of the date filter as yyyy-MM-dd text, taken from the first date picker by a date
        /// search. It stays empty until the first date search and is then replayed by paging and by
        /// every reload, whatever the search type.
        /// </summary>
        string thismystrsDate = "";
        /// <summary>
        /// End of the date range, read from the second date picker. Like the start date, it keeps
        /// its value after switching to another search kind.
        /// </summary>
        string thismystrsDate2 = "";
        /// <summary>
        /// Trimmed name text of the last name search. It keeps its value when another search kind
        /// is chosen and is still passed to every later query along with the other three filter
        /// strings.
        /// </summary>
        string thismystrinputText = "";
        /// <summary>
        /// Trimmed document code text of the last code search. Like the name text, it persists
        /// across searches and is passed to every query.
        /// </summary>
        string thismystrinputText2 = "";
        /// <summary>
        /// 查询类型
        /// </summary>
        TSearchDataType thismydataSearchType;

        public frmPreRukuManage()
        {
            // The designer must build the strips before the date pickers and renderers below can
            // be attached to them.
            InitializeComponent();
            // Adds the two date pickers to the search strip at positions 4 and 6, beside the
            // "from" and "to" labels. The date search later casts Items[4] and Items[6] to hosted
            // ColorDateTimePicker controls, so these positions and the designer's item order must
            // stay in step.
            TFormUtil.AddDateTimePickertoToolstrip(toolStripSearch, 4, thismytcf, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStripSearch, 6, thismytcf, 0);
            // Each of the three strips gets a color renderer built from the shared config
            // instance.
            toolStripMain.Renderer = new ToolStripColorRenderer(toolStripMain, thismytcf);
            toolStripSearch.Renderer = new ToolStripColorRenderer(toolStripSearch, thismytcf);
            toolStripPage.Renderer = new ToolStripColorRenderer(toolStripPage, thismytcf);
        }
        /// <summary>
        /// 主DataGridView新建
        /// </summary>
        private void DataGridViewNew()
        {
            // Builds an empty table that carries only the main grid's header column names. An
            // empty result then still shows the columns instead of the previous page's rows.
            DataTable dt = new DataTable();
            dt.Columns.Add(TCustomerTable.CodeXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.DateXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.CustomerNameXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.UserXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.CreateUserXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.PlanCodeXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.PlanNameXiaoshoudan, typeof(string));
            dt.Columns.Add(TCustomerTable.EmployeeNameXiaoshoudan, typeof(string));
            // Binding this table also runs the main grid's DataBindingComplete width rule, this
            // time on headers only.
            this.dataGridViewMain.DataSource = dt;
        }
        /// <summary>
        /// 从DataGridView新建
        /// </summary>
        private void DataGridView1New()
        {
            // Builds the same kind of empty table for the detail grid: supplier, goods and
            // quantity header columns, used when no document is current.
            DataTable dt = new DataTable();
            dt.Columns.Add(TSupplyTable.NameGongyingshang, typeof(string));
            dt.Columns.Add(TGoodTable.JFYearGood, typeof(string));
            dt.Columns.Add(TGoodTable.JFMonthGood, typeof(string));
            dt.Columns.Add(TSpGoodTable.NameRukuSp, typeof(string));
            dt.Columns.Add(TSpGoodTable.GuigeRukuSp, typeof(string));
            dt.Columns.Add(TSpGoodTable.CaizhiRukuSp, typeof(string));
            dt.Columns.Add(TSpGoodTable.DanweiRukuSp, typeof(string));
            dt.Columns.Add(TSpGoodTable.BuyPriceRukuSp, typeof(string));
            dt.Columns.Add(TCustomerTable.DateXiaoshoudan, typeof(string));
            dt.Columns.Add(TSpGoodTable.NumSrcRukuSp, typeof(string));
            this.dataGridViewDetail.DataSource = dt;
        }
        /// <summary>
        /// 显示分页后的数据信息
        /// </summary>
        /// <param name="_isForRuku"></param>
        /// <param name="_whereString1"></param>
        /// <param name="_select"></param>
        /// <param name="_type"></param>
        /// <param name="_strinput"></param>
        /// <param name="_strintput2"></param>
        /// <param name="_strDate"></param>
        /// <param name="_strDate2"></param>
        /// <param name="_pageIndex"></param>
        /// <param name="_pageSize"></param>
        private void setDataInfo(bool _isForRuku, string _whereString1, string _select, TSearchDataType _type, string _strinput, string _strintput2, string _strDate, string _strDate2, int _pageIndex, int _pageSize)
        {
            try
            {
                // thismyintsearchCount must already hold the total for the same filter. Callers
                // set it through getDataCount_SerachResult first; the edit path reuses the total
                // from the previous query. With no rows the index drops to 0 here, but the clamp
                // below leaves thismyintpageIndex at 1 or more. The text boxes show 0 / 0 instead.
                if (thismyintsearchCount <= 0)
                {
                    thismyintpageIndex = 0;
                }
                // Ceiling division. thismyintpageSize comes from config and must be positive, or
                // this line throws DivideByZeroException. Example with 45 rows at 20 per page: 45
                // / 20 = 2, the remainder 5 adds a page, so thismyintpageCount becomes 3.
                thismyintpageCount = thismyintsearchCount / thismyintpageSize;
                this.toolStripLabelCount.Text = "共 " + thismyintsearchCount.ToString() + " 条";
                if (thismyintsearchCount % thismyintpageSize > 0)
                {
                    thismyintpageCount++;
                }
                // A requested page inside 1..pageCount is used as is. Otherwise the request steps
                // back one page, which covers a delete that emptied the last page. Example: 41
                // rows at 20 per page leave one row alone on page 3; deleting it gives 40 rows and
                // 2 pages, so a request for page 3 becomes page 2. A request of 0 or less ends on
                // page 1.
                if (_pageIndex > 0 && _pageIndex <= thismyintpageCount)
                {
                    thismyintpageIndex = _pageIndex;
                }
                else
                {
                    _pageIndex--;
                    if (_pageIndex > 0)
                    {
                        thismyintpageIndex = _pageIndex;
                    }
                    else
                    {
                        thismyintpageIndex = 1;
                    }
                }
                //只有为0的时候才设置，否则停留在原处。
                if (thismyintsearchCount > 0)
                {
                    // The current and total page boxes are what the delete, edit, review, copy and
                    // jump handlers read back, so they must match the page that was loaded.
                    this.toolStripTextBoxCurrentPage.Text = thismyintpageIndex.ToString();
                    this.toolStripTextBoxPageCount.Text = thismyintpageCount.ToString();
                }
                else
                {
                    // An empty result shows 0 / 0. The jump handler refuses to run on a page count
                    // of 0, and the reload paths turn a current page of 0 into page 1.
                    this.toolStripTextBoxCurrentPage.Text = "0";
                    this.toolStripTextBoxPageCount.Text = "0";
                }
                //给最大和最小赋值
                if (thismyintsearchCount <= 0)
                {
                    // With no rows, both grids get empty schemas and the data layer is not asked
                    // for a page at all.
                    DataGridViewNew();
                    DataGridView1New();
                }
                else
                {
                    // Fetches only the clamped page. thismyintpageIndex is used here, not
                    // _pageIndex, so an out-of-range request loads the adjusted page.
                    DataTable dt = TPreRukuManage.GetPreRukuPageData(_isForRuku, _whereString1, _select, _type, _strinput, _strintput2, _strDate, _strDate2, thismyintpageIndex, _pageSize);
                    this.dataGridViewMain.DataSource = dt;
                    if (this.dataGridViewMain.Rows.Count > 0)
                    {
                        // Column 0 of the main grid holds the document code. The goods lines of
                        // the row that is current after binding are loaded into the detail grid
                        // right away.
                        string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        DataGridView1Fill(code);
                    }
                    else
                    {
                        DataGridView1New();
                    }
                }
                return;
            }
            catch (Exception e)
            {
                // The exception goes back to the calling handler, which closes the loading screen,
                // shows the message and writes the error log.
                throw e;
            }
        }
        /// <summary>
        /// 显示本次查询记录总条数
        /// </summary>
        /// <param name="_isForRuku"></param>
        /// <param name="_whereString1"></param>
        /// <param name="_select"></param>
        /// <param name="_type"></param>
        /// <param name="_strinput"></param>
        /// <param name="_strintput2"></param>
        /// <param name="_strDate"></param>
        /// <param name="_strDate2"></param>
        /// <returns></returns>
        private int getDataCount_SerachResult(bool _isForRuku, string _whereString1, string _select, TSearchDataType _type, string _strinput, string _strintput2, string _strDate, string _strDate2)
        {
            try
            {
                // Asks the data layer for the total row count using the same filter arguments that
                // setDataInfo later passes for the page, so the page math matches the rows
                // returned. This call takes no paging arguments.
                return TPreRukuManage.GetPreRukuPageDataRecordCount(_isForRuku, _whereString1, _select, _type, _strinput, _strintput2, _strDate, _strDate2);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 从DataGridView一般赋值
        /// </summary>
        /// <param name="_code"></param>
        private void DataGridView1Fill(string _code)
        {
            try
            {
                // Reads the goods lines of one document by its code, in the display form used by
                // both the detail grid and printing.
                DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(_code);
                // The columns are cleared before rebinding, so the grid builds its columns from
                // this table instead of keeping those of the previous binding, such as the empty
                // schema from DataGridView1New.
                this.dataGridViewDetail.Columns.Clear();
                this.dataGridViewDetail.DataSource = dt;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 界面载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLaidEntryManage_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the saved form settings first, then sets which controls exist and are
                // enabled, then runs the first query. Any failure is shown and written to the
                // error log, and the form stays open with whatever was set up so far.
                TFormUtil.SetFormSetting(this, thismytcf);
                // The file buttons and their separators are visible only on a server installation
                // that supports the file database. The file handlers recheck the same two flags
                // before opening any dialog.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    this.toolStripButtonAddFile.Visible = true;
                    this.toolStripButtonViewFile.Visible = true;
                    this.toolStripSeparator14.Visible = true;
                    this.toolStripSeparator13.Visible = true;
                    this.toolStripButtonViewMatchFile.Visible = true;
                    this.toolStripSeparator8.Visible = true;
                }
                else
                {
                    this.toolStripButtonAddFile.Visible = false;
                    this.toolStripButtonViewFile.Visible = false;
                    this.toolStripSeparator14.Visible = false;
                    this.toolStripSeparator13.Visible = false;
                    this.toolStripButtonViewMatchFile.Visible = false;
                    this.toolStripSeparator8.Visible = false;
                }
                // Whether the detail panel starts hidden comes from the config. The two Detail
                // buttons toggle it afterwards.
                this.splitContainerMain.Panel2Collapsed = thismytcf.isOpen;
                this.toolStripComboBoxStatus.SelectedIndex = 0;
                // The page size is read once here, so changing the config later has no effect on a
                // form that is already open.
                thismyintpageSize = thismytcf.ManagePageSize;
                // Prefixes the program name to the title. The log entry below removes it again, so
                // only the page title is logged.
                this.Text = TConst.ProgramName + this.Text;
                if (thismyboolIsSetForRuku)
                {
                    // With the flag set, adding, editing, deleting, copying, reviewing, printing
                    // and the file actions are disabled, in the toolbar and, where present, in the
                    // context menu. Refresh, search, paging, the detail toggle, column width and
                    // conversion stay enabled.
                    this.toolStripButtonCopy.Enabled = false;
                    this.toolStripButtonEdit.Enabled = false;
                    this.toolStripButtonDelete.Enabled = false;
                    this.toolStripButtonCheck.Enabled = false;
                    this.toolStripButtonPrint.Enabled = false;
                    this.editToolStripMenuItem.Enabled = false;
                    this.deleteToolStripMenuItem.Enabled = false;
                    this.checkToolStripMenuItem.Enabled = false;
                    this.printToolStripMenuItem.Enabled = false;
                    this.toolStripButtonViewMatchFile.Enabled = false;
                    this.toolStripButtonAddFile.Enabled = false;
                    this.toolStripButtonViewFile.Enabled = false;
                    this.toolStripButtonAdd.Enabled = false;
                }
                TFormUtil.FormatDataGridView(this.dataGridViewMain, thismytcf, false);
                TFormUtil.FormatDataGridView(this.dataGridViewDetail, thismytcf, false);
                // Setting the type combo to index 0 raises SelectedIndexChanged, which sets
                // thismyboolOnlyNothiddenData to true before it is copied a few lines below.
                this.toolStripComboBoxSearchType.SelectedIndex = 0;
                this.toolStripComboBoxType.SelectedIndex = 0;
                // The first query ignores the status filter and the search fields: it passes an
                // empty status mark, the Refresh search type and four empty strings.
                thismystrsRuku = "";
                thismyboolisForRuku = thismyboolOnlyNothiddenData;
                thismydataSearchType = TSearchDataType.Refresh;
                // Count first, then page: setDataInfo relies on thismyintsearchCount already
                // holding this total.
                thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, "", "", "", "");
                thismyintpageIndex = 1;
                setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, "", "", "", "", thismyintpageIndex, thismyintpageSize);
                // These settings follow the first bind, so the first page starts with unwrapped
                // headers in Fill mode. Later binds go through the DataBindingComplete handlers
                // instead.
                this.dataGridViewMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dataGridViewDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Writes an "enter page" log entry with the user name, form name and project code,
                // and passes the project's isStartLog flag along.
                TLogHelper.LogInfo(thismyustrUser.username, this.Name, thismytproject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), thismytproject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            TPreRukuManage tsm = new TPreRukuManage();
            try
            {
                // Rebuilds the status mark and the type from the combos and drops any name, code
                // or date search by passing empty strings. The stored name, code and date fields
                // are left as they were, and paging after a refresh passes them along with the
                // Refresh type.
                TLoadingHelper.ShowLoadingScreen();
                // Maps the status combo index to a mark: 1 (not reviewed) gives HasReg, 2
                // (reviewed) gives HasOK, 3 (converted to stock-in) gives HasCreate, and 0 (all)
                // gives an empty mark, which means no status filter. Each search branch repeats
                // the same mapping.
                if (this.toolStripComboBoxStatus.SelectedIndex == 1)
                {
                    thismystrsRuku = TConst.HasReg;
                }
                else if (this.toolStripComboBoxStatus.SelectedIndex == 2)
                {
                    thismystrsRuku = TConst.HasOK;
                }
                else if (this.toolStripComboBoxStatus.SelectedIndex == 3)
                {
                    thismystrsRuku = TConst.HasCreate;
                }
                else
                {
                    thismystrsRuku = "";
                }
                // The type picked in the combo takes effect only here and in search. Until then,
                // paging and row actions keep using the type of the previous query.
                thismyboolisForRuku = thismyboolOnlyNothiddenData;
                thismydataSearchType = TSearchDataType.Refresh;
                thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, "", "", "", "");
                // Starts again from page 1 for the new filter.
                thismyintpageIndex = 1;
                setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, "", "", "", "", thismyintpageIndex, thismyintpageSize);
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box appears, and closed again in
                // finally on the normal path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 主表双击查看明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Needs a current row; a double-click on an empty grid does nothing.
                if (this.dataGridViewMain.Rows.Count > 0 && this.dataGridViewMain.CurrentRow != null)
                {
                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    // Looks the document up again by code and type. A null result means this query
                    // can no longer see it, so the user gets the DataBeHidden message instead of
                    // the detail dialog. Edit, delete, review, convert, print and copy check the
                    // same way.
                    if (TPreRukuManage.GetPreRukuDataByCode(code, thismyboolisForRuku) == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    // Opens the goods detail dialog modally for this document with the DaiJian add
                    // type. The two trailing flags are passed straight through to
                    // frmDanJuGoodsDetail.
                    frmDanJuGoodsDetail tfa = new frmDanJuGoodsDetail();
                    tfa.ShowInTaskbar = false;
                    tfa.SetProjectInfo(thismytproject);
                    tfa.SetUserInfo(thismyustrUser);
                    tfa.SetInfo(TDataAddType.DaiJian, code, true, true);
                    tfa.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        /// <summary>
        /// 主DataGridView鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMain_MouseClick(object sender, MouseEventArgs e)
        {

        }
        //删除
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the current main row; nothing happens when the grid is empty.
                if (this.dataGridViewMain.Rows.Count > 0)
                {
                    TPreRuku tsm = TPreRukuManage.GetPreRukuDataByCode(this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString(), thismyboolisForRuku);
                    if (tsm == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    // Only a document still marked HasReg (not reviewed) can be deleted. Reviewed
                    // or converted documents get a message instead.
                    if (tsm.rTuihuoMark == TConst.HasReg)
                    {
                        if (TMsgBox.showAskTip(TConst.AskDelete) == DialogResult.Yes)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            // The header row and the goods lines are deleted in one transaction.
                            // tp.Delete works from rCode and tsg.DeleteOnlyPreRukuCode from
                            // rgCode, both set to the same code. If either throws, the catch block
                            // rolls back.
                            TDBTransation.BeginTransation();
                            TPreRuku tp = new TPreRuku();
                            TPreRukuGood tsg = new TPreRukuGood();
                            string strCode = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                            tp.rCode = strCode;
                            tsg.rgCode = strCode;
                            // The row index is saved before the reload so the selection can return
                            // to the same position afterwards.
                            int intIndex = this.dataGridViewMain.CurrentRow.Index;//得到当前行的索引号
                            tp.Delete();
                            // The delete is logged inside the transaction, between the header
                            // delete and the line delete.
                            TLogHelper.LogDanJu(thismyustrUser.username, this.Name, thismytproject.ProjectCode, "", tp.rCode, TConst.LogActionNameDelete, thismytproject.isStartLog);
                            tsg.DeleteOnlyPreRukuCode();
                            TDBTransation.CommitTransation();
                            // TJianYanReport.DeleteByCode runs after the commit, outside the
                            // transaction, and uses the same document code.
                            TJianYanReport.DeleteByCode(strCode);

                            int intPageIndex = 1;
                            // The page to reload is read back from the current-page text box; an
                            // empty box or 0 means page 1.
                            if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                            {
                                intPageIndex = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                            }
                            // Recounts first because the delete changed the total, then reloads
                            // the same page with the replayed filter. setDataInfo already steps
                            // back one page when the current page no longer exists.
                            thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                            setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intPageIndex, thismyintpageSize);
                            //删除对当前页没有影响则停留在原处
                            if (this.dataGridViewMain.Rows.Count == 0 && intPageIndex > 1)
                            {
                                // If the reload still came back empty on a page past the first,
                                // this steps back one more page, recounts and reloads.
                                intPageIndex--;
                                thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                                setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intPageIndex, thismyintpageSize);
                            }
                            //设置停留在原处
                            if (this.dataGridViewMain.Rows.Count > 0)
                            {
                                // Restores the selection: the saved index if it still exists on
                                // the reloaded page, otherwise one row up, clamped into range.
                                // Example: deleting row 4 of a five-row page leaves 4 rows, so
                                // index 4 is out of range and row 3, now the last row, is selected
                                // with its goods lines shown.
                                if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                                {
                                    this.dataGridViewMain.Rows[intIndex].Selected = true;
                                    this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                    DataGridView1Fill(code);
                                }
                                else
                                {
                                    intIndex--;
                                    if (intIndex < 0)
                                    {
                                        intIndex = 0;
                                    }
                                    if (intIndex >= this.dataGridViewMain.Rows.Count)
                                    {
                                        intIndex = this.dataGridViewMain.Rows.Count - 1;
                                    }
                                    this.dataGridViewMain.Rows[intIndex].Selected = true;
                                    this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                    DataGridView1Fill(code);
                                }
                            }
                            // Resets the status combo only on screen. No handler is attached to
                            // it, so the stored status mark stays in force until the next refresh
                            // or search.
                            this.toolStripComboBoxStatus.SelectedIndex = 0;
                            TLoadingHelper.CloseForm();
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只能删除未审核的单据！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls back the open transaction, closes the loading screen, shows
                // the message and writes the error log.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 主表按键，F5刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 on the main grid runs the same refresh as the toolbar button and the context menu
            // item.
            if (e.KeyCode == Keys.F5)
            {
                toolStripButtonRefresh_Click(sender, e);
            }
        }
        /// <summary>
        /// 主表绑定完成后调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes every column to its content, adds up the widths and compares the total with
            // the grid width. If the content is wider, DisplayedCells keeps each column at content
            // width; otherwise Fill stretches the columns across the grid. Example: three columns
            // of 300 pixels total 900, which in an 800-pixel grid selects DisplayedCells.
            int intWidth = 0;
            for (int i = 0; i < this.dataGridViewMain.Columns.Count; i++)
            {
                this.dataGridViewMain.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                intWidth += this.dataGridViewMain.Columns[i].Width;
            }
            this.dataGridViewMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            if (intWidth > this.dataGridViewMain.Size.Width)
            {
                this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// 明细表绑定完成后调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Applies the same width rule as the main grid to the goods lines after each bind.
            int intWidth = 0;
            for (int i = 0; i < this.dataGridViewDetail.Columns.Count; i++)
            {
                this.dataGridViewDetail.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                intWidth += this.dataGridViewDetail.Columns[i].Width;
            }
            this.dataGridViewDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            if (intWidth > this.dataGridViewDetail.Size.Width)
            {
                this.dataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridViewDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks the search kind from the combo: 0 by name, 1 by date range, anything else
                // by document code. Each branch stores its input in the form fields, rebuilds the
                // status mark and type, recounts and loads page 1, so later paging and reloads
                // repeat this search.
                if (this.toolStripComboBoxSearchType.SelectedIndex == 0)
                {
                    thismystrinputText = this.toolStripTextBoxName.Text.Trim();
                    // An empty name, or one that TString.isSpecialFlag rejects, stops the search
                    // with a message before the loading screen appears. The trimmed text is
                    // already stored in thismystrinputText by that point.
                    if (thismystrinputText == "")
                    {
                        TMsgBox.showMsg("请输入检索名称！");
                    }
                    else if (TString.isSpecialFlag(thismystrinputText))
                    {
                        TMsgBox.showMsg("检索内容不能包含特殊字符！");
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        if (this.toolStripComboBoxStatus.SelectedIndex == 1)
                        {
                            thismystrsRuku = TConst.HasReg;
                        }
                        else if (this.toolStripComboBoxStatus.SelectedIndex == 2)
                        {
                            thismystrsRuku = TConst.HasOK;
                        }
                        else if (this.toolStripComboBoxStatus.SelectedIndex == 3)
                        {
                            thismystrsRuku = TConst.HasCreate;
                        }
                        else
                        {
                            thismystrsRuku = "";
                        }
                        thismyboolisForRuku = thismyboolOnlyNothiddenData;
                        // SearchName tells the data layer which of the stored strings to search
                        // on; the date and code fields from earlier searches are passed along
                        // unchanged.
                        thismydataSearchType = TSearchDataType.SearchName;
                        thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                        thismyintpageIndex = 1;
                        setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                    }
                }
                else if (this.toolStripComboBoxSearchType.SelectedIndex == 1)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Reads the two hosted date pickers that the constructor added at items 4 and
                    // 6. The cast throws InvalidCastException if those positions hold anything
                    // else.
                    ColorDateTimePicker dtp = (ColorDateTimePicker)((ToolStripControlHost)this.toolStripSearch.Items[4]).Control;
                    // Only the date part reaches the query, as yyyy-MM-dd text.
                    thismystrsDate = dtp.Value.ToString("yyyy-MM-dd");
                    dtp = (ColorDateTimePicker)((ToolStripControlHost)this.toolStripSearch.Items[6]).Control;
                    thismystrsDate2 = dtp.Value.ToString("yyyy-MM-dd");
                    if (this.toolStripComboBoxStatus.SelectedIndex == 1)
                    {
                        thismystrsRuku = TConst.HasReg;
                    }
                    else if (this.toolStripComboBoxStatus.SelectedIndex == 2)
                    {
                        thismystrsRuku = TConst.HasOK;
                    }
                    else if (this.toolStripComboBoxStatus.SelectedIndex == 3)
                    {
                        thismystrsRuku = TConst.HasCreate;
                    }
                    else
                    {
                        thismystrsRuku = "";
                    }
                    thismyboolisForRuku = thismyboolOnlyNothiddenData;
                    // A date search needs no typed input; it always runs with whatever the two
                    // pickers show.
                    thismydataSearchType = TSearchDataType.SearchDateInterval;
                    thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                    thismyintpageIndex = 1;
                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                }
                else
                {
                    // Code search only requires non-empty trimmed text, which is stored in
                    // thismystrinputText2.
                    thismystrinputText2 = this.toolStripTextBoxCode.Text.Trim();
                    if (thismystrinputText2 == "")
                    {
                        TMsgBox.showMsg("请输入单号！");
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        if (this.toolStripComboBoxStatus.SelectedIndex == 1)
                        {
                            thismystrsRuku = TConst.HasReg;
                        }
                        else if (this.toolStripComboBoxStatus.SelectedIndex == 2)
                        {
                            thismystrsRuku = TConst.HasOK;
                        }
                        else if (this.toolStripComboBoxStatus.SelectedIndex == 3)
                        {
                            thismystrsRuku = TConst.HasCreate;
                        }
                        else
                        {
                            thismystrsRuku = "";
                        }
                        thismyboolisForRuku = thismyboolOnlyNothiddenData;
                        thismydataSearchType = TSearchDataType.SearchDanhao;
                        thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                        thismyintpageIndex = 1;
                        setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //编辑
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewMain.Rows.Count > 0)
                {
                    TPreRuku tsm = TPreRukuManage.GetPreRukuDataByCode(this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString(), thismyboolisForRuku);
                    if (tsm == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    // Only unreviewed (HasReg) documents open for editing; any other mark gets a
                    // message.
                    if (tsm.rTuihuoMark == TConst.HasReg)
                    {
                        // The edit form gets a new TPreRuku that carries only the code, with false
                        // as the second SetInfo argument. Add passes a blank TPreRuku with true.
                        TPreRuku tpEdit = new TPreRuku();
                        tpEdit.rCode = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        // The type of the last refresh or search picks the form: frmPreRuku for
                        // pre-stock-in, frmPreSRuku for pre-delivery. Both branches then reload
                        // the same way.
                        if (thismyboolisForRuku)
                        {
                            frmPreRuku ts = new frmPreRuku();
                            ts.SetUserInfo(thismyustrUser);
                            ts.SetProjectInfo(thismytproject);
                            ts.SetInfo(tpEdit, false);
                            ts.ShowInTaskbar = false;
                            // The list reloads only when the dialog returns OK; cancelling leaves
                            // the grid as it was.
                            if (ts.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                //设置停留在原处
                                int intIndex = this.dataGridViewMain.CurrentRow.Index;
                                // The current page is read back from the text box, as in delete;
                                // an empty box or 0 means page 1.
                                int intSetPosition = 1;
                                if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                                {
                                    intSetPosition = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                                }
                                // Reloads the current page with the stored total. A recount
                                // happens only if the page comes back empty.
                                setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                if (this.dataGridViewMain.Rows.Count == 0 && intSetPosition > 1)
                                {
                                    // If the page came back empty and was past the first, this
                                    // steps back one page, recounts and reloads.
                                    intSetPosition--;
                                    thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                }
                                if (this.dataGridViewMain.Rows.Count > 0)
                                {
                                    // Restores the selection as in delete: the same index if it is
                                    // still present, otherwise one row up, clamped into range.
                                    if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                                    {
                                        this.dataGridViewMain.Rows[intIndex].Selected = true;
                                        this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                        string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                        DataGridView1Fill(code);
                                    }
                                    else
                                    {
                                        intIndex--;
                                        if (intIndex < 0)
                                        {
                                            intIndex = 0;
                                        }
                                        if (intIndex >= this.dataGridViewMain.Rows.Count)
                                        {
                                            intIndex = this.dataGridViewMain.Rows.Count - 1;
                                        }
                                        this.dataGridViewMain.Rows[intIndex].Selected = true;
                                        this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                        string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                        DataGridView1Fill(code);
                                    }
                                }
                                // Resets the status combo only on screen, as in delete; the stored
                                // status mark is unchanged.
                                this.toolStripComboBoxStatus.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // Pre-delivery documents are edited in frmPreSRuku; the reload after
                            // OK is the same as above.
                            frmPreSRuku ts = new frmPreSRuku();
                            ts.SetUserInfo(thismyustrUser);
                            ts.SetProjectInfo(thismytproject);
                            ts.SetInfo(tpEdit, false);
                            ts.ShowInTaskbar = false;
                            if (ts.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                //设置停留在原处
                                int intIndex = this.dataGridViewMain.CurrentRow.Index;
                                int intSetPosition = 1;
                                if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                                {
                                    intSetPosition = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                                }
                                setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                if (this.dataGridViewMain.Rows.Count == 0 && intSetPosition > 1)
                                {
                                    intSetPosition--;
                                    thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                }
                                if (this.dataGridViewMain.Rows.Count > 0)
                                {
                                    if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                                    {
                                        this.dataGridViewMain.Rows[intIndex].Selected = true;
                                        this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                        string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                        DataGridView1Fill(code);
                                    }
                                    else
                                    {
                                        intIndex--;
                                        if (intIndex < 0)
                                        {
                                            intIndex = 0;
                                        }
                                        if (intIndex >= this.dataGridViewMain.Rows.Count)
                                        {
                                            intIndex = this.dataGridViewMain.Rows.Count - 1;
                                        }
                                        this.dataGridViewMain.Rows[intIndex].Selected = true;
                                        this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                        string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                        DataGridView1Fill(code);
                                    }
                                }
                                this.toolStripComboBoxStatus.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只能修改未审核的单据！");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //首页
        private void toolStripButtonFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // First page: needs rows and a current page other than 1. A page index of 0 also
                // counts as having no page.
                if (thismyintsearchCount > 0 && (thismyintpageIndex != 1 && thismyintpageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    thismyintpageIndex = 1;
                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //下一页
        private void toolStripButtonNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Next page: needs rows and a current page below the last. Example with 3 pages
                // while on page 2: the index becomes 3, and the clamp below would hold it at 3 if
                // it ever went past.
                if (thismyintsearchCount > 0 && (thismyintpageIndex != thismyintpageCount && thismyintpageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    thismyintpageIndex++;
                    if (thismyintpageIndex > thismyintpageCount)
                    {
                        thismyintpageIndex = thismyintpageCount;
                    }
                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //上一页
        private void toolStripButtonPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // Previous page mirrors Next: it is skipped on page 1 and clamped so it never goes
                // below 1.
                if (thismyintsearchCount > 0 && (thismyintpageIndex != 1 && thismyintpageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    thismyintpageIndex--;
                    if (thismyintpageIndex < 1)
                    {
                        thismyintpageIndex = 1;
                    }
                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //末页
        private void toolStripButtonLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Last page jumps straight to thismyintpageCount as computed by the most recent
                // setDataInfo call. The total is not recounted here.
                if (thismyintsearchCount > 0 && (thismyintpageIndex != thismyintpageCount && thismyintpageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    thismyintpageIndex = thismyintpageCount;
                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        private void dataGridViewDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// 审核/取消审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Review toggles the status mark between HasReg and HasOK. A document in any other
                // state, such as HasCreate after conversion, gets a message and is left alone.
                if (dataGridViewMain.Rows.Count > 0)
                {
                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    TPreRuku tsm = TPreRukuManage.GetPreRukuDataByCode(code, thismyboolisForRuku);
                    if (tsm == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    // The mark read here decides the direction: review when it is HasReg, cancel
                    // review when it is HasOK.
                    string okMark = tsm.rTuihuoMark;
                    if (okMark == TConst.HasReg)
                    {
                        if (TMsgBox.showAskTip("单据【" + code + "】确定审核吗？") == DialogResult.Yes)
                        {
                            // The status change runs in a transaction. It is committed only when
                            // UpdateStatus reports at least one affected row, and rolled back
                            // otherwise.
                            TDBTransation.BeginTransation();
                            TPreRuku tsk = new TPreRuku();
                            tsk.rCode = code;
                            // Fills in the new mark, the reviewing user and the current timestamp
                            // on a fresh TPreRuku keyed by rCode.
                            tsk.rTuihuoMark = TConst.HasOK;
                            tsk.rUpdateUser = thismyustrUser.username;
                            tsk.rUpdateDate = TDate.getNowDateTime();
                            int result = tsk.UpdateStatus();
                            if (result > 0)
                            {
                                // Logged under the review action before the commit.
                                TLogHelper.LogDanJu(thismyustrUser.username, this.Name, thismytproject.ProjectCode, "", tsm.rCode, TConst.LogActionNameHeGe, thismytproject.isStartLog);
                                TDBTransation.CommitTransation();
                                TLoadingHelper.ShowLoadingScreen();
                                //设置停留在原处
                                int intIndex = this.dataGridViewMain.CurrentRow.Index;
                                int intSetPosition = 1;
                                if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                                {
                                    intSetPosition = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                                }
                                // Reloads the current page with the stored total. With a status
                                // filter active, the reviewed document can drop out of it.
                                // Example: filtering on not reviewed, page 2 held one row; after
                                // review the page is empty, so it is recounted and page 1 is
                                // loaded.
                                setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                if (this.dataGridViewMain.Rows.Count == 0)
                                {
                                    if (intSetPosition > 1)
                                    {
                                        intSetPosition--;
                                    }
                                    thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                }
                                if (this.dataGridViewMain.Rows.Count > 0)
                                {
                                    // Restores the selection as in delete.
                                    if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                                    {
                                        this.dataGridViewMain.Rows[intIndex].Selected = true;
                                        this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                        code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                        DataGridView1Fill(code);
                                    }
                                    else
                                    {
                                        intIndex--;
                                        if (intIndex < 0)
                                        {
                                            intIndex = 0;
                                        }
                                        if (intIndex >= this.dataGridViewMain.Rows.Count)
                                        {
                                            intIndex = this.dataGridViewMain.Rows.Count - 1;
                                        }
                                        this.dataGridViewMain.Rows[intIndex].Selected = true;
                                        this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                        code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                        DataGridView1Fill(code);
                                    }
                                }
                            }
                            else
                            {
                                TDBTransation.RollBackTransation();
                            }
                        }
                    }
                    else
                    {
                        // Cancelling review sets the mark back to HasReg, using the same
                        // transaction, logging and reload steps.
                        if (okMark == TConst.HasOK)
                        {
                            if (TMsgBox.showAskTip("单据【" + code + "】确定取消审核吗？") == DialogResult.Yes)
                            {
                                TDBTransation.BeginTransation();
                                TPreRuku tsk = new TPreRuku();
                                tsk.rCode = code;
                                tsk.rTuihuoMark = TConst.HasReg;
                                tsk.rUpdateUser = thismyustrUser.username;
                                tsk.rUpdateDate = TDate.getNowDateTime();
                                int result = tsk.UpdateStatus();
                                if (result > 0)
                                {
                                    // Logged under the cancel-review action.
                                    TLogHelper.LogDanJu(thismyustrUser.username, this.Name, thismytproject.ProjectCode, "", tsm.rCode, TConst.LogActionNameCancelHeGe, thismytproject.isStartLog);
                                    TDBTransation.CommitTransation();
                                    TLoadingHelper.ShowLoadingScreen();
                                    //设置停留在原处
                                    int intIndex = this.dataGridViewMain.CurrentRow.Index;
                                    int intSetPosition = 1;
                                    if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                                    {
                                        intSetPosition = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                                    }
                                    setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                    if (this.dataGridViewMain.Rows.Count == 0)
                                    {
                                        if (intSetPosition > 1)
                                        {
                                            intSetPosition--;
                                        }
                                        thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                                        setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                                    }
                                    if (this.dataGridViewMain.Rows.Count > 0)
                                    {
                                        if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                                        {
                                            this.dataGridViewMain.Rows[intIndex].Selected = true;
                                            this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                            code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                            DataGridView1Fill(code);
                                        }
                                        else
                                        {
                                            // This branch clamps differently from the others: an
                                            // index still out of range after stepping up one row
                                            // goes back to row 0, not the last row. Example: saved
                                            // index 7 with 5 rows gives 6, which is out of range,
                                            // so row 0 is selected.
                                            intIndex--;
                                            if (intIndex < 0 || intIndex >= this.dataGridViewMain.Rows.Count)
                                            {
                                                intIndex = 0;
                                            }
                                            this.dataGridViewMain.Rows[intIndex].Selected = true;
                                            this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                            code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                            DataGridView1Fill(code);
                                        }
                                    }
                                }
                                else
                                {
                                    TDBTransation.RollBackTransation();
                                }
                            }
                        }
                        else
                        {
                            TMsgBox.showMsg("此单据状态不能审核或取消审核！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        //转入库单
        private void toolStripButtonCreateRuku_Click(object sender, EventArgs e)
        {
            // Conversion needs a reviewed document. HasReg asks the user to review it first;
            // HasCreate reports that it was already converted and must be changed in stock-in
            // management. Any other mark, such as HasOK, opens the conversion dialog.
            if (this.dataGridViewMain.Rows.Count > 0)
            {
                try
                {
                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    string date = "";
                    string markPiao = "";
                    TPreRuku tsm = TPreRukuManage.GetPreRukuDataByCode(code, thismyboolisForRuku);
                    if (tsm == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    markPiao = tsm.rTuihuoMark;
                    // The document date is handed to the conversion dialog along with the code,
                    // the mark and the type.
                    date = tsm.rDate;
                    if (markPiao == TConst.HasReg)
                    {
                        TMsgBox.showMsg("此单据未审核，请先审核！");
                        return;
                    }
                    if (markPiao == TConst.HasCreate)
                    {
                        TMsgBox.showMsg("此单据已转入库单，如需修改，请在入库单管理中修改，或者删除入库单。");
                        return;
                    }

                    // frmPreRukuRukuCreate does the conversion itself; this form only reloads when
                    // it returns OK.
                    frmPreRukuRukuCreate qm = new frmPreRukuRukuCreate();
                    qm.SetProjectInfo(thismytproject);
                    qm.SetUserInfo(thismyustrUser);
                    qm.setInfo(code, date, markPiao, thismyboolisForRuku);
                    if (qm.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        //设置停留在原处
                        int intIndex = this.dataGridViewMain.CurrentRow.Index;
                        int intSetPosition = 1;
                        if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                        {
                            intSetPosition = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                        }
                        // Reloads with the stored total. A page that comes back empty is
                        // recounted, one page back when it was past the first, and the selection
                        // is then restored as in delete.
                        setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                        if (this.dataGridViewMain.Rows.Count == 0)
                        {
                            if (intSetPosition > 1)
                            {
                                intSetPosition--;
                            }
                            thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                            setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                        }
                        if (this.dataGridViewMain.Rows.Count > 0)
                        {
                            if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                            {
                                this.dataGridViewMain.Rows[intIndex].Selected = true;
                                this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                DataGridView1Fill(code);
                            }
                            else
                            {
                                intIndex--;
                                if (intIndex < 0)
                                {
                                    intIndex = 0;
                                }
                                if (intIndex >= this.dataGridViewMain.Rows.Count)
                                {
                                    intIndex = this.dataGridViewMain.Rows.Count - 1;
                                }
                                this.dataGridViewMain.Rows[intIndex].Selected = true;
                                this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                DataGridView1Fill(code);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tl = new TLog(TConst.LogFileName);
                    tl.PageName = this.Text;
                    tl.Message = ex.Message;
                    tl.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }
        //检索类型切换
        private void toolStripComboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only records the choice. Nothing is queried until refresh or search copies it into
            // thismyboolisForRuku.
            if (this.toolStripComboBoxType.SelectedIndex == 0)
            {
                thismyboolOnlyNothiddenData = true; //预入库
            }
            else
            {
                thismyboolOnlyNothiddenData = false; //预送货
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the current document. The header fields go into a Hashtable keyed by
                // TReportColNames, and the goods lines come from the same query the detail grid
                // uses.
                if (this.dataGridViewMain.Rows.Count > 0)
                {
                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    TPreRuku jkMain = TPreRukuManage.GetPreRukuDataByCode(code, thismyboolisForRuku);
                    if (jkMain == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    string OKMark = jkMain.rTuihuoMark;
                    string repName = "";
                    string odanhao = jkMain.rCode;
                    string supply = jkMain.SupplyName;
                    string date = jkMain.rDate;
                    string peo = jkMain.jingbanren;
                    // The report title and report type follow the type of the last query:
                    // pre-stock-in with TReportType.DaiJian, pre-delivery with DaiJianC.
                    if (thismyboolisForRuku)
                    {
                        repName = "预入库";
                    }
                    else
                    {
                        repName = "预送货";
                    }
                    Hashtable hashEx = new Hashtable();
                    hashEx.Add(TReportColNames.repName, repName);
                    hashEx.Add(TReportColNames.odanhao, odanhao);
                    hashEx.Add(TReportColNames.odate, date);
                    hashEx.Add(TReportColNames.opeople, peo);
                    hashEx.Add(TReportColNames.supply, supply);
                    hashEx.Add(TReportColNames.memo, jkMain.rMemo);
                    DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(jkMain.rCode);
                    frmReport stf = new frmReport();
                    stf.ShowInTaskbar = true;
                    Boolean boolBenWai;
                    // The SmallReport config value is decrypted with TDes and compared with
                    // TConst.Yes to set the flag passed to the report form.
                    if (TDes.DecryptString(thismytcf.SmallReport, "") == TConst.Yes)
                    {
                        boolBenWai = true;
                    }
                    else
                    {
                        boolBenWai = false;
                    }
                    if (thismyboolisForRuku)
                    {
                        stf.setInfo(TReportType.DaiJian, hashEx, dt, boolBenWai, thismytproject, null);
                    }
                    else
                    {
                        stf.setInfo(TReportType.DaiJianC, hashEx, dt, boolBenWai, thismytproject, null);
                    }
                    // The report is shown modeless and in the taskbar, so this form stays usable
                    // while it is open.
                    stf.Show();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        //跳转按钮
        private void toolStripButtonJump_Click(object sender, EventArgs e)
        {
            try
            {
                // A jump needs rows, a target entry, and a page count other than empty or 0; all
                // of these are read back from the text boxes.
                if (thismyintsearchCount > 0 && this.toolStripTextBoxJump.Text.Trim() != "" && this.toolStripTextBoxPageCount.Text.Trim() != "" && this.toolStripTextBoxPageCount.Text.Trim() != "0" && this.toolStripTextBoxCurrentPage.Text != "0")
                {
                    if (TString.isInteger(this.toolStripTextBoxJump.Text.Trim()))
                    {
                        // The target must be an integer from 1 to the shown page count and differ
                        // from the current page text; otherwise the click does nothing. Example:
                        // with 3 pages while on page 1, entering 3 loads page 3, while entering 4
                        // or 1 is ignored.
                        int intJump = int.Parse(this.toolStripTextBoxJump.Text.Trim());
                        if (intJump >= 1 && intJump <= int.Parse(this.toolStripTextBoxPageCount.Text) && this.toolStripTextBoxCurrentPage.Text != this.toolStripTextBoxJump.Text.Trim())
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            thismyintpageIndex = intJump;
                            setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, thismyintpageIndex, thismyintpageSize);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //主表当前单元格变化，显示明细
        private void dataGridViewMain_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the detail grid on the current main row. Each change of current cell
                // reloads that document's goods lines, so moving between cells of one row reloads
                // the same lines. An empty main grid gets the empty detail schema.
                if (this.dataGridViewMain.Rows.Count > 0)
                {
                    if (this.dataGridViewMain.CurrentRow != null)
                    {
                        string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        DataGridView1Fill(code);
                    }
                }
                else
                {
                    DataGridView1New();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        private void frmPreRukuManage_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void dataGridViewMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void frmVoucher_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void toolStripButtonDetail_Click(object sender, EventArgs e)
        {
            // Both Detail buttons share this handler and flip the lower panel; Load sets the
            // starting state from the config.
            if(this.splitContainerMain.Panel2Collapsed)
            {
                this.splitContainerMain.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainerMain.Panel2Collapsed = true;
            }
        }
        /// <summary>
        /// 检索主表行变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMain_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows the 1-based position within the grid, so numbering restarts
                // at 1 on every page: row index 0 shows 1.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        /// <summary>
        /// 明细表行变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Gives the goods lines the same 1-based numbering.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewMain.Rows.Count > 0)
                {
                    // Copies the current document into a new unreviewed one with a fresh code,
                    // goods lines included.
                    string code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    TPreRuku jkMain = TPreRukuManage.GetPreRukuDataByCode(code, thismyboolisForRuku);
                    if (jkMain == null)
                    {
                        TMsgBox.showMsg(TConst.DataBeHidden);
                        return;
                    }
                    // The goods lines come from a separate query used for creation, and the loops
                    // below rely on its column positions. A document with no lines is not copied.
                    DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGVForCreate(code);
                    if (dt.Rows.Count == 0)
                    {
                        TMsgBox.showMsg("无明细，不能生成入库单!");
                        return;
                    }
                    if (TMsgBox.showAskTip(TConst.AskCreateRuKu) == DialogResult.Yes)
                    {
                        // Every numeric goods cell is parsed once before the transaction opens, so
                        // a bad cell stops the copy before anything is written.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            decimal.Parse(dt.Rows[i][9].ToString());
                            decimal.Parse(dt.Rows[i][7].ToString());
                            decimal.Parse(dt.Rows[i][8].ToString());
                            decimal.Parse(dt.Rows[i][6].ToString());
                            decimal.Parse(dt.Rows[i][5].ToString());
                        }
                        TLoadingHelper.ShowLoadingScreen();
                        // Header and lines are written in one transaction, and the new code comes
                        // from TPreRukuManage.CreateCode inside it.
                        TDBTransation.BeginTransation();
                        // The copied header keeps every field not reset here. It gets a new code,
                        // today's date, the current user as updater and handler, the unreviewed
                        // mark, cleared review fields and an empty memo.
                        jkMain.rCode = TPreRukuManage.CreateCode();//赋值最新订单号
                        jkMain.rUpdateDate = TDate.getNowDateTime();
                        jkMain.rUpdateUser = thismyustrUser.username;
                        jkMain.rTuihuoMark = TConst.HasReg;
                        jkMain.rShenHeMark = "0";
                        jkMain.rShenHeDate = "";
                        jkMain.rShenHeUser = "";
                        jkMain.rMemo = "";
                        jkMain.rDate = TDate.getNowDate();
                        jkMain.jingbanren = thismyustrUser.userRealName;
                        // The insert result gates the goods lines: when Add reports no row, no
                        // lines are added, while the commit and the success message still follow.
                        int result = jkMain.Add();
                        TLogHelper.LogDanJu(thismyustrUser.username, this.Name, thismytproject.ProjectCode, "", jkMain.rCode, TConst.LogActionNameInsert, thismytproject.isStartLog);
                        if (result > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Each line starts as GoodIsNotOk, dated today, stamped with the
                                // current user and the project code, and takes the header's
                                // rIsCaigou value.
                                TPreRukuGood tsg = new TPreRukuGood();
                                tsg.UpdateDate = TDate.getNowDateTime();
                                tsg.UpdateUser = thismyustrUser.username;
                                tsg.rgGoodDate = TDate.getNowDate();
                                tsg.rgGoodIsOk = TConst.GoodIsNotOk;
                                tsg.rgGoodMemo = "";
                                tsg.rgCode = jkMain.rCode;
                                tsg.rgGoodIsCaigou = jkMain.rIsCaigou;
                                // Goods columns are read by position: 0 good code, 5 weight, 6
                                // size, 7 buy price, 8 total price, 9 source quantity. The query
                                // behind GetPreRukuGoodsDataByCodeForDGVForCreate must keep that
                                // order. The cells were parsed once before the transaction
                                // opened, so these parses do not throw.
                                tsg.rgGoodNumSrc = decimal.Parse(dt.Rows[i][9].ToString());//账存数量
                                tsg.rgGoodBuyPrice = decimal.Parse(dt.Rows[i][7].ToString());
                                tsg.rgGoodZongJia = decimal.Parse(dt.Rows[i][8].ToString());
                                tsg.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                                tsg.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                                // The quantity starts equal to the source quantity read from
                                // column 9.
                                tsg.rgGoodNum = tsg.rgGoodNumSrc;
                                tsg.ProjectCode = thismytproject.ProjectCode;
                                tsg.rgGoodCode = dt.Rows[i][0].ToString();
                                tsg.Add();
                            }
                        }
                        TDBTransation.CommitTransation();
                        // The loading screen is closed for the success message and shown again for
                        // the reload that follows.
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg(TConst.CreateSuccess);
                        TLoadingHelper.ShowLoadingScreen();
                        //设置停留在原处
                        int intIndex = this.dataGridViewMain.CurrentRow.Index;
                        int intSetPosition = 1;
                        if (this.toolStripTextBoxCurrentPage.Text.Trim() != "" && this.toolStripTextBoxCurrentPage.Text.Trim() != "0")
                        {
                            intSetPosition = int.Parse(this.toolStripTextBoxCurrentPage.Text);
                        }
                        setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                        if (this.dataGridViewMain.Rows.Count == 0)
                        {
                            if (intSetPosition > 1)
                            {
                                intSetPosition--;
                            }
                            thismyintsearchCount = getDataCount_SerachResult(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2);
                            setDataInfo(thismyboolisForRuku, thismytproject.ProjectCode, thismystrsRuku, thismydataSearchType, thismystrinputText, thismystrinputText2, thismystrsDate, thismystrsDate2, intSetPosition, thismyintpageSize);
                        }
                        if (this.dataGridViewMain.Rows.Count > 0)
                        {
                            if (intIndex >= 0 && intIndex < this.dataGridViewMain.Rows.Count)
                            {
                                this.dataGridViewMain.Rows[intIndex].Selected = true;
                                this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                DataGridView1Fill(code);
                            }
                            else
                            {
                                intIndex--;
                                if (intIndex < 0)
                                {
                                    intIndex = 0;
                                }
                                if (intIndex >= this.dataGridViewMain.Rows.Count)
                                {
                                    intIndex = this.dataGridViewMain.Rows.Count - 1;
                                }
                                this.dataGridViewMain.Rows[intIndex].Selected = true;
                                this.dataGridViewMain.CurrentCell = this.dataGridViewMain.Rows[intIndex].Cells[0];
                                code = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                                DataGridView1Fill(code);
                            }
                        }
                        TLoadingHelper.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        // 添加文件
        private void toolStripButtonAddFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The file actions recheck the server and file-database flags, then need a row in
                // both grids: the document code comes from main column 0 and the good code from
                // detail column 0.
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (this.dataGridViewMain.Rows.Count > 0 && this.dataGridViewDetail.Rows.Count > 0)
                    {
                        string dh = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        string goodCode = this.dataGridViewDetail.Rows[this.dataGridViewDetail.CurrentRow.Index].Cells[0].Value.ToString();
                        frmJianYanReportAdd tff = new frmJianYanReportAdd();
                        tff.ShowInTaskbar = false;
                        tff.SetProjectInfo(thismytproject);
                        tff.SetUserInfo(thismyustrUser);
                        // Opens the add dialog modally for that document and good; the last two
                        // arguments are passed through to frmJianYanReportAdd as they stand.
                        tff.SetInfo(dh, goodCode, true, 0);
                        tff.ShowDialog();
                    }
                }
                else
                {
                    TMsgBox.showMsg(TConst.NotSupport);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        //查看文件
        private void toolStripButtonViewFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (this.dataGridViewMain.Rows.Count > 0 && this.dataGridViewDetail.Rows.Count > 0)
                    {
                        string dh = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        string goodCode = this.dataGridViewDetail.Rows[this.dataGridViewDetail.CurrentRow.Index].Cells[0].Value.ToString();
                        frmJianYanReprotView tff = new frmJianYanReprotView();
                        tff.ShowInTaskbar = false;
                        tff.SetProjectInfo(thismytproject);
                        tff.SetUserInfo(thismyustrUser);
                        // The toolbar view passes false as the third setInfo argument; the
                        // match-file button opens the same viewer with true.
                        tff.setInfo(dh, goodCode, false);
                        tff.ShowDialog();
                    }
                }
                else
                {
                    TMsgBox.showMsg(TConst.NotSupport);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        /// <summary>
        /// 查看文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonViewMatchFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (this.dataGridViewMain.Rows.Count > 0 && this.dataGridViewDetail.Rows.Count > 0)
                    {
                        string dh = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        string goodCode = this.dataGridViewDetail.Rows[this.dataGridViewDetail.CurrentRow.Index].Cells[0].Value.ToString();
                        frmJianYanReprotView tff = new frmJianYanReprotView();
                        tff.ShowInTaskbar = false;
                        tff.SetProjectInfo(thismytproject);
                        tff.SetUserInfo(thismyustrUser);
                        // The same viewer and checks as the file view under the main grid, with
                        // true as the third setInfo argument.
                        tff.setInfo(dh, goodCode, true);
                        tff.ShowDialog();
                    }
                }
                else
                {
                    TMsgBox.showMsg(TConst.NotSupport);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        private void toolStripMenuItemColumnFill_Click(object sender, EventArgs e)
        {
            // Forces Fill on both grids. The next bind applies the DataBindingComplete width rule
            // again and can replace this setting.
            TFormUtil.ForceDGVColumFill(this.dataGridViewMain);
            TFormUtil.ForceDGVColumFill(this.dataGridViewDetail);
        }

        private void toolStripMenuItemColumnDisplayed_Click(object sender, EventArgs e)
        {
            // Forces displayed-cells widths on both grids; the next bind can replace this setting
            // too.
            TFormUtil.ForceDGVColumDisplayedCells(this.dataGridViewMain);
            TFormUtil.ForceDGVColumDisplayedCells(this.dataGridViewDetail);
        }
        /// <summary>
        /// 添加预入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding follows the type of the last query. The user type must hold the right for
                // the matching management menu; otherwise a message names the page and nothing
                // opens.
                if (thismyboolisForRuku)
                {
                    //判断是否可以在此添加预入单
                    string menuName = TConst.MenuPreRukuManage;
                    string pageName = TUserPagesManage.getPageName(menuName);
                    if (!TUserRightsManage.HasRight(thismyustrUser.usertype, menuName))
                    {
                        TMsgBox.showMsg("当前用户无权访问：" + pageName + TConst.PageNotRight);
                        return;
                    }
                    // The entry form is not shown as a dialog. It is embedded in a new tab of the
                    // TabControl held in this form's Tag.
                    frmPreRuku frn = new frmPreRuku();
                    TPreRuku tsm = new TPreRuku();
                    frn.SetUserInfo(thismyustrUser);
                    frn.SetProjectInfo(thismytproject);
                    frn.SetInfo(tsm, true);
                    TabControl tc = this.Tag as TabControl;
                    string tabTitle = TConst.MenuPreRukuInput;
                    // A new tab is added only when tabControlCheckHave answers false for the entry
                    // title, so a second click does not add a second entry tab with the same
                    // title. In that case the form built above is not shown.
                    if (!TFormUtil.tabControlCheckHave(tc, tabTitle))
                    {
                        TabPage myTabPage = new TabPage(tabTitle);
                        myTabPage.ToolTipText = TConst.ClickCloseButton;
                        myTabPage.Tag = frn;
                        myTabPage.ImageIndex = 37;
                        tc.TabPages.Add(myTabPage);
                        // Selects the tab just added, so that tc.SelectedTab a few lines below
                        // refers to it.
                        tc.SelectTab(tc.TabPages.Count - 1);
                        // TopLevel must be false before the form can take a control as Parent,
                        // because WinForms rejects a top-level form as a child control. No border
                        // and Fill docking make it cover the whole tab page.
                        frn.FormBorderStyle = FormBorderStyle.None;
                        frn.TopLevel = false;
                        frn.Show();
                        frn.Dock = DockStyle.Fill;
                        frn.Parent = tc.SelectedTab;
                    }
                }
                else
                {
                    //判断是否可以在此添加预送货单
                    string menuName = TConst.MenuPreSRukuManage;
                    string pageName = TUserPagesManage.getPageName(menuName);
                    if (!TUserRightsManage.HasRight(thismyustrUser.usertype, menuName))
                    {
                        TMsgBox.showMsg("当前用户无权访问：" + pageName + TConst.PageNotRight);
                        return;
                    }
                    // Pre-delivery entry uses the same right check and tab embedding, with
                    // frmPreSRuku and the pre-delivery menu and title.
                    frmPreSRuku frn = new frmPreSRuku();
                    TPreRuku tsm = new TPreRuku();
                    frn.SetUserInfo(thismyustrUser);
                    frn.SetProjectInfo(thismytproject);
                    frn.SetInfo(tsm, true);
                    string tabTitle = TConst.MenuPreSRukuInput;
                    TabControl tc = this.Tag as TabControl;
                    if (!TFormUtil.tabControlCheckHave(tc, tabTitle))
                    {
                        TabPage myTabPage = new TabPage(tabTitle);
                        myTabPage.ToolTipText = TConst.ClickCloseButton;
                        myTabPage.Tag = frn;
                        myTabPage.ImageIndex = 60;
                        tc.TabPages.Add(myTabPage);
                        tc.SelectTab(tc.TabPages.Count - 1);
                        frn.FormBorderStyle = FormBorderStyle.None;
                        frn.TopLevel = false;
                        frn.Show();
                        frn.Dock = DockStyle.Fill;
                        frn.Parent = tc.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
    }
}
