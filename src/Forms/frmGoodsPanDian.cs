/*
 * Runs one stock-count document ("PanDian") from creation to saving. On load it generates a new
 * code into lblCode, and every later step uses that code as the key. Goods are added, edited and
 * deleted through dialogs or direct deletes against the database, and after each change showDGV
 * reloads the detail rows from there. Save writes the header inside a transaction, stamps the
 * count date on the rows and, when no review is required, applies each row's difference to stock
 * before InitAdd starts a fresh document. Closing with unsaved rows offers to save, to discard the
 * rows and attachments, or to stay. SetUserInfo and SetProjectInfo must run before the form is
 * shown, because Load reads the user's real name and the project code.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JXC.Models;
using JXC.Controls;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmGoodsPanDian : Form
    {
        // 当前配置文件对象.
        TConfigFile m_TConfigFile;

        // 仓库串列
        ArrayList m_CKCodeList = new ArrayList();

        //  是否是新建记录.
        bool m_IsNew;

        /// <summary>
        /// Starts as an empty TUser and is replaced through SetUserInfo; its username fills the
        /// update and review user of saved headers and every log entry.
        /// </summary>
        private JXC.Models.TUser m_User;
        /// <summary>
        /// Starts as an empty TProject and is replaced through SetProjectInfo; its ProjectCode
        /// scopes the handler and warehouse lists, the review and closing checks, and each saved
        /// record.
        /// </summary>
        private JXC.Models.TProject m_TProject;
        /// <summary>
        /// Builds the controls, then gives every reference field a non-null default so event
        /// handlers can run even if the setters are never called.
        /// </summary>
        public frmGoodsPanDian()
        {
            InitializeComponent();

            m_TConfigFile = TConfigFile.Instance;
            // Filled during Load by FillCangKuComboBox and always read as
            // m_CKCodeList[cmbBaseNo.SelectedIndex], so its entries must stay in the same order as
            // the combo's items.
            m_CKCodeList = new ArrayList();
            m_User = new TUser();
            m_TProject = new TProject();
        }

        /// <summary>
        /// Must be called before the form loads, because Load preselects the handler from this
        /// user's real name.
        /// </summary>
        public  void SetUserInfo(JXC.Models.TUser user)
        {
            m_User = user;
        }
        /// <summary>
        /// Must be called before the form loads, because Load fills both combos for this project's
        /// code.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            m_TProject = _tp;
        }

        /// <summary>
        /// Rebinds the grid to a freshly queried table of detail rows for mCode, so the grid always
        /// shows what is stored in the database rather than local edits. Each rebinding fires
        /// dGVData_DataBindingComplete, which resizes the columns.
        /// </summary>
        void showDGV(string mCode)
        {
            try
            {
                JXC.Models.TBasePanDianManage mDal = new TBasePanDianManage();
                DataTable mResult = mDal.GetPanDianSelectedDataForDGV(mCode,false);
                dGVData.DataSource = mResult;
            }
            catch (Exception mE)
            {
                // The exception is passed on, so each caller's own catch block shows and logs it.
                throw mE;
            }
        }

        /// <summary>
        /// Adds the extended window style 0x02000000 (WS_EX_COMPOSITED), which double-buffers the
        /// painting of the form and all its children so the docked group boxes and grid flicker
        /// less while they redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        // 加载实际.
        private void frmGoodsPanDian_Load(object sender,EventArgs e)
        {
            // Setup runs in a fixed order: config and colours, date, close button, grid format,
            // new code, combos, then the first grid load. An exception at any step skips the rest,
            // and the catch reports it.
            try
            {
                TFormUtil.SetFormSetting(this, m_TConfigFile);
                Text = TConst.ProgramName + Strings.GetString("YiPanDianDan1"); // " -- 一般盘点"
                this.AcceptButton = this.btnSave;

                // Both config values are strings holding ARGB integers; a non-numeric value makes
                // int.Parse throw, and that ends setup in the catch below.
                DateTP.BgColor = Color.FromArgb(int.Parse(m_TConfigFile.InputBgColor));
                DateTP.FColor = Color.FromArgb(int.Parse(m_TConfigFile.HomeForeColor));
                // The default count date comes from the database server's date, not from the local
                // clock.
                DateTP.Value = DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());

                // 是否是平板电脑的显示.
                if (TConst.isTabStyle)
                {
                    // 关闭按钮.
                    btnClose.Visible = false;
                }
                else
                {
                    // Outside tablet style, pressing Esc triggers btnClose, which closes the form
                    // through the normal FormClosing prompt.
                    btnClose.Visible = true;
                    this.CancelButton = btnClose;
                }

                lblFormTitle.Text = Strings.GetString("YiBanPanDian"); //"一般盘点";
                
                // 格式化数据.
                TFormUtil.FormatDataGridView(dGVData,m_TConfigFile,true);

                // 生成编码.
                JXC.Models.TBasePanDianMManage mDal = new TBasePanDianMManage();
                // This code identifies the document for the detail rows, the attachments and the
                // saved header, and it stays fixed until InitAdd makes a new one after a save.
                lblCode.ForeColor = Color.Red;
                lblCode.Text = mDal.CreateCode();

                // 填充经办人字段.
                TFormUtil.FillJingBanRenComboBox(cmbJingBanRen,m_TProject.ProjectCode);
                // The handler combo is only preselected when the user has a real name; otherwise
                // it is left as FillJingBanRenComboBox filled it, and saving will demand a choice.
                if(m_User.userRealName != "")
                {
                    
                    cmbJingBanRen.Text = m_User.userRealName;
                }

                // 填充部门.
                TFormUtil.FillCangKuComboBox(cmbBaseNo, ref m_CKCodeList,m_TProject.ProjectCode);

                // Runs after FillCangKuComboBox and after the code exists, so the grid is bound to
                // a DataTable before any button needs one; InitAdd casts that DataSource back.
                showDGV(lblCode.Text);
                // Starts in Fill mode; dGVData_DataBindingComplete may switch this to
                // DisplayedCells when the content is wider than the grid.
                dGVData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            }
            catch (Exception mE)
            {
                // The log message starts with the document code so the entry can be matched to a
                // document.
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = lblCode.Text + mE.Message;
                mErrLog.ErrorLog();
            }
        }

        // 新建的时候初始化.
        void InitAdd()
        {
            // Clears only the in-memory rows of the bound table and leaves the database rows
            // untouched; it needs the DataTable that showDGV bound, or the cast fails.
            DataTable mResult = (DataTable)dGVData.DataSource;
            mResult.Rows.Clear();
            dGVData.DataSource = mResult;
            // Marks the document as new, so closing with an empty grid does not offer to save it.
            m_IsNew = true;
            JXC.Models.TBasePanDianMManage mDal = new TBasePanDianMManage();
            // A fresh code is generated, so the next rows and attachments belong to a new
            // document; the number, memo, warehouse lock and date lock are reset to match.
            lblCode.Text = mDal.CreateCode();
            txtDanHao.Text = "";
            cmbBaseNo.Enabled = true;
            tbMemo.Text = "";
            DateTP.Enabled = true;
        }

        private void btnClose_Click(object sender,EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths, then picks the fill mode from
        /// the total. For example, 12 columns at 100 px give 1200 px, which is more than the 996 px
        /// grid, so the grid uses DisplayedCells and scrolls sideways; a total of 800 px picks Fill
        /// and stretches the columns instead.
        /// </summary>
        private void dGVData_DataBindingComplete(object sender,DataGridViewBindingCompleteEventArgs e)
        {
            int mWidth = 0;
            for (int mI = 0; mI < dGVData.Columns.Count; mI++)
            {
                dGVData.AutoResizeColumn(mI, DataGridViewAutoSizeColumnMode.AllCells);
                mWidth += dGVData.Columns[mI].Width;
            }

            if (mWidth > dGVData.Size.Width)
            {
                dGVData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dGVData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dGVData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dGVData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Checks the document, writes its header in a transaction, stamps the count date on its
        /// rows and, when no review is needed, applies the counted differences to stock. Any failed
        /// check returns before anything is written.
        /// </summary>
        private void btnSave_Click(object sender,EventArgs e)
        {
            try
            {
                // An empty grid means there are no stored detail rows, so there is nothing to
                // save.
                if (dGVData.Rows.Count == 0)
                {
                    TMsgBox.showMsg(Strings.GetString("ClickData2Saveit!")); //"请点击数据行后再保存!"
                    return;
                }

                if (dGVData.Rows.Count > 0)
                {
                    // 判断是否需要审核.
                    bool mNeedShenHe = TSysInfo.NeedShenHe(m_TProject.ProjectCode);

                    // The closing-date check, the confirmation and the negative-stock check apply
                    // only when no review is required, because only that path changes stock right
                    // away.
                    if (!mNeedShenHe)
                    {
                        // 判断是否已经有结存操作.
                        bool mHadJC = JXC.Models.TBaseGoodNumJieCun.HadJieCun(m_TProject);

                        // The date is only tested against the closing rules when HadJieCun returns
                        // false; when it returns true this check is skipped.
                        if (!mHadJC && !TFormUtil.UnJieCunInputDateIsOk(DateTP.Value, m_TProject))
                        {
                            TMsgBox.showMsg(Strings.GetString("HadJieCunError")); //"该日期是已经结存，不能操作!"
                            return;
                        }
                        if (TMsgBox.showAskTip(Strings.GetString("SureToPanDian")) != System.Windows.Forms.DialogResult.Yes) //"您真的要进行盘点操作吗?"
                        {
                            return;
                        }
                      
                        // 是否会变成负库存.
                        // 判断是否变成负数库存.
                        JXC.Models.TBasePanDianManage mSAdd = new TBasePanDianManage();
                        // Queries per-good quantities for this code in the selected warehouse; it
                        // needs a selected warehouse, because it indexes m_CKCodeList with
                        // cmbBaseNo.SelectedIndex.
                        DataTable mSumDatas = mSAdd.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_CKCodeList[cmbBaseNo.SelectedIndex].ToString());
                        if (mSumDatas.Rows.Count == 0)
                        {
                            TMsgBox.showMsg(Strings.GetString("DanJuKucunNoData")); //"该单据没有明细数据!"
                            return;
                        }
                        bool mIsOk = false;
                        // Column 6 (read as mKCNum) plus column 7 is summed for each row, and the
                        // scan stops at the first negative sum. For example, 5 plus -8 gives -3,
                        // which sets mIsOk to true and triggers the warning below.
                        for (int mI = 0; mI < mSumDatas.Rows.Count; mI++)
                        {
                            decimal mKCNum = decimal.Parse(mSumDatas.Rows[mI][6].ToString());
                            if (decimal.Parse(mSumDatas.Rows[mI][7].ToString()) + mKCNum < 0)
                            {
                                mIsOk = true;

                                string mNCode = mSumDatas.Rows[mI][0].ToString();
                                break;
                            }
                        }
                        // When a negative sum was found the user is asked once and may still go
                        // on; answering no aborts the save.
                        if (mIsOk && TMsgBox.showAskTip(Strings.GetString("KCIsMinusWarning")) != System.Windows.Forms.DialogResult.Yes) //"该单据添加后会造成库存为负数，是否确认添加?"
                        {
                            return;
                        }
                    }

                    // The entry-date range check applies whether or not a review is required.
                    if (!TFormUtil.InputDateIsOk(DateTP.Value, m_TProject))
                    {
                        TMsgBox.showMsg(Strings.GetString("LxDateIsError")); //"您的录单日期允许时间段是：  " + TFormUtil.GetCanInputDate(m_TProject)
                        return;
                    }

                    if (cmbJingBanRen.Text == "")
                    {
                        TMsgBox.showMsg(Strings.GetString("JBRIsNeedInput")); //"经办人必须输入!"
                        return;
                    }

                    // The loading screen is closed in the finally block on every exit path,
                    // including exceptions.
                    TLoadingHelper.ShowLoadingScreen();

                    JXC.Models.TBasePanDianM mTM = new TBasePanDianM();
                    mTM.Code = lblCode.Text;
                    // The number and the memo pass through ReplaceSQLSpecialChar before they are
                    // stored; the handler and the warehouse are taken as they are.
                    mTM.Danhao = TUtil.ReplaceSQLSpecialChar(txtDanHao.Text.Trim());
                    mTM.BaseNo = m_CKCodeList[cmbBaseNo.SelectedIndex].ToString();
                    mTM.dDate = DateTP.Value.ToString(Strings.GetString("Date")); // yyyy-MM-dd
                    mTM.UpdateDate = TDate.getNowDateTime();
                    mTM.UpdateUser = m_User.username;
                    mTM.JingBanRen = cmbJingBanRen.Text;
                    mTM.Memo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text);
                    // The header's total is always stored as zero for this document type.
                    mTM.ZongJia = 0;
                    mTM.ProjectCode = m_TProject.ProjectCode;

                    // When a review is required the header is stored unreviewed with an empty
                    // reviewer and date; otherwise it is stored as reviewed by the current user at
                    // the current time.
                    if (mNeedShenHe)
                    {
                        mTM.ShenHeMark = TConst.UnShenHeMark;
                        mTM.ShenHeUser = "";
                        mTM.ShenHeDate = "";
                    }
                    else
                    {
                        mTM.ShenHeMark = TConst.ShenHeMARK;
                        mTM.ShenHeUser = m_User.username;
                        mTM.ShenHeDate = TDate.getNowDateTime();
                    }

                    // The header insert, the date stamp and all stock updates share one
                    // transaction, committed at the end or rolled back in the catch.
                    JXC.Models.TDBTransation.BeginTransation();
                    int mRs = mTM.Add();
                    TLogHelper.LogDanJu(m_User.username, this.Name, m_TProject.ProjectCode, mTM.BaseNo, lblCode.Text, TConst.LogActionNameInsert, m_TProject.isStartLog);

                    // 更新商品盘点日期.
                    JXC.Models.TBasePanDian pd = new TBasePanDian();
                    pd.Code = lblCode.Text;
                    pd.PDate = DateTP.Value.ToString(Strings.GetString("Date"));
                    // Writes the count date onto every detail row stored under this code, and does
                    // so in both review modes.
                    pd.UpdatePanDianGoodDate();

                    // 更新仓库为盘点后的数量.
                    if (!mNeedShenHe && mRs > 0)
                    {
                        // Stock is applied from the grid rows, which showDGV last loaded from the
                        // database, and only when the header insert reported at least one affected
                        // row.
                        for (int mI = 0; mI < dGVData.Rows.Count; mI++)
                        {
                            string mGoodCode = dGVData.Rows[mI].Cells[1].Value.ToString();
                            // Cell 1 holds the good code and cell 10 the counted difference
                            // (GoodNumD), in the column order of tBasePanDian that
                            // GetPanDianSelectedDataForDGV returns (cell 0 is the count date).
                            decimal mCPNum = decimal.Parse(dGVData.Rows[mI].Cells[10].Value.ToString());
                            // The difference is added to the stock, both for the good and for its
                            // warehouse record, so the stock becomes the counted quantity.
                            TGoodsManage.SetGoodCurrentNum(mGoodCode, mCPNum);
                            // The same difference is also applied to the selected warehouse's
                            // record for this good in this project.
                            TBaseGoodNum.SetGoodNum(mTM.BaseNo, mGoodCode, mCPNum,m_TProject.ProjectCode);
                            TLogHelper.LogDanJuGood(m_User.username, this.Name, m_TProject.ProjectCode, mTM.BaseNo, mTM.Code, mGoodCode, mCPNum, TConst.LogActionNameInsert, m_TProject.isStartLog);

                            //更新盘点商品状态为已入库操作.
                            JXC.Models.TBasePanDian pan = new TBasePanDian();
                            pan.Code = mTM.Code;
                            pan.GoodCode = mGoodCode;
                            // Marks each applied row so the database shows its difference has
                            // already been put into stock.
                            pan.IsOk = TConst.GoodIsOk;
                            pan.UpdateIsOkByCodeAndGoodCode();
                        }
                    }

                    // After the commit, InitAdd clears the grid and sets m_IsNew, so closing right
                    // after a save does not ask again.
                    JXC.Models.TDBTransation.CommitTransation();
                    
                    // 刷新，重新新建一个盘点单.
                    this.InitAdd();

                }
            }
            catch (Exception mE)
            {
                // Rolls back the transaction begun for this save, then closes the loading screen,
                // shows the error and logs it together with the document code.
                JXC.Models.TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = lblCode.Text + mE.Message;
                mErrLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        // 窗口退出的时候提示保存.
        private void frmGoodsPanDian_FormClosing(object sender,FormClosingEventArgs e)
        {
            try
            {
                // Prompts only when the grid shows rows and m_IsNew is false, that is after goods
                // were added, edited or deleted but not yet saved; a new or just-saved document
                // closes without asking.
                if (dGVData.Rows.Count > 0 && !m_IsNew)
                {
                    try
                    {
                        // Yes saves the document exactly as btnSave_Click does, No discards it,
                        // and Cancel keeps the form open.
                        DialogResult ret = TMsgBox.showAskYesNoCancelTip(Strings.GetString("SaveData?")); // "要保存数据吗?"
                        if (ret == DialogResult.Yes)
                        {
                            // 判断是否需要审核.
                            bool mNeedShenHe = TSysInfo.NeedShenHe(m_TProject.ProjectCode);

                            // Each check below mirrors btnSave_Click, but a failed check sets
                            // e.Cancel so the form stays open with the document unchanged.
                            if (!mNeedShenHe)
                            {
                                // 判断是否已经有结存操作.
                                bool mHadJC = JXC.Models.TBaseGoodNumJieCun.HadJieCun(m_TProject);

                                if (!mHadJC && !TFormUtil.UnJieCunInputDateIsOk(DateTP.Value, m_TProject))
                                {
                                    TMsgBox.showMsg(Strings.GetString("HadJieCunError")); //"该日期是已经结存，不能操作!"
                                    e.Cancel = true;
                                    return;
                                }

                                if (TMsgBox.showAskTip(Strings.GetString("SureToPanDian")) != System.Windows.Forms.DialogResult.Yes) //"您真的要进行盘点操作吗?"
                                {
                                    e.Cancel = true;
                                    return;
                                }
                               
                                // 是否会变成负库存.
                                // 判断是否变成负数库存.
                                JXC.Models.TBasePanDianManage mSAdd = new TBasePanDianManage();
                                // Needs a selected warehouse, because the warehouse code is read
                                // by cmbBaseNo.SelectedIndex.
                                DataTable mSumDatas = mSAdd.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_CKCodeList[cmbBaseNo.SelectedIndex].ToString());
                                if (mSumDatas.Rows.Count == 0)
                                {
                                    TMsgBox.showMsg(Strings.GetString("DanJuKucunNoData")); //"该单据没有明细数据!"
                                    e.Cancel = true;
                                    return;
                                }
                                bool mIsOk = false;
                                for (int mI = 0; mI < mSumDatas.Rows.Count; mI++)
                                {
                                    decimal mKCNum = decimal.Parse(mSumDatas.Rows[mI][6].ToString());
                                    if (decimal.Parse(mSumDatas.Rows[mI][7].ToString()) + mKCNum < 0)
                                    {
                                        mIsOk = true;

                                        string mNCode = mSumDatas.Rows[mI][0].ToString();
                                        break;
                                    }
                                }
                                if (mIsOk && TMsgBox.showAskTip(Strings.GetString("KCIsMinusWarning")) != System.Windows.Forms.DialogResult.Yes) //"该单据添加后会造成库存为负数，是否确认添加?"
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            if (!TFormUtil.InputDateIsOk(DateTP.Value, m_TProject))
                            {
                                TMsgBox.showMsg(Strings.GetString("LxDateIsError")); //"您的录单日期允许时间段是：  " + TFormUtil.GetCanInputDate(m_TProject)
                                e.Cancel = true;
                                return;
                            }

                            if (cmbJingBanRen.Text == "")
                            {
                                TMsgBox.showMsg(Strings.GetString("JBRIsNeedInput")); //"经办人必须输入!"
                                e.Cancel = true;
                                return;
                            }
                           
                            // Builds the same header as btnSave_Click. The loading screen shown
                            // here is closed in the inner finally block.
                            JXC.Models.TBasePanDianM mTM = new TBasePanDianM();
                            mTM.Danhao = TUtil.ReplaceSQLSpecialChar(txtDanHao.Text.Trim());
                            TLoadingHelper.ShowLoadingScreen();
                            mTM.Code = lblCode.Text;
                            mTM.BaseNo = m_CKCodeList[cmbBaseNo.SelectedIndex].ToString();
                            mTM.dDate = DateTP.Value.ToString(Strings.GetString("Date")); //"yyyy-MM-dd";

                            mTM.UpdateDate = TDate.getNowDateTime();
                            mTM.UpdateUser = m_User.username;

                            mTM.JingBanRen = cmbJingBanRen.Text;
                            mTM.Memo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text);
                            mTM.ZongJia = 0;
                            mTM.ProjectCode = m_TProject.ProjectCode;
                            
                            if (mNeedShenHe)
                            {
                                mTM.ShenHeMark = TConst.UnShenHeMark;
                                mTM.ShenHeUser = "";
                                mTM.ShenHeDate = "";
                            }
                            else
                            {
                                mTM.ShenHeMark = TConst.ShenHeMARK;
                                mTM.ShenHeUser = m_User.username;
                                mTM.ShenHeDate = TDate.getNowDateTime();
                            }

                            // Same transaction scope as the save button: header, date stamp and
                            // stock updates either all commit or all roll back in the inner catch.
                            JXC.Models.TDBTransation.BeginTransation();
                            int mRs = mTM.Add();
                            TLogHelper.LogDanJu(m_User.username, this.Name, m_TProject.ProjectCode, mTM.BaseNo, lblCode.Text, TConst.LogActionNameInsert, m_TProject.isStartLog);

                            // 更新商品盘点日期.
                            JXC.Models.TBasePanDian pd = new TBasePanDian();
                            pd.Code = lblCode.Text;
                            pd.PDate = DateTP.Value.ToString(Strings.GetString("Date"));
                            pd.UpdatePanDianGoodDate();

                            // 更新仓库为盘点后的数量.
                            if (!mNeedShenHe && mRs > 0)
                            {
                                for (int mI = 0; mI < dGVData.Rows.Count; mI++)
                                {
                                    string mGoodCode = dGVData.Rows[mI].Cells[1].Value.ToString();
                                    decimal mCPNum = decimal.Parse(dGVData.Rows[mI].Cells[10].Value.ToString());
                                    TGoodsManage.SetGoodCurrentNum(mGoodCode, mCPNum);
                                    TBaseGoodNum.SetGoodNum(mTM.BaseNo, mGoodCode, mCPNum,m_TProject.ProjectCode);
                                    TLogHelper.LogDanJuGood(m_User.username, this.Name, m_TProject.ProjectCode, mTM.BaseNo, mTM.Code, mGoodCode, mCPNum, TConst.LogActionNameInsert, m_TProject.isStartLog);

                                    //更新盘点商品状态为已入库操作.
                                    JXC.Models.TBasePanDian pan = new TBasePanDian();
                                    pan.Code = mTM.Code;
                                    pan.GoodCode = mGoodCode;
                                    pan.IsOk = TConst.GoodIsOk;
                                    pan.UpdateIsOkByCodeAndGoodCode();
                                }
                            }

                            JXC.Models.TDBTransation.CommitTransation();
                            // Lets the close go ahead after a successful save. No InitAdd follows,
                            // so the rows stay in the grid and the attachment cleanup below is
                            // skipped.
                            e.Cancel = false;
                        }
                        else if (ret == DialogResult.No)
                        {
                            // 删除盘点明细和附件内容.
                            JXC.Models.TBasePanDian ba = new TBasePanDian();
                            // Discarding removes every detail row and every attachment stored
                            // under this code, so nothing of the unsaved document remains.
                            ba.Code = lblCode.Text;
                            ba.DeleteByCode();
                            TAttachFileManage.DeleteByCode(lblCode.Text);
                            e.Cancel = false;
                        }
                        else
                        {
                            // Cancel leaves the form open without writing anything.
                            e.Cancel = true;
                            return;
                        }
                    }
                    catch (Exception er)
                    {
                        // Any failure in the save or discard path rolls back, reports the error
                        // and keeps the form open so the user can try again.
                        JXC.Models.TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(er.Message);
                        TLog mErrLog = new TLog(TConst.LogFileName);
                        mErrLog.PageName = this.Text;
                        mErrLog.Message = lblCode.Text + er.Message;
                        mErrLog.ErrorLog();
                        e.Cancel = true;
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                // 如果是0的话，那么就删除附件数据.
                if (dGVData.Rows.Count <= 0)
                {
                    // 删除附件内容.
                    TAttachFileManage.DeleteByCode(lblCode.Text);
                }
            }
            catch (Exception mE)
            {
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mE.Message;
                mErrLog.ErrorLog();

                // An error in the closing logic keeps the form open.
                e.Cancel = true;
                return;
            }
        }

        // 商品录入.
        private void btnAddGoods_Click(object sender,EventArgs e)
        {
            try
            {
                // The warehouse combo must have at least one item, because the dialog is given the
                // warehouse code picked by SelectedIndex.
                if (cmbBaseNo.Items.Count > 0)
                {
                    frmGoodsPanDianAdd dlg = new frmGoodsPanDianAdd();
                    dlg.ShowInTaskbar = false;
                    // The dialog gets a draft header with the code, warehouse and date; it stores
                    // the rows itself, which is why the grid is reloaded from the database
                    // afterwards.
                    JXC.Models.TBasePanDianM panCode = new TBasePanDianM();
                    panCode.Code = lblCode.Text;
                    panCode.BaseNo = m_CKCodeList[cmbBaseNo.SelectedIndex].ToString();
                    panCode.dDate = DateTP.Value.ToString(Strings.GetString("Date"));
                    dlg.SetUserInfo(m_User);
                    dlg.SetProjectInfo(m_TProject);
                    dlg.setInfo(panCode, cmbBaseNo.Text);
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        showDGV(lblCode.Text);
                        if (dGVData.Rows.Count > 0)
                        {
                            // Once rows exist the warehouse is locked, so the warehouse used for
                            // the saved header and the stock updates stays the one these rows were
                            // added under; the document is also marked as having unsaved content.
                            cmbBaseNo.Enabled = false;
                            m_IsNew = false;
                        }
                        else
                        {
                            // When still empty, the warehouse and the date are unlocked again and
                            // the document counts as new.
                            cmbBaseNo.Enabled = true;
                            DateTP.Enabled = true;
                            m_IsNew = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(Strings.GetString("ClickCbBaseNo")); //"请先点击部门下拉列表再录入。"
                }
            }
            catch (Exception mE)
            {
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mE.Message;
                mErrLog.ErrorLog();
            }
        }

        private void txtDanHao_TextChanged(object sender,EventArgs e)
        {
            
        }

        private void cmbJingBanRen_SelectedIndexChanged(object sender,EventArgs e)
        {
            
        }

        // 显示行号.
        private void dGVData_RowStateChanged(object sender,DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Shows 1-based row numbers in the row headers: the row at index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception mE)
            {
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mE.Message;
                mErrLog.ErrorLog();
            }
        }

        // 删除商品事件.
        private void btnDelGoods_Click(object sender,EventArgs e)
        {
            try
            {
                // Deletes only after the user confirms, and only when the grid has rows.
                if (dGVData.Rows.Count > 0 && TMsgBox.showAskTip(Strings.GetString("ConfirmSelectedData?")) == DialogResult.Yes) //"您真的要删除选中的商品数据吗?"
                {
                    // The current row's index is remembered so a nearby row can be selected after
                    // the reload.
                    int mIdex = dGVData.CurrentRow.Index;
                    JXC.Models.TDBTransation.BeginTransation();

                    // Every selected row is deleted by code and the good code in cell 1, all
                    // inside one transaction committed after the loop.
                    for (int mJ = 0; mJ < dGVData.SelectedRows.Count; mJ++)
                    {
                        JXC.Models.TBasePanDian mTSD = new TBasePanDian();
                        mTSD.Code = lblCode.Text;
                        mTSD.GoodCode = dGVData.SelectedRows[mJ].Cells[1].Value.ToString();
                        mTSD.Delete();
                    }
                    JXC.Models.TDBTransation.CommitTransation();
                    showDGV(lblCode.Text);

                    if (dGVData.Rows.Count > 0)
                    {
                        m_IsNew = false;

                        // If the old index still exists, the row that moved into that position is
                        // selected. Otherwise the index steps back one and is clamped; for
                        // example, deleting the last of 5 rows (index 4) leaves 4 rows, so index
                        // 3, the new last row, is selected.
                        if (mIdex >= 0 && mIdex < dGVData.Rows.Count)
                        {
                            dGVData.Rows[mIdex].Selected = true;
                            dGVData.CurrentCell = dGVData.Rows[mIdex].Cells[0];
                        }
                        else
                        {
                            mIdex = mIdex - 1;
                            if (mIdex < 0)
                            {
                                mIdex = 0;
                            }
                            if (mIdex >= dGVData.Rows.Count)
                            {
                                mIdex = dGVData.Rows.Count - 1;
                            }
                            dGVData.Rows[mIdex].Selected = true;
                            dGVData.CurrentCell = dGVData.Rows[mIdex].Cells[0];
                        }

                    }
                    else
                    {
                        // With no rows left the warehouse is unlocked and the document counts as
                        // new, so closing will not ask to save and will remove its attachments.
                        cmbBaseNo.Enabled = true;
                        m_IsNew = true;
                    }
                }
            }
            catch(Exception mE)
            {
                JXC.Models.TDBTransation.RollBackTransation();
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mE.Message;
                mErrLog.ErrorLog();
            }
        }

        private void dGVData_MouseDoubleClick(object sender,MouseEventArgs e)
        {
            // A double-click on the grid opens the same edit dialog as the Edit button, for the
            // current row.
            btnUpdateGoodsNum_Click(sender,e);
        }

        private void btnColumnStyle_Click(object sender,EventArgs e)
        {
            // The Tag, set to "0" in the designer, records the current mode: "0" switches the
            // columns to displayed-cells width and "1" switches them back to Fill.
            if(btnColumnStyle.Tag.ToString()=="0")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dGVData);
                btnColumnStyle.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dGVData);
                btnColumnStyle.Tag = "0";
            }
        }

        private void btnOption_Click(object sender,EventArgs e)
        {
            // Toggles the floating memo panel; its text is only read when the document is saved.
            if(pn3Pannel.Visible)
            {
                pn3Pannel.Visible = false;
            }
            else
            {
                pn3Pannel.Visible = true;
            }
        }

        // 获取鼠标是否是移动状态的开始状态.
        private Point m_MovePoint;
        // 获取鼠标是否是移动状态，用来判断是否需要移动窗口.
        private bool m_IsMove = false;

        /// <summary>
        /// Only the left button starts a drag, and the press point is stored in the panel's own
        /// coordinates.
        /// </summary>
        private void pn3Pannel_MouseDown(object sender,MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_IsMove = true;
                m_MovePoint = new Point(e.X,e.Y);
            }
        }

        private void pn3Pannel_MouseUp(object sender,MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the left button ends the drag, so later mouse moves no longer shift
                // the panel.
                m_IsMove = false;
            }
        }

        // 面板的鼠标移动事件.
        private void pn3Pannel_MouseMove(object sender,MouseEventArgs e)
        {
            // The mouse position is relative to the panel, which moves with it, so the offset from
            // the press point is how far to move. For example, pressed at (10,5) and now at
            // (14,7), the panel shifts by (4,2), and the pointer is again at (10,5) inside it.
            if (m_IsMove)
            {
                int x = e.X - m_MovePoint.X;
                int y = e.Y - m_MovePoint.Y;
                Control mC = (Control)sender;
                mC.Location = new Point(mC.Location.X + x,mC.Location.Y + y);
            }
        }

        private void picClose_Click(object sender,EventArgs e)
        {
            // Hiding the panel keeps its memo text, which is still saved with the document.
            pn3Pannel.Visible = false;
        }

        // 查看商品盘点结果.
        private void btnViewResult_Click(object sender,EventArgs e)
        {
            try
            {
                // With no rows there is nothing to show, so the button does nothing.
                if (dGVData.Rows.Count <= 0)
                {
                    return;
                }
                JXC.Models.TBasePanDianManage mDAL = new JXC.Models.TBasePanDianManage();
                // Loads the same per-good quantities that the negative-stock check uses, for this
                // code and the selected warehouse, and shows them in a modal viewer.
                DataTable mKCData = mDAL.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_CKCodeList[cmbBaseNo.SelectedIndex].ToString());
                frmGoodKunCunNumView mFormDLG = new frmGoodKunCunNumView();
                mFormDLG.ShowInTaskbar = false;
                mFormDLG.SetInfo(mKCData,true);
                mFormDLG.ShowDialog();
            }
            catch (Exception mErr)
            {
                TMsgBox.showError(mErr.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mErr.Message;
                mErrLog.ErrorLog();
            }
        }

        /// <summary>
        /// Registered as the attachment dialog's TransfEvent handler; each non-empty string it
        /// receives is appended to the memo with no separator, and empty strings are ignored.
        /// </summary>
        private void AddBarCodeNum(string mBarCode)
        {
            if (mBarCode != "")
            {
                tbMemo.Text = tbMemo.Text + mBarCode;
            }
        }

        // 添加附件.
        private void btnAttachAdd_Click(object sender,EventArgs e)
        {
            try
            {
                // Like adding goods, this needs at least one warehouse item, because the warehouse
                // code is read by SelectedIndex.
                if (cmbBaseNo.Items.Count > 0)
                {
                    frmGoodsBomAttachAdd dlg = new frmGoodsBomAttachAdd();
                    dlg.SetUserInfo(m_User);
                    dlg.SetProjectInfo(m_TProject);
                    dlg.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(AddBarCodeNum);
                    dlg.ShowInTaskbar = false;
                    string mToday = DateTP.Value.ToString(Strings.GetString("Date"));//"yyyy-MM-dd"
                    // The dialog is told this is a count document and gets its code, the selected
                    // date as yyyy-MM-dd and the warehouse code.
                    dlg.setInfo(TDataAddType.PanDian,lblCode.Text,mToday, m_CKCodeList[cmbBaseNo.SelectedIndex].ToString(), false);
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog can add rows as well, so the grid is reloaded and the
                        // warehouse lock and m_IsNew are updated the same way as after adding
                        // goods.
                        showDGV(lblCode.Text);
                        if (dGVData.Rows.Count > 0)
                        {
                            cmbBaseNo.Enabled = false;
                            m_IsNew = false;
                        }
                        else
                        {
                            cmbBaseNo.Enabled = true;
                            DateTP.Enabled = true;
                            m_IsNew = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(Strings.GetString("ClickCbBaseNo")); //"请先点击部门下拉列表再录入。"
                }
            }
            catch (Exception mE)
            {
                TMsgBox.showError(mE.Message);

                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mE.Message;
                mErrLog.ErrorLog();
            }
        }

        // 修改商品数量和库存数量.
        private void btnUpdateGoodsNum_Click(object sender,EventArgs e)
        {
            try
            {
                // Nothing happens when the grid is empty.
                if (dGVData.Rows.Count > 0)
                {
                    JXC.Models.TBasePanDian ba = new TBasePanDian();
                    ba.Code = lblCode.Text;
                    ba.BaseNo = m_CKCodeList[cmbBaseNo.SelectedIndex].ToString();
                    // The good code comes from cell 1 of the current row.
                    ba.GoodCode = dGVData.Rows[dGVData.CurrentRow.Index].Cells[1].Value.ToString();

                    // The current row is read again from the database by code, good code and
                    // warehouse; a null result means no stored row matched, and the user is told.
                    ba = JXC.Models.TBasePanDianManage.GetPanDianGoodData(ba.Code, ba.GoodCode, ba.BaseNo);
                    if (ba == null)
                    {
                        TMsgBox.showMsg(Strings.GetString("DanJuNoDataClickSaveFirst")); // "该单据商品数据为空，请先保存数据!"
                        return;
                    }
                    frmGoodsPanDianAddNum frm = new frmGoodsPanDianAddNum();
                    frm.SetProjectInfo(m_TProject);
                    frm.setInfo(ba, cmbBaseNo.Text, false);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(m_User);
                    // The index is kept so the same position can be selected again after the
                    // reload.
                    int mIndex = dGVData.CurrentRow.Index;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        showDGV(lblCode.Text);
                        m_IsNew = false;

                        // The selection is only restored when that index still exists after the
                        // reload.
                        if (mIndex >= 0 && mIndex < dGVData.Rows.Count)
                        {
                            dGVData.Rows[mIndex].Selected = true;
                            dGVData.CurrentCell = dGVData.Rows[mIndex].Cells[0];
                        }
                    }

                }
            }
            catch (Exception mE)
            {
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = txtDanHao.Text + mE.Message;
                mErrLog.ErrorLog();
            }
        }

        // 查看附件
        private void btnAttachView_Click(object sender,EventArgs e)
        {
            try
            {
                // Attachments can only be viewed when both flags are on; otherwise the user is
                // told they are not enabled.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView mDlg = new frmDanJuAttachView();
                    mDlg.ShowInTaskbar = false;
                    mDlg.SetProjectInfo(m_TProject);
                    mDlg.SetUserInfo(m_User);
                    // The viewer is opened for this document's code with the count document type.
                    mDlg.setInfo(lblCode.Text, TDanJuType.PanDian);
                    mDlg.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg(Strings.GetString("NoSurportFile")); // "您的系统设置里没有启用附件，可以在 系统设置里面设置或者联系软件开发者."
                }
            }
            catch (Exception mE)
            {
                TMsgBox.showError(mE.Message);
                TLog mErrLog = new TLog(TConst.LogFileName);
                mErrLog.PageName = this.Text;
                mErrLog.Message = mE.Message;
                mErrLog.ErrorLog();
            }
        }
    }
}
