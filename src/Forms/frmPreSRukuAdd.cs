/*
 * Lets the user fill one pre-stock-in document (its code, date and supplier come from the TPreRuku
 * passed to setInfo) by picking goods from a searchable list on the left and adding them as lines
 * shown in the right-hand grid. The callers must call setInfo, SetUserInfo and SetProjectInfo
 * before showing the form, because Load and the first Activated pass read those objects. Every
 * added, edited or deleted line is written to the database at once through TPreRukuGood and
 * TPreRukuGoodsManage, and the right grid is rebound from the database after each change.
 * IsModified records whether lines changed since opening, and FormClosing uses it to ask whether
 * to keep them. For a new document, answering No to that question removes the lines again.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmPreSRukuAdd : Form
    {

        /// <summary>
        /// Header record this form edits; its rCode is the key used for every line lookup, add and
        /// delete. Null until setInfo runs.
        /// </summary>
        private @JXC.Models.TPreRuku _TPreRuku;
        /// <summary>
        /// True when the header was just created; FormClosing uses it to decide whether declining
        /// to keep the changes deletes the lines, and it is passed on to the quantity dialog.
        /// </summary>
        private bool _IsNew = true;

        private JXC.Models.TUser _TUser = new JXC.Models.TUser();
        private JXC.Models.TProject _TProject = new JXC.Models.TProject();

        TConfigFile iniFile = TConfigFile.Instance;

        /// <summary>
        /// Set after any successful add, edit or delete; cleared by OK, by a delete that empties
        /// the grid, and by the Yes answer on closing.
        /// </summary>
        private bool IsModified = false; //判断数据是否被更改，false 指没有被编辑修改

        /// <summary>
        /// Category codes kept parallel to the items of cmbGoodsFenlei, so
        /// goodsFenleis[SelectedIndex] is the code for the shown item; both are refilled together
        /// by TFormUtil.FillGoodFenLeiComboBox.
        /// </summary>
        ArrayList goodsFenleis = new ArrayList();

        /// <summary>
        /// Last goods list loaded from the database for the left grid; the four search boxes filter
        /// this table in memory, and the grid may show a filtered copy while this keeps the full
        /// set.
        /// </summary>
        DataTable dtGoodsInfo;

        /// <summary>
        /// Activated fires every time the form regains focus, so this flag limits the initial data
        /// load to the first activation.
        /// </summary>
        bool IsFirstRun = true;

        /// <summary>
        /// 鼠标左键状态
        /// </summary>
        bool leftFlag = false;
        /// <summary>
        /// 鼠标左键按下时坐标
        /// </summary>
        Point downPoint;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmPreSRukuAdd()
        {
            // Only builds the controls; the document, user and project must be supplied through
            // the setters before the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Stores the header and the new flag; must run before Load, which reads rCode, rDate and
        /// SupplyName from it.
        /// </summary>
        public void setInfo(TPreRuku _tr, bool _isNew)
        {
            this._TPreRuku = _tr;
            this._IsNew = _isNew;
        }

        /// <summary>
        /// Replaces the default empty user; its usertype is checked for rights and its username is
        /// stamped on added lines.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            _TUser = user;
        }

        /// <summary>
        /// The project's ProjectCode scopes every goods query, category list and added line.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            _TProject = _tp;
        }

        /// <summary>
        /// Loads the goods list for the given key into dtGoodsInfo and binds it, which also fires
        /// dgvGoodsInfo_BindingComplete. Every caller here passes the project code. Exceptions are
        /// rethrown so the calling handler's catch shows and logs them and closes its loading
        /// screen.
        /// </summary>
        private void FillDataGridView(string key)
        {
            try
            {
                TGoodsManage _TGoodsManage = new TGoodsManage();
                dtGoodsInfo = _TGoodsManage.GetGoodsDataForPreRukuForSelectForDGV(key);
                dgvGoodsInfo.DataSource = dtGoodsInfo;

            }
            catch (Exception _Exception)
            {

                throw _Exception;
            }
        }

        /// <summary>
        /// Rebinds the right grid from the database for one document code, so it always shows
        /// stored lines rather than in-memory edits. Rebinding fires BindingComplete and
        /// CurrentCellChanged, which resize the columns and refill the edit panel. Errors are
        /// rethrown to the caller.
        /// </summary>
        public void refreshSelectedData(string PreRukuCode)
        {
            try
            {
                DataTable dt = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(PreRukuCode);
                this.dgvSelectedGoodsInfo.DataSource = dt;


            }
            catch (Exception _Exception)
            {

                throw _Exception;
            }



        }

        //防止窗体闪烁
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams parameter = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which makes the window
                // and its children paint bottom to top through double buffering.
                parameter.ExStyle = parameter.ExStyle | 0x02000000;
                return parameter;
            }
        }

        private void frmPreSRukuAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, iniFile);
                // BGColor is stored as a decimal ARGB integer; a non-numeric value makes int.Parse
                // throw and the rest of Load is skipped, with the error shown and logged.
                this.pnlBianji.BackColor = Color.FromArgb(int.Parse((iniFile.BGColor)));

                this.Text = TConst.ProgramName + "快速入库";
                // Enter triggers OK and Escape triggers Cancel; opening the edit panel temporarily
                // points AcceptButton at btnDetermine.
                this.AcceptButton = this.btnOK;
                this.CancelButton = this.btnCancle;




                // The quick-add quantity starts at 1. Setting it before the new Maximum is safe
                // because 1 lies within the default 0 to 100 range.
                this.numOtherCost.Value = 1;
                this.numOtherCost.Maximum = 50000000;
                this.numOtherCost.Minimum = 0;

                TFormUtil.FormatDataGridView(this.dgvGoodsInfo, this.iniFile, false);
                TFormUtil.FormatDataGridView(this.dgvSelectedGoodsInfo, this.iniFile, true);

                // Header fields are display only (the boxes are read-only); a null _TPreRuku here
                // throws and is reported by the catch below.
                this.txtCode.Text = this._TPreRuku.rCode;
                this.txtDate.Text = _TPreRuku.rDate;
                this.txtSupplyName.Text = this._TPreRuku.SupplyName;

                // Fills the category combo and goodsFenleis together for this project.
                TFormUtil.FillGoodFenLeiComboBox(this.cmbGoodsFenlei, ref goodsFenleis, this._TProject.ProjectCode);
            }
            catch (Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
        }




        /// <summary>
        /// Opens the new-goods form only when the user's type has the goods-module right, then
        /// reloads the whole goods list so the new item can be picked.
        /// </summary>
        private void btnCreateGoods_Click(object sender, EventArgs e)
        {
            try
            {
                string functionCode = JXC.Models.TModuleManage.TGOODS;
                string functionName = JXC.Models.TUserPagesManage.getPageName(functionCode);

                if (!JXC.Models.TUserRightsManage.HasRight(_TUser.usertype, functionCode))
                {
                    TMsgBox.showMsg(" 您没有" + functionName + "的权限，请与管理员联系。");
                    return;
                }

                frmGoodsAdd _frmGoodsAdd = new frmGoodsAdd();

                _frmGoodsAdd.ShowInTaskbar = false;
                _frmGoodsAdd.SetProjectInfo(this._TProject);
                // Null tells the goods form to create rather than edit.
                _frmGoodsAdd.SetInfo(null);
                _frmGoodsAdd.SetUserInfo(this._TUser);

                if (_frmGoodsAdd.ShowDialog() == DialogResult.OK)
                {
                    // The loading screen is closed in finally, whether or not the reload succeeds.
                    TLoadingHelper.ShowLoadingScreen();
                    FillDataGridView(this._TProject.ProjectCode);
                }



            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Adds the double-clicked goods item to the document. The goods code comes from the first
        /// cell of the current row and is looked up again with TGoodsManage.GetGoodData to fill
        /// name, type, colour, weight, size and units. Prices are zeroed. With the quick-add box
        /// ticked, the line is saved at once using numOtherCost as quantity; otherwise
        /// frmPreSRukuAddNum is opened to enter the details. After either path succeeds, the right
        /// grid is reloaded and the cursor is moved to the new goods code.
        /// </summary>
        private void dgvGoodsInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // An empty grid does nothing; CurrentRow is read only after this check.
                if (this.dgvGoodsInfo.Rows.Count > 0)
                {
                    JXC.Models.TPreRukuGood _TPreRukuGood = new JXC.Models.TPreRukuGood();
                    _TPreRukuGood.rgCode = this._TPreRuku.rCode;
                    _TPreRukuGood.rgGoodCode = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    _TPreRukuGood.rgGoodDate = this.txtDate.Text.Trim();

                    TGoodsManage _TGoodsManage = new TGoodsManage();
                    JXC.Models.TGood _TGood = TGoodsManage.GetGoodData(_TPreRukuGood.rgGoodCode);
                    if (_TGood == null)
                    {
                        TMsgBox.showMsg("商品不存在!");
                        return;
                    }
                    _TPreRukuGood.GoodHuoHao = _TGood.gTiaoMa;
                    _TPreRukuGood.GoodName = _TGood.gName;
                    _TPreRukuGood.GoodType = _TGood.gType;
                    _TPreRukuGood.GoodGuiGe = _TGood.gLeiBie;
                    _TPreRukuGood.GoodColor = _TGood.gColor;
                    _TPreRukuGood.GoodDanWei = _TGood.gDanWei;
                    _TPreRukuGood.rgGoodMemo = "";
                    _TPreRukuGood.rgGoodWeight = _TGood.gWeight;
                    _TPreRukuGood.GoodWeightDanWei = _TGood.gWeightDanWei;
                    _TPreRukuGood.rgGoodSize = _TGood.gSize;
                    _TPreRukuGood.GoodSizeDanWei = _TGood.gSizeDanWei;
                    _TPreRukuGood.rgGoodZongJia = 0;
                    _TPreRukuGood.rgGoodBuyPrice = 0;
                    _TPreRukuGood.UpdateDate = TDate.getNowDateTime();
                    _TPreRukuGood.UpdateUser = this._TUser.username;
                    _TPreRukuGood.ProjectCode = this._TProject.ProjectCode;

                    if (this.cbxEditOnNewForm.Checked)
                    {

                        // Both the quantity and the source quantity take the quick-add value, e.g.
                        // 2.500 when the spinner shows 2.500; the line is marked as not purchased
                        // and not completed.
                        _TPreRukuGood.rgGoodNum = this.numOtherCost.Value;
                        _TPreRukuGood.rgGoodNumSrc = this.numOtherCost.Value;
                        _TPreRukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                        _TPreRukuGood.rgGoodIsOk = TConst.GoodIsNotOk;

                        // Zero is the spinner's minimum, so this is the only invalid quantity the
                        // control allows.
                        if (this.numOtherCost.Value == 0)
                        {
                            TMsgBox.showMsg("数量不能等于0");
                            return;
                        }
                        // An existing line with the same document and goods code needs
                        // confirmation; any answer other than Yes leaves the document unchanged.
                        if (TPreRukuGoodsManage.Exists(_TPreRukuGood.rgCode, _TPreRukuGood.rgGoodCode))
                        {

                            if (TMsgBox.showAskTip("入库商品已存在，是否将原商品找出来并覆盖？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        _TPreRukuGood.Add();

                        refreshSelectedData(_TPreRukuGood.rgCode);
                        IsModified = true;

                        // Searches column 0 of the right grid for the goods code and makes that
                        // row current, so the user sees the line just added.
                        TFormUtil.SetTheLocation(_TPreRukuGood.rgGoodCode, this.dgvSelectedGoodsInfo, 0);


                    }
                    else
                    {



                        frmPreSRukuAddNum _frmRukuAdd = new frmPreSRukuAddNum();

                        _frmRukuAdd.SetProjectInfo(this._TProject);
                        _frmRukuAdd.SetUserInfo(_TUser);

                        _frmRukuAdd.ShowInTaskbar = false;
                        // The true argument marks this as an add; btnEditGood_Click passes false
                        // for the same dialog.
                        _frmRukuAdd.SetInfo(_TPreRuku, _TPreRukuGood, true, _IsNew);

                        if (_frmRukuAdd.ShowDialog() == DialogResult.OK)
                        {
                            refreshSelectedData(_TPreRuku.rCode);
                            IsModified = true;

                            // Only an OK from the dialog marks the form as modified and reloads
                            // the lines.
                            TFormUtil.SetTheLocation(_TPreRukuGood.rgGoodCode, this.dgvSelectedGoodsInfo, 0);


                        }
                    }

                }




            }
            catch (System.Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = this.txtCode.Text + _Exception.Message;
                _TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Deletes every selected line inside one database transaction, keyed by the value in each
        /// row's last column, then reloads the grid and reselects a nearby row. Example: five rows
        /// with the current row at index 4; after deleting it four rows remain, index 4 is out of
        /// range, so it drops to 3 and the new last row is selected. On any error the catch rolls
        /// the transaction back.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSelectedGoodsInfo.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("确定删除当前选中记录？") == DialogResult.Yes)
                    {


                        // The position is taken before reloading, because the rebind resets the
                        // current row.
                        int index = this.dgvSelectedGoodsInfo.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < this.dgvSelectedGoodsInfo.SelectedRows.Count; i++)
                        {
                            JXC.Models.TPreRukuGood _TPreRukuGood = new JXC.Models.TPreRukuGood();
                            // The helper receives the loop counter and the SelectedRows
                            // collection, reading the last-column value of the i-th selected row.
                            _TPreRukuGood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dgvSelectedGoodsInfo, this.dgvSelectedGoodsInfo.SelectedRows);
                            _TPreRukuGood.Delete();
                        }
                        TDBTransation.CommitTransation();
                        refreshSelectedData(this._TPreRuku.rCode);
                        if (this.dgvSelectedGoodsInfo.Rows.Count > 0)
                        {
                            IsModified = true;

                            // When the old index still exists, the row that moved up into that
                            // position is selected.
                            if (index >= 0 && index < this.dgvSelectedGoodsInfo.Rows.Count)
                            {
                                this.dgvSelectedGoodsInfo.Rows[index].Selected = true;
                                this.dgvSelectedGoodsInfo.CurrentCell = this.dgvSelectedGoodsInfo.Rows[index].Cells[0];
                            }
                            else
                            {
                                index -= 1;

                                // Both clamps keep the index inside 0 to Count-1 before it is
                                // used.
                                if (index < 0) index = 0;

                                if (index >= this.dgvSelectedGoodsInfo.Rows.Count)
                                {
                                    index = this.dgvSelectedGoodsInfo.Rows.Count - 1;
                                }
                                this.dgvSelectedGoodsInfo.Rows[index].Selected = true;
                                this.dgvSelectedGoodsInfo.CurrentCell = this.dgvSelectedGoodsInfo.Rows[index].Cells[0];


                            }

                        }
                        else
                        {
                            // No lines remain, so the edit panel is hidden, Enter goes back to OK,
                            // and there is nothing left to ask about on close.
                            this.pnlBianji.Visible = false;
                            AcceptButton = this.btnOK;
                            IsModified = false;
                        }
                    }

                }


            }
            catch (System.Exception _Exception)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing the flag first makes FormClosing skip the keep-changes question.
            IsModified = false;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closing goes through frmRukuAdd_FormClosing, which may ask about unsaved changes.
            Close();
        }

        /// <summary>
        /// Decides whether the window may close. With no lines, or no changes, it closes with OK.
        /// With changes the user is asked Yes, No or Cancel: Yes keeps the stored lines; No on a
        /// new document calls DeleteOnlyPreRukuCode for this code and stays open if that fails; No
        /// on an existing document just closes; Cancel keeps the form open. Every path that closes
        /// sets DialogResult to OK, so the caller always refreshes.
        /// </summary>
        private void frmRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.dgvSelectedGoodsInfo.Rows.Count > 0)
            {
                if (IsModified == true)
                {
                    DialogResult result = TMsgBox.showAskYesNoCancelTip("是否保存修改又录入的预入库数据？");
                    if (result == DialogResult.Yes)
                    {
                        IsModified = false;

                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        JXC.Models.TPreRukuGood _TPreRukuGood = new JXC.Models.TPreRukuGood();
                        _TPreRukuGood.rgCode = this._TPreRuku.rCode;
                        // Lines of an existing document were already stored, so only a new
                        // document is cleaned up on No.
                        if (_IsNew)
                        {
                            try
                            {
                                _TPreRukuGood.DeleteOnlyPreRukuCode();
                                DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (System.Exception _Exception)
                            {
                                TMsgBox.showError(_Exception.Message);
                                TLog _TLog = new TLog(TConst.LogFileName);
                                _TLog.PageName = this.Text;
                                _TLog.Message = this.txtCode.Text + _Exception.Message;
                                _TLog.ErrorLog();

                                // Cancelling the close keeps the user on the form after a failed
                                // cleanup.
                                e.Cancel = true;
                            }                         
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Sizes each column to fit all its cells and adds up the widths. If the total is wider
        /// than the grid, columns keep their fitted widths and the grid scrolls; otherwise Fill
        /// stretches them to the grid width. Example: three columns of 200 pixels give 600, more
        /// than the 513-pixel grid, so DisplayedCells is used.
        /// </summary>
        private void dgvGoodsInfo_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {


            int cols_len = 0;
            for (int i = 0; i < this.dgvGoodsInfo.Columns.Count; i++)
            {
                this.dgvGoodsInfo.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                cols_len += this.dgvGoodsInfo.Columns[i].Width;
            }
            if (cols_len > this.dgvGoodsInfo.Size.Width)
            {
                this.dgvGoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvGoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the goods grid, measured against this grid's own width.
        /// </summary>
        private void dgvSelectedGoodsInfo_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int cols_len = 0;
            for (int i = 0; i < this.dgvSelectedGoodsInfo.Columns.Count; i++)
            {
                this.dgvSelectedGoodsInfo.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                cols_len += this.dgvSelectedGoodsInfo.Columns[i].Width;
            }
            if (cols_len > this.dgvSelectedGoodsInfo.Size.Width)
            {
                this.dgvSelectedGoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvSelectedGoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }



        /// <summary>
        /// Loads the goods of the chosen category and replaces dtGoodsInfo, so later text searches
        /// filter within this category.
        /// </summary>
        private void btnAllGoods_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage _TGoodsManage = new TGoodsManage();

                // With an empty combo there is no category to look up; a SelectedIndex of -1 with
                // items present would make the ArrayList indexer throw, which the catch reports.
                if (cmbGoodsFenlei.Items.Count <= 0)
                {
                    TMsgBox.showMsg("没有商品分类数据，请检查");
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                // The category code comes from the parallel goodsFenleis list, not from the combo
                // text.
                dtGoodsInfo = _TGoodsManage.GetGoodsDataByFenLeiForPreRukuForSelectForDGV(this._TProject.ProjectCode, goodsFenleis[cmbGoodsFenlei.SelectedIndex].ToString());
                dgvGoodsInfo.DataSource = dtGoodsInfo;
            }
            catch (Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = this.txtCode.Text + _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Reloads the full project goods list from the database, replacing any category or search
        /// result.
        /// </summary>
        private void btnRefreshGoods_Click(object sender, EventArgs e)
        {
            try
            {

                TLoadingHelper.ShowLoadingScreen();
                FillDataGridView(this._TProject.ProjectCode);

            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens the quantity dialog for the current line, loaded fresh from the database by the
        /// key in the row's last column. A header is built from the read-only boxes to pass along.
        /// After OK, the grid is reloaded and the same row position is reselected if it still
        /// exists.
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSelectedGoodsInfo.Rows.Count > 0)
                {
                    TPreRuku _TR = new TPreRuku();
                    _TR.rCode = txtCode.Text;
                    _TR.rDate = txtDate.Text;

                    JXC.Models.TPreRukuGood _TPreRukuGood = new JXC.Models.TPreRukuGood();
                    _TPreRukuGood = TPreRukuGoodsManage.GetPreRukuGoodsDataByID(TFormUtil.GetDGVRowLastColumnValue(this.dgvSelectedGoodsInfo.CurrentRow.Index, this.dgvSelectedGoodsInfo));
                    if (_TPreRukuGood == null)
                    {
                        TMsgBox.showMsg("商品不存在!");
                        return;
                    }
                    // The stored line is given the current project code before it is handed to the
                    // dialog.
                    _TPreRukuGood.ProjectCode = _TProject.ProjectCode;




                    frmPreSRukuAddNum _frmRukuAdd = new frmPreSRukuAddNum();
                    _frmRukuAdd.SetProjectInfo(this._TProject);
                    _frmRukuAdd.ShowInTaskbar = false;
                    _frmRukuAdd.SetInfo(_TR, _TPreRukuGood, false, _IsNew);
                    _frmRukuAdd.SetUserInfo(this._TUser);

                    // The index is captured before ShowDialog because the reload resets the
                    // current row.
                    int index = this.dgvSelectedGoodsInfo.CurrentRow.Index;
                    if (_frmRukuAdd.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(txtCode.Text);
                        IsModified = true;

                        if (index >= 0 && index < this.dgvSelectedGoodsInfo.Rows.Count)
                        {
                            this.dgvSelectedGoodsInfo.Rows[index].Selected = true;
                            this.dgvSelectedGoodsInfo.CurrentCell = this.dgvSelectedGoodsInfo.Rows[index].Cells[0];
                        }

                    }

                }


            }
            catch (System.Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }

        }

        private void dgvSelectedGoodsInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Double-clicking a line behaves like the edit button.
            btnEditGood_Click(sender, e);

        }

        /// <summary>
        /// Wired to the form's Deactivate event, so whenever the form loses activation it brings
        /// itself to the front and activates again.
        /// </summary>
        private void frmRukuAdd_Activated(object sender, EventArgs e)
        {

            this.BringToFront();
            Activate();

        }

        /// <summary>
        /// Wired to Activated. On the first activation only it loads the goods list, when the
        /// config's isLoadData equals TConst.Yes, and always loads the document's lines. Later
        /// activations do nothing. The loading screen is closed in finally; when CloseForm returns
        /// OK the form re-activates itself in front.
        /// </summary>
        private void frmPreSRukuAdd_Shown(object sender, EventArgs e)
        {
            try
            {
                if (IsFirstRun)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    if (iniFile.isLoadData == TConst.Yes)
                    {
                        FillDataGridView(this._TProject.ProjectCode);
                    }
                    refreshSelectedData(_TPreRuku.rCode);
                    // Cleared only after both loads succeed, so a failure lets the next activation
                    // try again.
                    IsFirstRun = false;
                }

            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    Activate();
                }
            }
        }



        /// <summary>
        /// Starts a drag of the edit panel; the press point is stored in the panel's client
        /// coordinates.
        /// </summary>
        private void DragPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//只能左键拖动面板
            {
                leftFlag = true;//左键状态置为true
                downPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Releasing the left button ends the drag that MouseMove performs.
        /// </summary>
        private void DragPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //只能左键拖动面板
            {
                leftFlag = false;
            }
        }

        /// <summary>
        /// Moves the panel by the cursor's offset from the press point. Because the panel moves
        /// with the cursor, the press point stays valid. Example: pressed at (10,5), now at (25,8),
        /// so the panel shifts by (15,3).
        /// </summary>
        private void DragPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                int xx = e.X - downPoint.X;
                int yy = e.Y - downPoint.Y;//计算面板移动量
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + xx, c.Location.Y + yy);//移动面板
            }
        }

        /// <summary>
        /// The small close image hides the edit panel and gives Enter back to the OK button.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            AcceptButton = this.btnOK;           
            this.pnlBianji.Visible = false;
        }

        /// <summary>
        /// Shows the edit panel near the hidden button and routes Enter to btnDetermine. Example:
        /// the button at (373,3) puts the panel at (343,203) inside the selected-goods group.
        /// </summary>
        private void btnOpenBianji_Click(object sender, EventArgs e)
        {
            if (this.dgvSelectedGoodsInfo.Rows.Count > 0)
            {
                this.pnlBianji.Visible = true;
                AcceptButton = this.btnDetermine;
                this.pnlBianji.Location = new Point(btnWindowEditGood.Location.X - 30, btnWindowEditGood.Location.Y + 200);
            }
        }

        /// <summary>
        /// Keeps the edit panel in step with the current line. The code box gets the last column's
        /// value and the quantity spinner gets column 7. A cell that is not a decimal, or a value
        /// above the spinner's maximum of 1,000,000,000, throws and is shown and logged. When the
        /// panel is open, the quantity is selected and focused for typing.
        /// </summary>
        private void dgvSelectedGoodsInfo_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvSelectedGoodsInfo.Rows.Count > 0 && this.dgvSelectedGoodsInfo.CurrentRow != null)
                {
                    tbxGoodCode.Text = TFormUtil.GetDGVRowLastColumnValue(this.dgvSelectedGoodsInfo.CurrentRow.Index, this.dgvSelectedGoodsInfo);
                    numbSL.Value = decimal.Parse(this.dgvSelectedGoodsInfo.Rows[this.dgvSelectedGoodsInfo.CurrentRow.Index].Cells[7].Value.ToString());
                    if (pnlBianji.Visible)
                    {
                        TCUtil.SelectAll(numbSL);
                        numbSL.Focus();
                    }
                }
            }
            catch (System.Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
        }

        private void btnDetermine_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters the goods list as the user types. When a list is loaded with rows, it selects
        /// the matching rows from dtGoodsInfo by a LIKE expression and binds a copy, leaving
        /// dtGoodsInfo whole for the next keystroke. When no list is loaded, it queries the
        /// database for this project and text instead, without storing the result. A loaded but
        /// empty list leaves the grid as it is.
        /// </summary>
        private void txtSreachCodeGoods_TextChanged(object sender, EventArgs e)
        {
            //入库-货号
            try
            {
                // The trimmed text goes through TUtil.ReplaceSQLSpecialChar before it is placed in
                // the filter expression or the query.
                string temp = TUtil.ReplaceSQLSpecialChar(txtSreachCodeGoods.Text.Trim());


                if (dtGoodsInfo != null)
                {
                    if (dtGoodsInfo.Rows.Count > 0)
                    {
                        // An empty search gives LIKE '%%', which matches every row whose value in
                        // that column is not null.
                        DataRow[] rows = dtGoodsInfo.Select("循环次数关联的值  LIKE '%" + temp + "%'");
                        // Clone copies only the schema, so the loop imports the matching rows into
                        // it.
                        DataTable NewTable = dtGoodsInfo.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            NewTable.ImportRow(rows[i]);
                        }

                        dgvGoodsInfo.DataSource = NewTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _TGoodsManage = new TGoodsManage();
                    DataTable dt = _TGoodsManage.GetGoodsDataByHuoHaoForPreRukuForSelectForDGV(this._TProject.ProjectCode, temp);
                    dgvGoodsInfo.DataSource = dt;
                }

            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = this.txtCode.Text + _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus is set back here so typing continues in the box after the loading screen
                // closes.
                txtSreachCodeGoods.Focus();
            }

        }

        /// <summary>
        /// Same filter-or-query logic as the other search boxes; when no list is loaded, it calls
        /// the two-argument GetGoodsDataForPreRukuForSelectForDGV with the project code and the
        /// text.
        /// </summary>
        private void txtGoodsName_TextChanged(object sender, EventArgs e)
        {
            //商品名称
            try
            {
                string temp = TUtil.ReplaceSQLSpecialChar(txtGoodsName.Text.Trim());
                if (dtGoodsInfo != null)
                {
                    if (dtGoodsInfo.Rows.Count > 0)
                    {
                        DataRow[] rows = dtGoodsInfo.Select("循环次数关联的值  LIKE '%" + temp + "%'");
                        DataTable NewTable = dtGoodsInfo.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            NewTable.ImportRow(rows[i]);
                        }

                        dgvGoodsInfo.DataSource = NewTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _TGoodsManage = new TGoodsManage();
                    DataTable dt = _TGoodsManage.GetGoodsDataForPreRukuForSelectForDGV(this._TProject.ProjectCode,temp);
                    dgvGoodsInfo.DataSource = dt;
                }

            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = this.txtCode.Text + _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtGoodsName.Focus();
            }
        }

        /// <summary>
        /// Same filter-or-query logic; when no list is loaded, it queries through
        /// GetGoodsDataByTiaoMaForPreRukuForSelectForDGV.
        /// </summary>
        private void txtSreachGoods_TextChanged(object sender, EventArgs e)
        {
            //条码

            try
            {
                string temp = TUtil.ReplaceSQLSpecialChar(txtSreachGoods.Text.Trim());
                if (dtGoodsInfo != null)
                {
                    if (dtGoodsInfo.Rows.Count > 0)
                    {
                        DataRow[] rows = dtGoodsInfo.Select("循环次数关联的值  LIKE '%" + temp + "%'");

                        DataTable NewTable = dtGoodsInfo.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            NewTable.ImportRow(rows[i]);
                        }

                        dgvGoodsInfo.DataSource = NewTable;


                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _TGoodsManage = new TGoodsManage();
                    DataTable dt = _TGoodsManage.GetGoodsDataByTiaoMaForPreRukuForSelectForDGV(_TProject.ProjectCode, temp);
                    dgvGoodsInfo.DataSource = dt;
                }

            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = this.txtCode.Text + _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtSreachGoods.Focus();
            }


        }

        /// <summary>
        /// Numbers each row header from 1 whenever a row's state changes, so the header shows the
        /// position after rebinding or sorting.
        /// </summary>
        private void dgvSelectedGoodsInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (System.Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Same 1-based row numbering for the goods grid.
        /// </summary>
        private void dgvGoodsInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (System.Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
        }
        //选中商品分类，刷新出商品单
        private void FillGoodsByFenlei(string abc)
        {
            // Callback from the category tree dialog. It refills the combo and goodsFenleis, then
            // selects the item whose text is the second '|' field of the received value: "A|B"
            // selects "B". A value without '|' throws on index 1, and the catch reports it.
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodsFenlei, ref goodsFenleis, this._TProject.ProjectCode);
                string[] gfl_code = abc.Split('|');
                cmbGoodsFenlei.Text = gfl_code[1];
            }
            catch (System.Exception _Exception)
            {
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = _Exception.Message;
                _TLog.ErrorLog();
            }
        }

        private void btnGoodFenLei_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect frmTmp = new frmGoodFenLeiTreeSelect();
            frmTmp.ShowInTaskbar = false;
            frmTmp.SetProjectInfo(this._TProject);
            frmTmp.SetUserInfo(_TUser);
            // The tree dialog raises TransfEvent with the chosen category, which runs
            // FillGoodsByFenlei while the dialog is open.
            frmTmp.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(FillGoodsByFenlei); //注册委托对象
            frmTmp.ShowDialog();
        }

        /// <summary>
        /// Same filter-or-query logic; when no list is loaded, it queries through
        /// GetGoodsDataByCodeForPreRukuForSelectForDGV.
        /// </summary>
        private void txtSreachGoodsByCode_TextChanged(object sender, EventArgs e)
        {
            //商品编码

            try
            {
                string temp = TUtil.ReplaceSQLSpecialChar(txtSreachGoodsByCode.Text.Trim());
                if (dtGoodsInfo != null)
                {
                    if (dtGoodsInfo.Rows.Count > 0)
                    {
                        DataRow[] rows = dtGoodsInfo.Select("循环次数关联的值  LIKE '%" + temp + "%'");

                        DataTable NewTable = dtGoodsInfo.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            NewTable.ImportRow(rows[i]);
                        }

                        dgvGoodsInfo.DataSource = NewTable;


                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _TGoodsManage = new TGoodsManage();
                    DataTable dt = _TGoodsManage.GetGoodsDataByCodeForPreRukuForSelectForDGV(_TProject.ProjectCode, temp);
                    dgvGoodsInfo.DataSource = dt;
                }

            }
            catch (System.Exception _Exception)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_Exception.Message);
                TLog _TLog = new TLog(TConst.LogFileName);
                _TLog.PageName = this.Text;
                _TLog.Message = this.txtCode.Text + _Exception.Message;
                _TLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtSreachGoodsByCode.Focus();
            }


        }
    }
}
