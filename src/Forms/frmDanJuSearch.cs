/*
 * Provides a modal search dialog that lists purchase, production or sales documents inside a date
 * range, optionally narrowed by name, document number or code, and hands the chosen document
 * number back to its caller. Callers set the project and user with SetProjectInfo and SetUserInfo
 * and the document kind and price flag with setInfo before showing the form, since searches,
 * logging and the detail dialog all read those fields. A search click maps the combo box choice to
 * a TSearchDataType, SearchData picks the matching query method by document kind, and the
 * resulting DataTable is bound to dgvDanJu. Double-clicking a row opens a read-only detail dialog,
 * while the OK button confirms the selection, sets DialogResult and raises TransfEvent with the
 * first cell of the current row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 单据搜索界面
    /// </summary>
    public class frmDanJuSearch : Form
    {
        /// <summary>
        /// 委托
        /// </summary>
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// 传递选定的单号给发货管理界面
        /// </summary>
        public event TransfDelegate TransfEvent;

        /// <summary>
        /// InitializeComponent runs first so every control exists before the load handler and the
        /// search methods touch them; the project and user start as empty objects until the setters
        /// replace them.
        /// </summary>
        public frmDanJuSearch()
        {
            InitializeComponent();
            _tConfigFile = TConfigFile.Instance;
            _tProject = new TProject();
            _tUser = new TUser();
        }

        /// <summary>
        /// Shared configuration used for form styling, grid formatting and the date picker colours
        /// in the load handler.
        /// </summary>
        private TConfigFile _tConfigFile;
        private TProject _tProject;
        private TUser _tUser;
        /// <summary>
        /// When false, SearchData drops one column by position from each result and the detail
        /// dialog receives the inverse flag; without setInfo it stays false and _DanJuType keeps
        /// the enum's default value.
        /// </summary>
        private bool _HasPrice;
        private TDataAddType _DanJuType;

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // Replaces the default project; its ProjectCode filters every query and its isStartLog
            // flag controls the entry log written on load.
            _tProject = _tp;
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            _tUser = user;
        }

        /// <summary>
        /// 设置信息
        /// </summary>
        /// <param name="danJuType"></param>
        /// <param name="_HasPrice"></param>
        public void setInfo(TDataAddType danJuType, bool _HasPrice)
        {
            // Must be called before the user searches, because both SearchData and the
            // double-click handler branch on _DanJuType.
            _DanJuType = danJuType;
            this._HasPrice = _HasPrice;
        }

        /// <summary>
        /// Called only from btnSearch_Click with the form's document kind and the chosen search
        /// mode; it reads the filter controls, runs one query and rebinds the grid.
        /// </summary>
        private void SearchData(TDataAddType a, TSearchDataType b)
        {
            try
            {
                // Only the day part of each picker reaches the queries, so the time of day
                // selected or set in Load has no effect on the range.
                string Date_Start = dtp1.Value.ToString("yyyy-MM-dd");
                string Date_End = dtp2.Value.ToString("yyyy-MM-dd");
                // The trimmed search text goes through TUtil.ReplaceSQLSpecialChar once, and that
                // same processed string is used as name, code and number, so the argument order
                // into the Get methods does not change which value a query receives.
                string SearchContent = TUtil.ReplaceSQLSpecialChar(txtSearch.Text.Trim());
                string name = SearchContent;
                string code = SearchContent;
                string danhao = SearchContent;
                DataTable dt = null;
                switch (a)
                {
                    case TDataAddType.Caigou:
                        #region "采购"
                        // The returned table must be non-null and have at least six columns here,
                        // because the column at index 5 is removed by position when prices are
                        // hidden.
                        dt = GetPlanData(b, name, code, danhao, Date_Start, Date_End, _tProject.ProjectCode);
                        if (!_HasPrice)
                        {
                            dt.Columns.RemoveAt(5);
                        }
                        // Existing grid columns are cleared first so the new binding regenerates
                        // columns from the current table rather than keeping those of the
                        // placeholder or a previous result.
                        dgvDanJu.Columns.Clear();
                        dgvDanJu.DataSource = dt;
                        #endregion
                        break;
                    case TDataAddType.Shengchan:
                        #region "生产"
                        // Production plans use the same column positions as purchase plans, so
                        // index 5 is removed in the same way.
                        dt = GetPlanDataProduct(b, name, code, danhao, Date_Start, Date_End, _tProject.ProjectCode);
                        if (!_HasPrice)
                        {
                            dt.Columns.RemoveAt(5);
                        }
                        dgvDanJu.Columns.Clear();
                        dgvDanJu.DataSource = dt;
                        #endregion
                        break;
                    case TDataAddType.Xiaoshou:
                        #region "销售"
                        // Sales results are laid out differently, so the column removed when
                        // prices are hidden is at index 7 and the table needs at least eight
                        // columns.
                        dt = GetOrderData(b, name, code, danhao, Date_Start, Date_End, _tProject.ProjectCode);
                        if (!_HasPrice)
                        {
                            dt.Columns.RemoveAt(7);
                        }
                        dgvDanJu.Columns.Clear();
                        dgvDanJu.DataSource = dt;
                        #endregion
                        break;
                    default:
                        // Any other document kind leaves the grid unbound instead of showing stale
                        // rows.
                        dgvDanJu.DataSource = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions propagate to btnSearch_Click, which closes the loading screen, shows
                // the message and writes the error log.
                throw ex;
            }
        }

        /// <summary>
        /// 获取销售单
        /// </summary>
        /// <param name="f"></param>
        /// <param name="Code"></param>
        /// <param name="Danhao"></param>
        /// <param name="Name"></param>
        /// <param name="Date_Start"></param>
        /// <param name="Date_End"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        private DataTable GetOrderData(TSearchDataType f, string Code, string Danhao, string Name, string Date_Start, string Date_End, string ProjectCode)
        {
            try
            {
                // Date interval and document number searches are explicit cases; every other mode
                // falls to the default branch, where SearchCode queries by code and all remaining
                // modes, including SearchName, query by customer name.
                TOrderManage k = new TOrderManage();
                DataTable dt = null;
                switch (f)
                {
                    case TSearchDataType.SearchDanhao:
                        #region "查询销售单号"
                        dt = k.GetOrderDataForFindByDanhao(true, Danhao, Date_Start, Date_End, ProjectCode);
                        #endregion
                        break;
                    case TSearchDataType.SearchDateInterval:
                        #region "时间区间销售单"
                        dt = k.GetOrderDataForDateInterval(true, Date_Start, Date_End, ProjectCode);
                        #endregion
                        break;
                    default:
                        if (f == TSearchDataType.SearchCode)
                        {
                            #region "查询销售Code"
                            dt = k.GetOrderDataForFindByCode(true, Code, Date_Start, Date_End, ProjectCode);
                            #endregion
                        }
                        else
                        {
                            #region "查询销售客户名称"
                            dt = k.GetOrderDataForSearchCustomerName(true, Name, Date_Start, Date_End, ProjectCode);
                            #endregion
                        }
                        break;
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取采购单
        /// </summary>
        /// <param name="f"></param>
        /// <param name="Code"></param>
        /// <param name="Danhao"></param>
        /// <param name="Name"></param>
        /// <param name="Date_Start"></param>
        /// <param name="Date_End"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        private DataTable GetPlanData(TSearchDataType f, string Code, string Danhao, string Name, string Date_Start, string Date_End, string ProjectCode)
        {
            try
            {
                // Mirrors GetOrderData for purchase documents, passing true as the first argument
                // to each TPlanManage query; the non-code default branch searches by supplier
                // name.
                TPlanManage k = new TPlanManage();
                DataTable dt = null;
                switch (f)
                {
                    case TSearchDataType.SearchDanhao:
                        #region "查询采购单号"
                        dt = k.GetPlanDataForDGVFindByDanhao(true, Danhao, Date_Start, Date_End, ProjectCode);
                        #endregion
                        break;
                    case TSearchDataType.SearchDateInterval:
                        #region "时间区间采购单"
                        dt = k.GetPlanDataForDGVForDateInterval(true, Date_Start, Date_End, ProjectCode);
                        #endregion
                        break;
                    default:
                        if (f == TSearchDataType.SearchCode)
                        {
                            #region "查询采购Code"
                            dt = k.GetPlanDataForDGVFindByCode(true, Code, Date_Start, Date_End, ProjectCode);
                            #endregion
                        }
                        else
                        {
                            #region "查询采购供应商名称"
                            dt = k.GetPlanDataForSearchSupplyNameForDGV(true, Name, Date_Start, Date_End, ProjectCode);
                            #endregion
                        }
                        break;
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取生产计划
        /// </summary>
        /// <param name="f"></param>
        /// <param name="Code"></param>
        /// <param name="Danhao"></param>
        /// <param name="Name"></param>
        /// <param name="Date_Start"></param>
        /// <param name="Date_End"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        private DataTable GetPlanDataProduct(TSearchDataType f, string Code, string Danhao, string Name, string Date_Start, string Date_End, string ProjectCode)
        {
            try
            {
                // Identical to GetPlanData except that every TPlanManage call receives false as
                // its first argument, which is the only thing separating production results from
                // purchase results in this form.
                TPlanManage k = new TPlanManage();
                DataTable dt = null;
                switch (f)
                {
                    case TSearchDataType.SearchDanhao:
                        #region "查询采购单号"
                        dt = k.GetPlanDataForDGVFindByDanhao(false, Danhao, Date_Start, Date_End, ProjectCode);
                        #endregion
                        break;
                    case TSearchDataType.SearchDateInterval:
                        #region "时间区间采购单"
                        dt = k.GetPlanDataForDGVForDateInterval(false, Date_Start, Date_End, ProjectCode);
                        #endregion
                        break;
                    default:
                        if (f == TSearchDataType.SearchCode)
                        {
                            #region "查询采购Code"
                            dt = k.GetPlanDataForDGVFindByCode(false, Code, Date_Start, Date_End, ProjectCode);
                            #endregion
                        }
                        else
                        {
                            #region "查询采购供应商名称"
                            dt = k.GetPlanDataForSearchSupplyNameForDGV(false, Name, Date_Start, Date_End, ProjectCode);
                            #endregion
                        }
                        break;
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重写forms的createparams函数
        /// (双缓冲)
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the Win32 WS_EX_COMPOSITED extended style, which makes Windows paint the
                // form and all its children in one double-buffered pass to reduce flicker when the
                // grid redraws.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void frmDanJuSearch_Load(object sender, EventArgs e)
        {
            //窗体设置 
            TFormUtil.SetFormSetting(this, _tConfigFile);
            this.Text = TConst.ProgramName + "→单据查询";
            this.AcceptButton = btnSearch;
            // Index 0 is the date range mode, so an immediate search needs no text.
            cbSearchType.SelectedIndex = 0;

            try
            {
                //色调
                dtp1.BgColor = Color.FromArgb(Int32.Parse(_tConfigFile.InputBgColor));
                // Config colours are stored as integer strings and parsed into ARGB values; a
                // parse failure jumps to the catch, which shows and logs the error and skips the
                // grid setup that follows.
                dtp1.FColor = Color.FromArgb(Int32.Parse(_tConfigFile.HomeForeColor));
                dtp2.BgColor = Color.FromArgb(Int32.Parse(_tConfigFile.InputBgColor));
                dtp2.FColor = Color.FromArgb(Int32.Parse(_tConfigFile.HomeForeColor));

                //datagridview
                TFormUtil.FormatDataGridView(dgvDanJu, _tConfigFile, false);

                // The default range starts one month before now and ends now.
                dtp1.Value = DateTime.Now.AddMonths(-1);
                dtp2.Value = DateTime.Now;

                // A placeholder table with three string columns gives the grid headers to show
                // before the first search, and later searches clear and replace it.
                DataTable dt = new DataTable();
                dt.Columns.Add("单号", Type.GetType("System.String"));
                dt.Columns.Add("Code", Type.GetType("System.String"));
                dt.Columns.Add("供应商/客户", Type.GetType("System.String"));
                dgvDanJu.DataSource = dt;
                //DataGridView自动填满
                dgvDanJu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //log
                TLogHelper.LogInfo(_tUser.username, this.Name, _tProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), _tProject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
        }

        private void dgvDanJu_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void dgvDanJu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The first cell of the current row is taken as the document number; an empty
                // number opens nothing, and errors such as a missing current row are shown and
                // logged by the catch.
                if (dgvDanJu.Rows.Count > 0)
                {
                    string danhao = dgvDanJu.Rows[dgvDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                    if (danhao != "")
                    {
                        frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail()
                        {
                            ShowInTaskbar = false
                        };
                        frm.SetProjectInfo(_tProject);
                        frm.SetUserInfo(_tUser);
                        // Purchase and production documents both open the detail view in Plan
                        // mode, while sales documents use Order mode; any other kind opens the
                        // dialog without calling SetInfo.
                        switch (_DanJuType)
                        {
                            case TDataAddType.Caigou:
                                frm.SetInfo(TDataAddType.Plan, danhao, !_HasPrice, true);
                                break;
                            case TDataAddType.Shengchan:
                                frm.SetInfo(TDataAddType.Plan, danhao, !_HasPrice, true);
                                break;
                            case TDataAddType.Xiaoshou:
                                frm.SetInfo(TDataAddType.Order, danhao, !_HasPrice, true);
                                break;
                        }
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
        }

        private void dgvDanJu_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers row headers from one, so the row at index 0 shows "1"; the handler runs
                // on row state changes, which refreshes numbers as rows are added or selected.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
        }

        private void btnLarge_Click(object sender, EventArgs e)
        {
            // The Tag starts as "0" from the designer and toggles between the two sizing modes, so
            // the first click sizes columns to displayed cells and the next click returns them to
            // fill.
            if (btnLarge.Tag.ToString() == "0")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvDanJu);
                btnLarge.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvDanJu);
                btnLarge.Tag = "0";
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is opened before any query and closed in the finally block on
                // every path, including the empty text return and the exception path.
                TLoadingHelper.ShowLoadingScreen();
                TSearchDataType searchType = TSearchDataType.SearchName;
                if (cbSearchType.SelectedIndex == 0)
                {
                    #region "按照日期区间查询"
                    searchType = TSearchDataType.SearchDateInterval;
                    SearchData(_DanJuType, searchType);
                    #endregion
                }
                else
                {
                    // Every mode except the date range needs search text, so blank or whitespace
                    // input stops here with a prompt before any query runs.
                    if (txtSearch.Text.Trim() == "")
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("请输入查询内容!");
                        return;
                    }
                    // Combo box indices 1 to 3 follow the designer item order and map to name,
                    // number and code searches; an unexpected index clears the grid.
                    switch (cbSearchType.SelectedIndex)
                    {
                        case 1:
                            searchType = TSearchDataType.SearchName;
                            SearchData(_DanJuType, searchType);
                            break;
                        case 2:
                            searchType = TSearchDataType.SearchDanhao;
                            SearchData(_DanJuType, searchType);
                            break;
                        case 3:
                            searchType = TSearchDataType.SearchCode;
                            SearchData(_DanJuType, searchType);
                            break;
                        default:
                            dgvDanJu.DataSource = null;
                            break;
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is nothing to select, so the button does nothing.
                if (dgvDanJu.Rows.Count <= 0)
                {
                    return;
                }
                string danhao = dgvDanJu.Rows[dgvDanJu.CurrentRow.Index].Cells[0].Value.ToString();
                if (TMsgBox.showAskTip("确定选择该单号吗?") != DialogResult.Yes)
                {
                    return;
                }
                // Setting DialogResult on a modally shown form closes it once this handler
                // returns; the caller must have subscribed to TransfEvent, since with no
                // subscriber the invocation throws and the catch shows and logs the error instead.
                this.DialogResult = DialogResult.OK;
                TransfEvent(danhao);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, and the base form then
            // releases its own handle and controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private Label label2;
        private DataGridView dgvDanJu;
        private Button btnLarge;
        private Button btnSearch;
        private Button btnOk;
        private Label label3;
        private TextBox txtSearch;
        private ZenraTor.ComboBoxEx cbSearchType;
        /// <summary>
        /// The two pickers give the start and end of the search range, read by SearchData and given
        /// their defaults in the load handler.
        /// </summary>
        private ZenraTor.DateTimePickerColor dtp1;
        private ZenraTor.DateTimePickerColor dtp2;

        /// <summary>
        /// Builds a horizontal split layout whose fixed top panel holds the filter row and buttons
        /// and whose bottom panel holds the grid, and wires the click, grid and load handlers; the
        /// picker values set here are replaced in the load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanJuSearch));
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtSearch = new TextBox();
            this.cbSearchType = new ZenraTor.ComboBoxEx();
            this.btnSearch = new Button();
            this.btnOk = new Button();
            this.btnLarge = new Button();
            this.groupBox2 = new GroupBox();
            this.dgvDanJu = new DataGridView();
            this.dtp1 = new ZenraTor.DateTimePickerColor();
            this.dtp2 = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanJu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new Size(863, 554);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(863, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtp1);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtp2);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtSearch);
            this.flowLayoutPanel1.Controls.Add(this.cbSearchType);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btnLarge);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(857, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "日期：";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(187, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(331, 8);
            this.label3.Margin = new Padding(0, 8, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "查询内容";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(384, 3);
            this.txtSearch.Margin = new Padding(0, 3, 0, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(91, 21);
            this.txtSearch.TabIndex = 36;
            // 
            // cbSearchType
            // 
            this.cbSearchType.BackColor = Color.White;
            this.cbSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSearchType.FormattingEnabled = true;
            this.cbSearchType.Items.AddRange(new object[] {
            "按日期区间",
            "按名称",
            "按单号",
            "按Code"});
            this.cbSearchType.Location = new Point(478, 3);
            this.cbSearchType.Name = "cbSearchType";
            this.cbSearchType.NavSelectedBackColor = Color.Gray;
            this.cbSearchType.Size = new Size(104, 20);
            this.cbSearchType.TabIndex = 37;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = SystemColors.Control;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Image = global::JXC.Properties.Resources.Search;
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(588, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 23);
            this.btnSearch.TabIndex = 33;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.Ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(659, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(67, 23);
            this.btnOk.TabIndex = 34;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnLarge
            // 
            this.btnLarge.BackColor = SystemColors.Control;
            this.btnLarge.FlatAppearance.BorderSize = 0;
            this.btnLarge.FlatStyle = FlatStyle.Flat;
            this.btnLarge.Image = global::JXC.Properties.Resources.Large;
            this.btnLarge.Location = new Point(732, 3);
            this.btnLarge.Name = "btnLarge";
            this.btnLarge.Size = new Size(28, 23);
            this.btnLarge.TabIndex = 32;
            this.btnLarge.Tag = "0";
            this.btnLarge.UseVisualStyleBackColor = false;
            this.btnLarge.Click += new EventHandler(this.btnLarge_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDanJu);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(863, 500);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "单据列表";
            // 
            // dgvDanJu
            // 
            this.dgvDanJu.BackgroundColor = SystemColors.Control;
            this.dgvDanJu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDanJu.Dock = DockStyle.Fill;
            this.dgvDanJu.Location = new Point(3, 17);
            this.dgvDanJu.Name = "dgvDanJu";
            this.dgvDanJu.RowTemplate.Height = 23;
            this.dgvDanJu.Size = new Size(857, 480);
            this.dgvDanJu.TabIndex = 10;
            this.dgvDanJu.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvDanJu_RowStateChanged);
            this.dgvDanJu.MouseDoubleClick += new MouseEventHandler(this.dgvDanJu_MouseDoubleClick);
            // 
            // dtp1
            // 
            this.dtp1.BackColor = Color.MediumSlateBlue;
            this.dtp1.BgColor = Color.MediumSlateBlue;
            this.dtp1.BorderColor = Color.Gray;
            this.dtp1.FColor = Color.White;
            this.dtp1.Location = new Point(56, 3);
            this.dtp1.Name = "dtp1";
            this.dtp1.Padding = new Padding(1);
            this.dtp1.Size = new Size(125, 24);
            this.dtp1.TabIndex = 40;
            this.dtp1.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtp2
            // 
            this.dtp2.BackColor = Color.MediumSlateBlue;
            this.dtp2.BgColor = Color.MediumSlateBlue;
            this.dtp2.BorderColor = Color.Gray;
            this.dtp2.FColor = Color.White;
            this.dtp2.Location = new Point(210, 3);
            this.dtp2.Name = "dtp2";
            this.dtp2.Padding = new Padding(1);
            this.dtp2.Size = new Size(118, 24);
            this.dtp2.TabIndex = 41;
            this.dtp2.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmDanJuSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(863, 554);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmDanJuSearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmDanJuSearch";
            this.Load += new EventHandler(this.frmDanJuSearch_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDanJu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
