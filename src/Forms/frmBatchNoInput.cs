/*
 * Runs a barcode-scan screen that groups attached box codes under one main box code and stores
 * each pairing as a TSerialNo record in a per-year table. Scans from the scanner hook arrive in
 * SHook_ScanerEvent. While the main box field is empty, a scan is parsed, checked against the
 * current and previous year tables, and becomes the main code. Every later scan is parsed as an
 * attached code and saved together with the main code's parsed fields, which the form keeps in
 * shared fields between calls. The dialog callbacks TransfMainSerialNo and Transf do the same two
 * steps for manual entry, and finish, cancel, clear, delete and the close prompt then mark the
 * main code's records done, delete them, or leave them.
 */
using com.PelraVo;
using JXC.Models;
using JXC.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 批号扫描录入
    /// </summary>
    public class frmBatchNoInput : Form
    {
        /// <summary>
        /// Barcode scanner hook; the constructor subscribes to its event, Load starts it, and
        /// FormClosing stops it only when the close actually goes ahead.
        /// </summary>
        ScanerHook sHook = new ScanerHook();
        /// <summary>
        /// Connection and table names, all empty until Load derives them from the decrypted config
        /// value; every insert, lookup, update and delete below uses YearTableName, and the
        /// previous-year lookup is skipped while LastYearTableName is empty.
        /// </summary>
        string Databasename = "", YearTableName = "", LastYearTableName = "";
        /// <summary>
        /// Shared configuration instance, used for form and grid settings and for the encrypted DN
        /// value read in Load.
        /// </summary>
        TConfigFile config = TConfigFile.Instance;
        /// <summary>
        /// Holds an empty user until SetUserInfo is called; its username is written as updateuser
        /// on every record this form adds.
        /// </summary>
        private TUser userInfo = new TUser();
        /// <summary>
        /// Holds an empty project until SetProjectInfo is called; its ProjectCode is stamped on
        /// every added record.
        /// </summary>
        private TProject project = new TProject();
        #region 临时变量
        /// <summary>
        /// Parsed fields of the current main code, filled through the out parameters of
        /// GetInfoFromCode when a main code is set by scan or by TransfMainSerialNo, then copied
        /// into every attached record that follows; they must be filled before any attached code is
        /// saved.
        /// </summary>
        string produsename = "", mainbatchno = "", mainproductno = "", mainsupplyno = "", maingoodcode = "";
        /// <summary>
        /// Parsed fields of the latest attached code, overwritten on each attached scan or Transf
        /// call just before the record is built.
        /// </summary>
        string attachUsename = "", attachbatchno = "", attachproductno = "", attachsupplyno = "", attachgoodcode = "";
        #endregion

        /// <summary>
        /// Designer component container, disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DLenTextBox txtMainSerialNo;
        private Label lblMainSerialNo;
        private Button btnDelSelected;
        private GroupBox groupBox1;
        private DLenTextBox txtAttachediSerialNo;
        private Label lblAttachedSerialNo;
        private GroupBox groupBox2;
        private DataGridView DGV;
        private Button btnDelAll;
        private Button btnManuInput;
        private Button btnScanMain;
        private Button btnScanAttached;
        private Button btnReload;
        private Button btnCloseSerialNo;
        private Button btnRefresh;
        private Button btnSelectSerialNo;
        private Label lblMainSerialName;
        private Label lblAttachedSerialName;
        private Label txtAttachedSerialName;
        private Label txtMainSerialName;
        private GroupBox groupBox3;
        private Label labelSelectInfo;

        /// <summary>
        /// Builds the controls and subscribes to scanner events; scanning does not begin until Load
        /// calls sHook.Start.
        /// </summary>
        public frmBatchNoInput()
        {
            InitializeComponent();

            //订阅扫描枪事件
            sHook.ScanerEvent += new ScanerHook.ScanerDelegate(SHook_ScanerEvent);
        }
        /// <summary>
        /// 功能权限
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            // Replaces the default empty user so that later records carry this user's name.
            this.userInfo = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            // Replaces the default empty project so that later records carry its ProjectCode.
            this.project = _tp;
        }
        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InitDataTable()
        {
            // Empty four-column table that clears the grid; Load uses it, and so do finish, cancel
            // and clear once their database step succeeds.
            DataTable dt = new DataTable();
            dt.Columns.Add("序号", typeof(String));
            dt.Columns.Add("批号", typeof(String));
            dt.Columns.Add("用途", typeof(String));
            dt.Columns.Add("扫描时间", typeof(String));
            DGV.DataSource = dt;
        }
        /// <summary>
        /// 扫描枪事件
        /// </summary>
        private void SHook_ScanerEvent(ScanerHook.ScanerCodes a)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                if (String.IsNullOrEmpty(txtMainSerialNo.Text.Trim())) //新对印箱子
                {
                    // Main codes are compared in upper case, and surrounding spaces are removed
                    // first.
                    string newSerialNo = a.Result.Trim().ToUpper();
                    // The return happens inside try, so finally still closes the loading screen.
                    if(string.IsNullOrEmpty(newSerialNo)) return;//如果是空的则直接返回
                    // When the scanned text contains a slash, only its last 17 characters are kept
                    // as the code: a scan of "X/" followed by 17 characters keeps just those 17.
                    if (newSerialNo.Contains("/"))
                    {
                        newSerialNo = newSerialNo.Substring(newSerialNo.Length - 17, 17);
                    }
                    // Only half products, products and ZZ parts are accepted as main codes; any
                    // other input gets the parse-failure message.
                    if (TSerialNoUtil.isHalfProduct(newSerialNo) || TSerialNoUtil.isProduct(newSerialNo)||TSerialNoUtil.isZZPart(newSerialNo))
                    {
                        bool IsOverlap = false;//是否有重叠数据
                        #region 判断是否重叠扫描
                        // First looks for rows already stored under this main code in the
                        // current-year table; any match stops the scan.
                        DataTable dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTable(newSerialNo, true, YearTableName);
                        if (dt_serialno.Rows.Count > 0)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("该编号已经被扫描过，请先执行出库操作再进行扫描");
                            return;
                        }
                        else//如果没有被扫描过，则开始扫描上一年的
                        {
                            // The previous year is checked only when a previous-year table name
                            // was derived; a match there blocks the scan the same way as a
                            // current-year match.
                            if (!string.IsNullOrEmpty(LastYearTableName))
                            {
                                dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTable(newSerialNo, true, LastYearTableName);
                                if (dt_serialno.Rows.Count > 0)
                                {
                                    IsOverlap = true;
                                }
                            }
                        }
                        if (IsOverlap)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("该编号已经被扫描过，请先执行出库操作再进行扫描");
                            return;
                        }
                        #endregion
                        // On success the main-code fields are filled for later attached records;
                        // since C# always assigns out parameters, those fields are overwritten
                        // even when parsing fails.
                        if (TSerialNoUtil.GetInfoFromCode(newSerialNo, out produsename, out mainbatchno, out mainproductno, out mainsupplyno, out maingoodcode))
                        {
                            txtMainSerialNo.Text = newSerialNo;
                            txtMainSerialName.Text = TSerialNoUtil.GetDicContentFromCode(newSerialNo);
                            // Loads the stored rows for this main code into the grid, which is
                            // normally empty for a code that just passed the duplicate check.
                            dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(txtMainSerialNo.Text, false, YearTableName);
                            // Removing index 1 and then index 2 drops the original columns 1 and
                            // 3, because the first removal shifts later columns left: columns
                            // A,B,C,D,E become A,C,D,E and then A,C,E.
                            dt_serialno.Columns.RemoveAt(1);
                            dt_serialno.Columns.RemoveAt(2);
                            DGV.DataSource = dt_serialno;

                        }
                        else
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("无法解析该货号，请检查");
                            return;
                        }
                    }
                    else
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("无法解析该货号，请检查");
                        return;
                    }
                }
                else
                {
                    //过滤非法字符
                    string Code = TUtil.ReplaceSQLSpecialChar(a.Result.Trim());
                    if (string.IsNullOrEmpty(Code)) return;
                    // Only half products and parts are accepted as attached codes.
                    if (TSerialNoUtil.isHalfProduct(Code) || TSerialNoUtil.isPart(Code))
                    {
                        // The comparison ignores case, so an attached code that equals the main
                        // code in any letter case is rejected.
                        if (txtMainSerialNo.Text.Trim().ToLower() == Code.ToLower())
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("箱子的货号和子箱规货号不能一样");
                            return;
                        }
                        // Rejects an attached code that TSerialNoUtil reports as already used in
                        // the database named by Databasename, not only in the year table.
                        if (TSerialNoUtil.isPartIsUsed(Code, Databasename))
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("系统里已存在此货号的数据");
                            return;
                        }
                        // Parses the attached code into the attach fields; the main fields used
                        // below are still the ones set when the main code was chosen.
                        if (TSerialNoUtil.GetInfoFromCode(Code, out attachUsename, out attachbatchno, out attachproductno, out attachsupplyno, out attachgoodcode))
                        {
                            txtAttachediSerialNo.Text = Code;
                            txtAttachedSerialName.Text = TSerialNoUtil.GetDicContentFromCode(Code);
                            TSerialNo sn = new TSerialNo();
                            sn.mainserialno = txtMainSerialNo.Text;
                            sn.attachserialno = txtAttachediSerialNo.Text;
                            sn.mainbatchno = mainbatchno;
                            sn.attachbatchno = attachbatchno;
                            sn.mainProductType = produsename;
                            sn.attachProductType = attachUsename;
                            sn.mainproductno = mainproductno;
                            sn.attachproductno = attachproductno;
                            sn.mainsupplyno = mainsupplyno;
                            sn.attachsupplyno = attachsupplyno;
                            sn.maingoodcode = maingoodcode;
                            sn.attachgoodcode = attachgoodcode;
                            // Creation and update times are taken from two separate clock reads.
                            sn.czdate = TDate.getNowDateTime();
                            sn.updatedate = TDate.getNowDateTime();
                            sn.updateuser = userInfo.username;
                            // New pairings start with isOK "0"; finish, or answering Yes on close,
                            // sets every record of this main code to "1" through UpdateIsOK.
                            sn.isOK = "0";
                            sn.projectcode = project.ProjectCode;
                            sn.memo = "";
                            // Inserts into the current-year table, then reloads the grid from that
                            // table so it shows what was stored.
                            sn.Add(YearTableName);
                            DataTable dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(txtMainSerialNo.Text, false, YearTableName);
                            dt_serialno.Columns.RemoveAt(1);
                            dt_serialno.Columns.RemoveAt(2);
                            DGV.DataSource = dt_serialno;
                        }
                        else
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("无法解析该货号，请检查");
                            return;
                        }
                    }
                    else
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("无法解析该货号，请检查");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                // Errors are shown, then written to the log file under this form's title.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // Runs on every exit, early returns included, so the loading screen never stays
                // open after a scan.
                TLoadingHelper.CloseForm();
            }
        }
        private void frmBatch_serial_admin_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies shared form settings, sets the window title and the empty-selection
                // label, and formats the grid before scanning starts.
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + "出库类型:生产出库";
                labelSelectInfo.Text = "未选中出库清单";
                TFormUtil.FormatDataGridView(DGV, config, false);
                sHook.Start();
                //==读取数据库配置信息
                string decryptString = com.PelraVo.Security.TDes.DecryptString(config.DN, "");
                Databasename = TSerialNoUtil.GetDBName(decryptString);
                LastYearTableName = TSerialNoUtil.getLastYearTBName(Databasename);
                YearTableName = TSerialNoUtil.getCurrentYearTBName(Databasename);
                //==初始化表格
                InitDataTable();
                //==设置焦点
                txtMainSerialNo.Focus();
                // Columns fill the grid width; DGV_DataBindingComplete later auto-sizes columns
                // after each rebind.
                DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // A failure here leaves the table names as they were, so later database calls use
                // whatever values had been set.
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 关闭窗体时保存或删除当前扫描数据
        /// </summary>
        private void frmBatchNoInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only asks when the grid has rows; otherwise it just stops the scanner and lets
                // the form close.
                if (DGV.Rows.Count > 0)
                {
                    // Yes marks this main code's records as finished, No deletes them all from the
                    // current-year table, and any other answer cancels the close and keeps the
                    // scanner running.
                    DialogResult result = TMsgBox.showAskYesNoCancelTip("是否完成本次扫描？选择“是”完成，选择“否”删除本次扫描数据");
                    if (result == DialogResult.Yes)
                    {
                        TSerialNo.UpdateIsOK("1", txtMainSerialNo.Text.Trim(), YearTableName);
                        sHook.Stop();
                    }
                    else if (result == DialogResult.No)
                    {
                        TSerialNo tsn = new TSerialNo();
                        tsn.mainserialno = txtMainSerialNo.Text.Trim();
                        tsn.DeleteByMainSerialNo(YearTableName);
                        sHook.Stop();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    sHook.Stop();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                // A failed save or delete keeps the form open so the records are not left without
                // a decision.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 传值（大箱规）
        /// </summary>
        private void TransfMainSerialNo(string SerialNo)
        {
            try
            {
                // Callback from the add dialog opened by the New button; it parses the chosen main
                // code into the main fields and loads its stored rows, with no duplicate lookup of
                // its own.
                TLoadingHelper.ShowLoadingScreen();
                if (TSerialNoUtil.GetInfoFromCode(SerialNo, out produsename, out mainbatchno, out mainproductno, out mainsupplyno, out maingoodcode))
                {
                    txtMainSerialNo.Text = SerialNo;
                    txtMainSerialName.Text = TSerialNoUtil.GetDicContentFromCode(SerialNo);
                    DataTable dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(txtMainSerialNo.Text, false, YearTableName);
                    // Same two-step column removal as the scan path, leaving the grid with the
                    // original columns 0, 2 and 4 onward.
                    dt_serialno.Columns.RemoveAt(1);
                    dt_serialno.Columns.RemoveAt(2);
                    DGV.DataSource = dt_serialno;
                    labelSelectInfo.Text = "未选中出库清单";
                }
                else
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("无法解析该货号，请检查");
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 综合操作
        /// </summary>
        private void btnSelectSerialNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one main code can be open at a time; it must be finished or cancelled
                // before a new one is chosen.
                if (!string.IsNullOrEmpty(txtMainSerialNo.Text.Trim()))
                {
                    TMsgBox.showMsg("请先关闭原有单据");
                    return;
                }
                frmBatchNoInputAdd frm = new frmBatchNoInputAdd();
                frm.ShowInTaskbar = false;
                // Opens the dialog with no main code and true, and attaches TransfMainSerialNo so
                // that the choice comes back as the new main code; ShowDialog blocks until the
                // dialog closes.
                frm.setInfo("", true);
                frm.TransfEvent += TransfMainSerialNo;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 传值
        /// </summary>
        private void Transf(string SerialNo)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // Callback from the manual-entry dialog; it builds the same record as an attached
                // scan but skips the same-as-main and already-used checks done in the scan path.
                if (TSerialNoUtil.GetInfoFromCode(SerialNo, out attachUsename, out attachbatchno, out attachproductno, out attachsupplyno, out attachgoodcode))
                {
                    txtAttachediSerialNo.Text = SerialNo;
                    TSerialNo sn = new TSerialNo();
                    sn.mainserialno = txtMainSerialNo.Text;
                    sn.attachserialno = txtAttachediSerialNo.Text;
                    sn.mainbatchno = mainbatchno;
                    sn.attachbatchno = attachbatchno;
                    sn.mainproductno = mainproductno;
                    sn.attachproductno = attachproductno;
                    sn.mainProductType = produsename;
                    sn.attachProductType = attachUsename;
                    sn.mainsupplyno = mainsupplyno;
                    sn.attachsupplyno = attachsupplyno;
                    sn.maingoodcode = maingoodcode;
                    sn.attachgoodcode = attachgoodcode;
                    sn.czdate = TDate.getNowDateTime();
                    sn.updatedate = TDate.getNowDateTime();
                    sn.updateuser = userInfo.username;
                    sn.isOK = "0";
                    sn.projectcode = project.ProjectCode;
                    sn.memo = "";
                    sn.Add(YearTableName);
                    // The attached name label is set after the insert here, while the scan path
                    // sets it before.
                    txtAttachedSerialName.Text = TSerialNoUtil.GetDicContentFromCode(SerialNo);
                    DataTable dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(txtMainSerialNo.Text, false, YearTableName);
                    dt_serialno.Columns.RemoveAt(1);
                    dt_serialno.Columns.RemoveAt(2);
                    DGV.DataSource = dt_serialno;
                    labelSelectInfo.Text = "未选中出库清单";
                }
                else
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("无法解析该货号，请检查");
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 手工新增子箱规编号
        /// </summary>
        private void btnManuInput_Click(object sender, EventArgs e)
        {
            try
            {
                // Attached codes need an open main code, because the record takes its main fields
                // from the shared main values.
                if (string.IsNullOrEmpty(txtMainSerialNo.Text.Trim()))
                {
                    TMsgBox.showMsg("请先新建大箱规再录入小箱规");
                    return;
                }
                frmBatchNoInputAdd frm = new frmBatchNoInputAdd();
                frm.ShowInTaskbar = false;
                // Passes the open main code and false, and attaches Transf so that each entry
                // comes back as an attached code.
                frm.setInfo(txtMainSerialNo.Text.Trim(), false);
                frm.TransfEvent += Transf;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 重新开始 
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no main code is open or the grid has no rows.
                if (string.IsNullOrEmpty(txtMainSerialNo.Text.Trim())) { return; }
                if (DGV.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("是否确认完成本次扫描?") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // UpdateIsOK returns a count; the screen is cleared for a new main code
                        // only when at least one record was marked finished.
                        if (TSerialNo.UpdateIsOK("1", txtMainSerialNo.Text.Trim(), YearTableName) > 0)
                        {
                            txtMainSerialNo.Text = "";
                            txtAttachediSerialNo.Text = "";
                            InitDataTable();
                            txtAttachedSerialName.Text = "";
                            txtMainSerialName.Text = "";
                            labelSelectInfo.Text = "未选中出库清单";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 关闭当前
        /// </summary>
        private void btnCloseSerialNo_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtMainSerialNo.Text.Trim())) { return; }
                if (TMsgBox.showAskTip("是否新建和取消当前大箱规") == DialogResult.Yes)
                {
                    // The main code is copied before the fields are cleared, because the delete
                    // below needs it after the text box is emptied.
                    string mainSerialNo = txtMainSerialNo.Text.Trim();
                    txtMainSerialNo.Text = "";
                    txtAttachediSerialNo.Text = "";
                    txtAttachedSerialName.Text = "";
                    txtMainSerialName.Text = "";
                    // The fields are already cleared at this point, so even when the delete
                    // removes nothing the screen counts as closed, although the grid keeps its old
                    // rows.
                    if (DGV.Rows.Count > 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TSerialNo tsn = new TSerialNo();
                        tsn.mainserialno = mainSerialNo;
                        if (tsn.DeleteByMainSerialNo(YearTableName) > 0)
                        {
                            txtMainSerialName.Text = "";
                            txtAttachedSerialName.Text = "";
                            txtMainSerialNo.Text = "";
                            txtAttachediSerialNo.Text = "";
                            InitDataTable();
                            labelSelectInfo.Text = "未选中出库清单";
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing without a main code; otherwise it re-reads the stored rows and
                // clears the selection label.
                if (txtMainSerialNo.Text.Trim() == "") { return; }
                TLoadingHelper.ShowLoadingScreen();
                DataTable dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(txtMainSerialNo.Text, false, YearTableName);
                dt_serialno.Columns.RemoveAt(1);
                dt_serialno.Columns.RemoveAt(2);
                DGV.DataSource = dt_serialno;
                labelSelectInfo.Text = "未选中出库清单";
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnDelSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes every selected row inside one transaction; an exception rolls back the
                // whole batch in the catch, so either all selected rows are removed or none are.
                if (DGV.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("是否确认删除所选条码数据") == DialogResult.Yes)
                    {
                        txtAttachediSerialNo.Text = "";
                        TLoadingHelper.ShowLoadingScreen();
                        TQDBManager.BeginTransation();
                        for (int i = 0; i < DGV.SelectedRows.Count; i++)
                        {
                            // Takes the record id from the value TFormUtil returns for the i-th
                            // selected row's last column; after the two column removals that
                            // column comes from the end of the query result.
                            String id = TFormUtil.GetDGVRowLastColumnValue(i, DGV, DGV.SelectedRows);
                            new TSerialNo() { id = id }.Delete(YearTableName);
                        }
                        TQDBManager.CommitTransation();
                        txtAttachedSerialName.Text = "";
                        // The grid is rebuilt from the table after the commit, so it shows only
                        // the records that remain.
                        DataTable dt_serialno = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(txtMainSerialNo.Text, false, YearTableName);
                        dt_serialno.Columns.RemoveAt(1);
                        dt_serialno.Columns.RemoveAt(2);
                        DGV.DataSource = dt_serialno;
                        labelSelectInfo.Text = "未选中出库清单";
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TQDBManager.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every record of the open main code from the current-year table, but keeps
                // the main code so scanning can go on.
                if (DGV.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("是否确认清空所有数据？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TSerialNo tsn = new TSerialNo();
                        tsn.mainserialno = txtMainSerialNo.Text.Trim();
                        // The grid is reset only when at least one row was deleted.
                        if (tsn.DeleteByMainSerialNo(YearTableName) > 0)
                        {
                            InitDataTable();
                            labelSelectInfo.Text = "未选中出库清单";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 点击了表格
        /// </summary>
        private void DGV_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Shows the readable name of the double-clicked row's code; cell 1 is the code
                // column left after the two column removals.
                if (DGV.Rows.Count > 0)
                {
                    if (DGV.CurrentRow != null)
                    {
                        int index = DGV.CurrentRow.Index;
                        String newSerialNo = DGV.Rows[index].Cells[1].Value.ToString();
                        labelSelectInfo.Text = "当前选中:" + TSerialNoUtil.GetDicContentFromCode(newSerialNo.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the container is released only on an explicit dispose,
            // then the base Form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DGV_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers the row header from 1 on each row state change, so index 0 shows "1" and
                // index 4 shows "5"; string.Format with no placeholders returns the text
                // unchanged.
                e.Row.HeaderCell.Value = string.Format((e.Row.Index + 1).ToString());
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void DGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every DataSource assignment, so columns are resized both after a reload
            // and after a reset to the empty table.
            TFormUtil.AutoSizeColumn(DGV);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: both text boxes are read-only, so codes enter only through the scanner
        /// or the dialogs, and the two hidden scan buttons reuse the New and Manual-entry click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBatchNoInput));
            this.lblMainSerialNo = new Label();
            this.groupBox1 = new GroupBox();
            this.txtAttachedSerialName = new Label();
            this.txtMainSerialName = new Label();
            this.lblAttachedSerialName = new Label();
            this.lblMainSerialName = new Label();
            this.txtAttachediSerialNo = new DLenTextBox();
            this.lblAttachedSerialNo = new Label();
            this.txtMainSerialNo = new DLenTextBox();
            this.groupBox2 = new GroupBox();
            this.DGV = new DataGridView();
            this.groupBox3 = new GroupBox();
            this.labelSelectInfo = new Label();
            this.btnSelectSerialNo = new Button();
            this.btnRefresh = new Button();
            this.btnReload = new Button();
            this.btnCloseSerialNo = new Button();
            this.btnManuInput = new Button();
            this.btnDelAll = new Button();
            this.btnDelSelected = new Button();
            this.btnScanAttached = new Button();
            this.btnScanMain = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.DGV)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMainSerialNo
            // 
            this.lblMainSerialNo.AutoSize = true;
            this.lblMainSerialNo.Font = new Font("宋体", 15F);
            this.lblMainSerialNo.Location = new Point(26, 25);
            this.lblMainSerialNo.Name = "lblMainSerialNo";
            this.lblMainSerialNo.Size = new Size(149, 20);
            this.lblMainSerialNo.TabIndex = 3;
            this.lblMainSerialNo.Text = "大箱规编号:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAttachedSerialName);
            this.groupBox1.Controls.Add(this.txtMainSerialName);
            this.groupBox1.Controls.Add(this.lblAttachedSerialName);
            this.groupBox1.Controls.Add(this.lblMainSerialName);
            this.groupBox1.Controls.Add(this.btnSelectSerialNo);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.btnReload);
            this.groupBox1.Controls.Add(this.btnCloseSerialNo);
            this.groupBox1.Controls.Add(this.btnManuInput);
            this.groupBox1.Controls.Add(this.btnDelAll);
            this.groupBox1.Controls.Add(this.txtAttachediSerialNo);
            this.groupBox1.Controls.Add(this.lblAttachedSerialNo);
            this.groupBox1.Controls.Add(this.txtMainSerialNo);
            this.groupBox1.Controls.Add(this.lblMainSerialNo);
            this.groupBox1.Controls.Add(this.btnDelSelected);
            this.groupBox1.Controls.Add(this.btnScanAttached);
            this.groupBox1.Controls.Add(this.btnScanMain);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(950, 161);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // txtAttachedSerialName
            // 
            this.txtAttachedSerialName.AutoSize = true;
            this.txtAttachedSerialName.Font = new Font("宋体", 15F);
            this.txtAttachedSerialName.Location = new Point(157, 128);
            this.txtAttachedSerialName.Name = "txtAttachedSerialName";
            this.txtAttachedSerialName.Size = new Size(0, 20);
            this.txtAttachedSerialName.TabIndex = 15;
            // 
            // txtMainSerialName
            // 
            this.txtMainSerialName.AutoSize = true;
            this.txtMainSerialName.Font = new Font("宋体", 15F);
            this.txtMainSerialName.Location = new Point(157, 57);
            this.txtMainSerialName.Name = "txtMainSerialName";
            this.txtMainSerialName.Size = new Size(0, 20);
            this.txtMainSerialName.TabIndex = 14;
            // 
            // lblAttachedSerialName
            // 
            this.lblAttachedSerialName.AutoSize = true;
            this.lblAttachedSerialName.Font = new Font("宋体", 15F);
            this.lblAttachedSerialName.Location = new Point(6, 128);
            this.lblAttachedSerialName.Name = "lblAttachedSerialName";
            this.lblAttachedSerialName.Size = new Size(189, 20);
            this.lblAttachedSerialName.TabIndex = 13;
            this.lblAttachedSerialName.Text = "当前选中:";
            // 
            // lblMainSerialName
            // 
            this.lblMainSerialName.AutoSize = true;
            this.lblMainSerialName.Font = new Font("宋体", 15F);
            this.lblMainSerialName.Location = new Point(6, 57);
            this.lblMainSerialName.Name = "lblMainSerialName";
            this.lblMainSerialName.Size = new Size(189, 20);
            this.lblMainSerialName.TabIndex = 12;
            this.lblMainSerialName.Text = "大箱规名称:";
            // 
            // txtAttachediSerialNo
            // 
            this.txtAttachediSerialNo.BackColor = Color.White;
            this.txtAttachediSerialNo.Font = new Font("宋体", 15F);
            this.txtAttachediSerialNo.Location = new Point(161, 88);
            this.txtAttachediSerialNo.Name = "txtAttachediSerialNo";
            this.txtAttachediSerialNo.ReadOnly = true;
            this.txtAttachediSerialNo.Size = new Size(217, 30);
            this.txtAttachediSerialNo.TabIndex = 4;
            // 
            // lblAttachedSerialNo
            // 
            this.lblAttachedSerialNo.AutoSize = true;
            this.lblAttachedSerialNo.Font = new Font("宋体", 15F);
            this.lblAttachedSerialNo.Location = new Point(26, 95);
            this.lblAttachedSerialNo.Name = "lblAttachedSerialNo";
            this.lblAttachedSerialNo.Size = new Size(149, 20);
            this.lblAttachedSerialNo.TabIndex = 3;
            this.lblAttachedSerialNo.Text = "子箱规编号:";
            // 
            // txtMainSerialNo
            // 
            this.txtMainSerialNo.BackColor = Color.White;
            this.txtMainSerialNo.Font = new Font("宋体", 15F);
            this.txtMainSerialNo.Location = new Point(161, 18);
            this.txtMainSerialNo.Name = "txtMainSerialNo";
            this.txtMainSerialNo.ReadOnly = true;
            this.txtMainSerialNo.Size = new Size(217, 30);
            this.txtMainSerialNo.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DGV);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(950, 395);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "扫描明细";
            // 
            // DGV
            // 
            this.DGV.BackgroundColor = SystemColors.Control;
            this.DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 18F);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.Dock = DockStyle.Fill;
            this.DGV.Location = new Point(3, 67);
            this.DGV.Name = "DGV";
            this.DGV.RowTemplate.Height = 23;
            this.DGV.Size = new Size(944, 325);
            this.DGV.TabIndex = 0;
            this.DGV.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DGV_DataBindingComplete);
            this.DGV.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.DGV_RowStateChanged);
            this.DGV.MouseDoubleClick += new MouseEventHandler(this.DGV_MouseDoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelSelectInfo);
            this.groupBox3.Dock = DockStyle.Top;
            this.groupBox3.Location = new Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(944, 50);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // labelSelectInfo
            // 
            this.labelSelectInfo.AutoSize = true;
            this.labelSelectInfo.Font = new Font("宋体", 15F);
            this.labelSelectInfo.Location = new Point(9, 17);
            this.labelSelectInfo.Name = "labelSelectInfo";
            this.labelSelectInfo.Size = new Size(0, 20);
            this.labelSelectInfo.TabIndex = 14;
            // 
            // btnSelectSerialNo
            // 
            this.btnSelectSerialNo.BackColor = SystemColors.Control;
            this.btnSelectSerialNo.FlatAppearance.BorderSize = 0;
            this.btnSelectSerialNo.FlatStyle = FlatStyle.Flat;
            this.btnSelectSerialNo.Font = new Font("宋体", 11F);
            this.btnSelectSerialNo.Image = global::JXC.Properties.Resources.add;
            this.btnSelectSerialNo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectSerialNo.Location = new Point(385, 19);
            this.btnSelectSerialNo.Name = "btnSelectSerialNo";
            this.btnSelectSerialNo.Size = new Size(90, 30);
            this.btnSelectSerialNo.TabIndex = 11;
            this.btnSelectSerialNo.Text = "新建";
            this.btnSelectSerialNo.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectSerialNo.UseVisualStyleBackColor = false;
            this.btnSelectSerialNo.Click += new EventHandler(this.btnSelectSerialNo_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = SystemColors.Control;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("宋体", 11F);
            this.btnRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new Point(672, 19);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(90, 30);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextAlign = ContentAlignment.MiddleRight;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnReload
            // 
            this.btnReload.BackColor = SystemColors.Control;
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FlatStyle = FlatStyle.Flat;
            this.btnReload.Font = new Font("宋体", 11F);
            this.btnReload.Image = global::JXC.Properties.Resources.ok;
            this.btnReload.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReload.Location = new Point(481, 19);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new Size(89, 30);
            this.btnReload.TabIndex = 8;
            this.btnReload.Text = "完成";
            this.btnReload.TextAlign = ContentAlignment.MiddleRight;
            this.btnReload.UseVisualStyleBackColor = false;
            this.btnReload.Click += new EventHandler(this.btnReload_Click);
            // 
            // btnCloseSerialNo
            // 
            this.btnCloseSerialNo.BackColor = SystemColors.Control;
            this.btnCloseSerialNo.FlatAppearance.BorderSize = 0;
            this.btnCloseSerialNo.FlatStyle = FlatStyle.Flat;
            this.btnCloseSerialNo.Font = new Font("宋体", 11F);
            this.btnCloseSerialNo.Image = global::JXC.Properties.Resources.delete;
            this.btnCloseSerialNo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCloseSerialNo.Location = new Point(576, 19);
            this.btnCloseSerialNo.Name = "btnCloseSerialNo";
            this.btnCloseSerialNo.Size = new Size(90, 30);
            this.btnCloseSerialNo.TabIndex = 9;
            this.btnCloseSerialNo.Text = "取消";
            this.btnCloseSerialNo.TextAlign = ContentAlignment.MiddleRight;
            this.btnCloseSerialNo.UseVisualStyleBackColor = false;
            this.btnCloseSerialNo.Click += new EventHandler(this.btnCloseSerialNo_Click);
            // 
            // btnManuInput
            // 
            this.btnManuInput.BackColor = SystemColors.Control;
            this.btnManuInput.FlatAppearance.BorderSize = 0;
            this.btnManuInput.FlatStyle = FlatStyle.Flat;
            this.btnManuInput.Font = new Font("宋体", 11F);
            this.btnManuInput.Image = global::JXC.Properties.Resources.add;
            this.btnManuInput.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnManuInput.Location = new Point(385, 89);
            this.btnManuInput.Name = "btnManuInput";
            this.btnManuInput.Size = new Size(89, 30);
            this.btnManuInput.TabIndex = 5;
            this.btnManuInput.Text = "手工录入";
            this.btnManuInput.TextAlign = ContentAlignment.MiddleRight;
            this.btnManuInput.UseVisualStyleBackColor = false;
            this.btnManuInput.Click += new EventHandler(this.btnManuInput_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.BackColor = SystemColors.Control;
            this.btnDelAll.FlatAppearance.BorderSize = 0;
            this.btnDelAll.FlatStyle = FlatStyle.Flat;
            this.btnDelAll.Font = new Font("宋体", 11F);
            this.btnDelAll.Image = global::JXC.Properties.Resources.clear;
            this.btnDelAll.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDelAll.Location = new Point(576, 90);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new Size(92, 29);
            this.btnDelAll.TabIndex = 7;
            this.btnDelAll.Text = "清空";
            this.btnDelAll.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelAll.UseVisualStyleBackColor = false;
            this.btnDelAll.Click += new EventHandler(this.btnDelAll_Click);
            // 
            // btnDelSelected
            // 
            this.btnDelSelected.BackColor = SystemColors.Control;
            this.btnDelSelected.FlatAppearance.BorderSize = 0;
            this.btnDelSelected.FlatStyle = FlatStyle.Flat;
            this.btnDelSelected.Font = new Font("宋体", 11F);
            this.btnDelSelected.Image = global::JXC.Properties.Resources.delete;
            this.btnDelSelected.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDelSelected.Location = new Point(480, 89);
            this.btnDelSelected.Name = "btnDelSelected";
            this.btnDelSelected.Size = new Size(90, 30);
            this.btnDelSelected.TabIndex = 6;
            this.btnDelSelected.Text = "删除";
            this.btnDelSelected.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelSelected.UseVisualStyleBackColor = false;
            this.btnDelSelected.Click += new EventHandler(this.btnDelSelected_Click);
            // 
            // btnScanAttached
            // 
            this.btnScanAttached.Font = new Font("宋体", 9F);
            this.btnScanAttached.Image = global::JXC.Properties.Resources.scan;
            this.btnScanAttached.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnScanAttached.Location = new Point(10, 48);
            this.btnScanAttached.Name = "btnScanAttached";
            this.btnScanAttached.Size = new Size(78, 23);
            this.btnScanAttached.TabIndex = 4;
            this.btnScanAttached.Text = "选择";
            this.btnScanAttached.TextAlign = ContentAlignment.MiddleRight;
            this.btnScanAttached.UseVisualStyleBackColor = true;
            this.btnScanAttached.Visible = false;
            this.btnScanAttached.Click += new EventHandler(this.btnManuInput_Click);
            // 
            // btnScanMain
            // 
            this.btnScanMain.Font = new Font("宋体", 9F);
            this.btnScanMain.Image = global::JXC.Properties.Resources.scan;
            this.btnScanMain.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnScanMain.Location = new Point(10, 19);
            this.btnScanMain.Name = "btnScanMain";
            this.btnScanMain.Size = new Size(78, 23);
            this.btnScanMain.TabIndex = 1;
            this.btnScanMain.Text = "选择";
            this.btnScanMain.TextAlign = ContentAlignment.MiddleRight;
            this.btnScanMain.UseVisualStyleBackColor = true;
            this.btnScanMain.Visible = false;
            this.btnScanMain.Click += new EventHandler(this.btnSelectSerialNo_Click);
            // 
            // frmBatchNoInput
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(950, 556);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBatchNoInput";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "批号扫描录入";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmBatchNoInput_FormClosing);
            this.Load += new EventHandler(this.frmBatch_serial_admin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.DGV)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
