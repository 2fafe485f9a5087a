/*
 * Builds the detail lines of one stock transfer document. The left grid lists goods from the
 * source base, loaded in full, by category or by source base, and narrowed by four text filters.
 * The right grid shows the lines already saved under the document code. The caller must call
 * setInfo, and normally SetUserInfo and SetProjectInfo, before showing the form, because Load and
 * the first Activated read _TBaseDiaoBoM. Double-clicking a good either saves a line at once with
 * the quick quantity or opens frmGoodsDiaoBoAddNum. Every add, edit or delete goes to the database
 * at once and then reloads the right grid. _IsChanged decides whether closing asks to keep the
 * lines or delete them all.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using JXC.Controls;

using System.Data.SQLite;
using JXC.Models;

using com.PelraVo.Common;
using com.PelraVo;
using ZenraTor;

namespace JXC.Forms
{
    public class frmGoodsDiaoBoAdd : Form
    {
        /// <summary>
        /// Configuration singleton, set in the constructor; it drives form and grid formatting and
        /// the isLoadData switch read on first activation.
        /// </summary>
        TConfigFile _TConfigFile;
        /// <summary>
        /// Header of the document being edited; its Code, BaseNo, BaseNoTarget and dDate are copied
        /// into every new line. It is null until setInfo runs, and Load dereferences it.
        /// </summary>
        TBaseDiaoBoM _TBaseDiaoBoM;
        /// <summary>
        /// Display names only: Load copies them into read-only boxes, and no query uses them.
        /// </summary>
        string _SrcBaseName = "";
        string _DesBaseName = "";
        /// <summary>
        /// When false, price columns are removed from each table before binding, and the flag is
        /// passed on to the quantity dialog.
        /// </summary>
        bool _HasPrice;

        /// <summary>
        /// The constructor gives these placeholder objects; the setters replace them. username is
        /// stamped on quick-added lines, and ProjectCode scopes the category list and is stored on
        /// each new line.
        /// </summary>
        private TUser _TUser;
        private TProject _TProject;

        /// <summary>
        /// Set true after a line is added or edited, or after a delete that leaves rows. It is
        /// cleared by OK and by the closing choices. FormClosing prompts only when it is true and
        /// the right grid has rows.
        /// </summary>
        bool _IsChanged = false;
        /// <summary>
        /// Category codes kept in the same order as the combo items; FillGoodFenLeiComboBox fills
        /// both by ref. btn_Search indexes this list with the combo's SelectedIndex, so the two
        /// must stay aligned.
        /// </summary>
        System.Collections.ArrayList _GoodFenLeiCodesName = new System.Collections.ArrayList();
        /// <summary>
        /// Last full goods table from refreshGoodsData, btn_Search or btnSuoshuSearch. When it is
        /// non-null the text filters work on it in memory. When it is null they query the database,
        /// and those results are not stored here.
        /// </summary>
        DataTable _DTGoodsList;

        /// <summary>
        /// Makes the grid loading in the Activated handler run only until one load completes
        /// without an exception.
        /// </summary>
        bool _Isfirstload = true;
        /// <summary>
        /// Placeholder user and project objects keep the fields non-null if the setters are never
        /// called.
        /// </summary>
        public frmGoodsDiaoBoAdd()
        {
            InitializeComponent();

            _TConfigFile = TConfigFile.Instance;
            _TUser = new TUser();
            _TProject = new TProject();
        }

        /// <summary>
        /// Must be called before the form is shown. The parameter _HasPrice shadows the field, so
        /// the assignment needs this.
        /// </summary>
        public void setInfo(TBaseDiaoBoM _tb, string srcBaseName, string desBaseName, bool _HasPrice)
        {
            _TBaseDiaoBoM = _tb;
            _SrcBaseName = srcBaseName;
            _DesBaseName = desBaseName;
            this._HasPrice = _HasPrice;
        }

        /// <summary>
        /// 传入操作用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            _TUser = user;
        }

        /// <summary>
        /// 传入工程工号的相关信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            _TProject = _tp;
        }

        #region 刷新DGV
        //加载总库明细数据
        private void refreshGoodsData(string baseNo)
        {
            try
            {
                TGoodsManage _tb = new TGoodsManage();
                _DTGoodsList = _tb.GetGoodsDataForSRukuForSelectForDGV(baseNo);
                if (!_HasPrice)
                {
                    // Only the column at index 8 is dropped here, while the text-filter database
                    // paths drop two columns from their tables.
                    _DTGoodsList.Columns.RemoveAt(8);
                }
                dataGV_Goods.DataSource = _DTGoodsList;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        //加载已选择的明细数据
        public void refreshSelectedData(string Code)
        {
            try
            {
                TBaseDiaoBoManage _tb = new TBaseDiaoBoManage();
                DataTable dt = _tb.GetDiaoBoSelectedDataForDGV(Code, false);
                if (!_HasPrice)
                {
                    dt.Columns.RemoveAt(8);
                    // The first RemoveAt shifts the next column down into index 8, so this second
                    // call removes the column that was at index 9.
                    dt.Columns.RemoveAt(8);
                }
                DGV_Selected.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Runs when the window handle is created and alters the parameters passed to it.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // ORs one extra extended-style bit into the base parameters and keeps all existing
                // flags.
                param.ExStyle |= 0x02000000;
                return param;
            }
        }

        #region 本窗体的事件代码
        /// <summary>
        /// One-time setup: title, default buttons, quick-quantity range, grid formatting, header
        /// fields and the category list. Any failure is shown and logged, and the form still opens.
        /// </summary>
        private void frmGoodsDiaoBoAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, _TConfigFile);

                this.Text = TConst.ProgramName + TLanguage.getValue(0134);

                // Enter triggers btnOK and Esc triggers btnCancel; both routes end in FormClosing.
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                // A value of 1 lies inside the control's default 0 to 100 range, so setting it
                // before the bounds are widened does not throw.
                this.nudNum.Value = 1;
                nudNum.Maximum = 50000000;
                nudNum.Minimum = 0;

                TFormUtil.FormatDataGridView(dataGV_Goods, _TConfigFile, false);
                TFormUtil.FormatDataGridView(DGV_Selected, _TConfigFile, true);

                txt_Code.Text = _TBaseDiaoBoM.Code;
                txt_Date.Text = _TBaseDiaoBoM.dDate;
                txt_SrcBaseName.Text = _SrcBaseName;
                txt_DesBaseName.Text = _DesBaseName;

                // Fills the combo and _GoodFenLeiCodesName together for the current project;
                // btn_Search relies on their positions matching.
                TFormUtil.FillGoodFenLeiComboBox(cmb_GoodFenLei, ref _GoodFenLeiCodesName, _TProject.ProjectCode);


            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Adds the current goods row to the document. It rejects a good that already has a line in
        /// this document. With chb_Minus checked it saves a line at once with the nudNum quantity.
        /// Otherwise it opens the quantity dialog in add mode. After a save, the right grid is
        /// reloaded and the new row is selected.
        /// </summary>
        private void dgv_Goods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                TBaseDiaoBo _TBD = new TBaseDiaoBo();

                _TBD.Code = _TBaseDiaoBoM.Code;
                // Column 0 of the goods grid holds the good code; every lookup and duplicate check
                // keys on it.
                _TBD.GoodCode = dataGV_Goods.Rows[dataGV_Goods.CurrentRow.Index].Cells[0].Value.ToString();
                _TBD.BaseNo = _TBaseDiaoBoM.BaseNo;
                _TBD.BaseNoTarget = _TBaseDiaoBoM.BaseNoTarget;
                // New lines start with the not-ok flag from TConst.
                _TBD.IsOk = com.PelraVo.Common.TConst.GoodIsNotOk;
                _TBD.dDate = _TBaseDiaoBoM.dDate;
                _TBD.ProjectCode = this._TProject.ProjectCode;

                //检查是否有相同记录
                if (TBaseDiaoBoManage.GetDiaoBoData(_TBD.Code, _TBD.GoodCode, _TBD.BaseNo) != null)
                {
                    TMsgBox.showMsg(TLanguage.getValue(0135));
                    return;
                }
                //获取配件信息
                TGood _tgood = TGoodsManage.GetGoodData(_TBD.GoodCode, _TBaseDiaoBoM.BaseNo);
                if (_tgood == null)
                {
                    TMsgBox.showMsg(TLanguage.getValue(0136));
                    return;
                }

                //获取配件库存数量和价格
                decimal _num = decimal.Parse(_tgood.gCurrentNum.ToString());
                _TBD.Price = _tgood.gBuyPrice;

                // Quick path. Example: stock 10 and nudNum 3 give 10 − 3 = 7, so the line is
                // saved. Stock 2 and nudNum 3 give −1, so the message is shown and nothing is
                // saved.
                if (chb_Minus.Checked)
                {
                    _num = _num - nudNum.Value;
                    if (_num < 0)
                    {
                        TMsgBox.showMsg(TLanguage.getValue(0137));
                        return;
                    }
                    //修改出库数量
                    decimal _OutNum = nudNum.Value;
                    // The source quantity is stored negated and the target quantity positive. With
                    // nudNum 3, GoodNum is −3 and GoodNumTarget is 3.
                    _OutNum = 0 - _OutNum;
                    _TBD.GoodNum = _OutNum;
                    _TBD.GoodNumTarget = nudNum.Value;

                    //计算总金额
                    decimal _zongjinE = 0;
                    // Total is unit buy price times the positive quantity: 12.5 × 3 gives 37.5.
                    _zongjinE = _TBD.Price;
                    _zongjinE = _zongjinE * nudNum.Value;
                    _TBD.ZongJinE = _zongjinE;


                    _TBD.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                    _TBD.UpdateUser = _TUser.username;

                    // Writes the line at once; the refresh that follows shows it in the right
                    // grid.
                    _TBD.Add();
                    refreshSelectedData(_TBaseDiaoBoM.Code);

                    _IsChanged = true;

                    // Moves the right grid's selection to the row whose column 0 matches the new
                    // good code.
                    TFormUtil.SetTheLocation(_TBD.GoodCode, DGV_Selected, 0);

                }
                else
                {
                    // The dialog path needs positive stock, so a stock of 0 or less is refused
                    // before the dialog opens.
                    if (_num == 0 || _num < 0)
                    {
                        TMsgBox.showMsg(TLanguage.getValue(0167));
                        return;
                    }
                    frmGoodsDiaoBoAddNum _frm = new frmGoodsDiaoBoAddNum();
                    _frm.ShowInTaskbar = false;
                    // Good details and current stock are copied onto the line so the dialog can
                    // show them. true is passed here, and the edit path passes false.
                    _TBD.GoodHuoHao = _tgood.gTiaoMa;
                    _TBD.GoodName = _tgood.gName;
                    _TBD.GoodType = _tgood.gType;
                    _TBD.GoodGuiGe = _tgood.gLeiBie;
                    _TBD.GoodDanWei = _tgood.gDanWei;
                    _TBD.Price = _tgood.gBuyPrice;
                    _TBD.GoodColor = _tgood.gColor;
                    _TBD.GoodStorageNum = _tgood.gCurrentNum.ToString();
                    _frm.setInfo(_TBD, true, this._HasPrice);
                    _frm.SetProjectInfo(this._TProject);
                    _frm.SetUserInfo(_TUser);
                    // Only an OK result reloads the grid and marks a change; any other result
                    // leaves the right grid as it was.
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(_TBaseDiaoBoM.Code);
                        _IsChanged = true;
                        TFormUtil.SetTheLocation(_TBD.GoodCode, DGV_Selected, 0);

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = txt_Code.Text + ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// After confirmation, deletes every selected line in one transaction, then reloads the
        /// right grid. It tries to keep the selection near where it was, and _IsChanged is cleared
        /// if no lines remain.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGV_Selected.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip(TLanguage.getValue(0177)) == DialogResult.Yes)
                    {
                        try
                        {
                            // Read before the reload because refreshing rebinds the grid and loses
                            // the current row.
                            int index = DGV_Selected.CurrentRow.Index;

                            // Deletes of all selected lines run inside one transaction. If any
                            // Delete throws, CommitTransation is skipped and the inner catch
                            // rolls back and reports the error.
                            TDBTransation.BeginTransation();

                            //删除所有选中的记录
                            for (int j = 0; j < DGV_Selected.SelectedRows.Count; j++)
                            {
                                TBaseDiaoBo _Tb = new TBaseDiaoBo();
                                _Tb.Code = _TBaseDiaoBoM.Code;
                                // Each delete is keyed by document code and good code taken from
                                // column 0 of the selected row.
                                _Tb.GoodCode = DGV_Selected.SelectedRows[j].Cells[0].Value.ToString();
                                _Tb.Delete();
                            }

                            TDBTransation.CommitTransation();

                            // Runs only after commit, so the grid shows only committed deletions.
                            refreshSelectedData(_TBaseDiaoBoM.Code);

                            if (DGV_Selected.Rows.Count > 0)
                            {
                                _IsChanged = true;

                                // Example: 5 rows with row 2 current; delete it and 4 remain, so
                                // index 2 is still valid and the row that moved up is selected.
                                if (index >= 0 && index < DGV_Selected.Rows.Count)
                                {
                                    DGV_Selected.Rows[index].Selected = true;
                                    DGV_Selected.CurrentCell = DGV_Selected.Rows[index].Cells[0];
                                }
                                else
                                {
                                    // Example: 5 rows with row 4 current; delete it and 4 remain,
                                    // so 4 is out of range and steps back to 3, the new last row.
                                    // The clamps keep the index inside 0 to Count − 1.
                                    index--;
                                    if (index < 0) index = 0;
                                    if (index >= DGV_Selected.Rows.Count)
                                        index = DGV_Selected.Rows.Count - 1;
                                    DGV_Selected.Rows[index].Selected = true;
                                    DGV_Selected.CurrentCell = DGV_Selected.Rows[index].Cells[0];
                                }
                            }
                            else
                            {
                                // With no lines left there is nothing to keep or discard, so
                                // closing will not prompt.
                                _IsChanged = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            TDBTransation.RollBackTransation();
                            TMsgBox.showError(ex.Message);
                            new TLog(TConst.LogFileName)
                            {
                                PageName = this.Text,
                                Message = txt_Code.Text + ex.Message
                            }.ErrorLog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Lines are already saved, so OK only clears _IsChanged; FormClosing then skips the prompt
        /// and the form closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _IsChanged = false;
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Leaves all decisions to FormClosing: it may ask, delete the lines, or cancel the close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close path. Unsaved changes with rows present bring up a Yes/No/Cancel
        /// prompt. Yes keeps the lines, No deletes all lines of the document, and Cancel keeps the
        /// form open. Each path that lets the form close sets DialogResult to OK.
        /// </summary>
        private void frmGiveBack_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (DGV_Selected.Rows.Count > 0)
                {
                    if (_IsChanged)
                    {
                        DialogResult _dr = TMsgBox.showAskYesNoCancelTip(TLanguage.getValue(0175));
                        if (_dr == DialogResult.Yes)
                        {
                            _IsChanged = false;
                            this.DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        else if (_dr == DialogResult.No)
                        {
                            //清除
                            TBaseDiaoBo _Tb = new TBaseDiaoBo();
                            _Tb.Code = _TBaseDiaoBoM.Code;
                            try
                            {
                                // Deletes by document code alone, so every line of this document
                                // goes, including lines saved before this form opened. If it
                                // fails, the form stays open.
                                _Tb.DeleteByCode();
                                this.DialogResult = DialogResult.OK;
                                _IsChanged = false;
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = this.Text,
                                    Message = txt_Code.Text + ex.Message
                                }.ErrorLog();
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // Cancel on the prompt aborts the close and leaves every line and
                            // _IsChanged as they were.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Sizes each column to its content and sums the widths. If the sum is wider than the grid,
        /// DisplayedCells is used and the grid scrolls; otherwise Fill stretches the columns to the
        /// width. Example: 200 + 250 + 200 = 650 &gt; 598, so DisplayedCells.
        /// </summary>
        private void dataGV_Goods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int _twidth = 0;
            for (int i = 0; i < this.dataGV_Goods.Columns.Count; i++)
            {
                this.dataGV_Goods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                _twidth += this.dataGV_Goods.Columns[i].Width;
            }
            if (_twidth > this.dataGV_Goods.Size.Width)
            {
                this.dataGV_Goods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGV_Goods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the goods grid, measured against the selected-lines grid's own
        /// width.
        /// </summary>
        private void DGV_Selected_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int _twidth = 0;
            for (int i = 0; i < this.DGV_Selected.Columns.Count; i++)
            {
                this.DGV_Selected.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                _twidth += this.DGV_Selected.Columns[i].Width;
            }
            if (_twidth > this.DGV_Selected.Size.Width)
            {
                this.DGV_Selected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                DGV_Selected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Loads the source base's goods for the chosen category into _DTGoodsList. The category
        /// code comes from the list entry at the combo's selected position. An empty combo shows a
        /// message and stops before the loading screen opens.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage _GM = new TGoodsManage();
                if (cmb_GoodFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg(TLanguage.getValue(0138));
                    return;
                }
                // The finally block closes the loading screen on every path. The catch also closes
                // it first, so the error box appears after the loading screen is gone.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                _DTGoodsList = _GM.GetGoodsDataByFenLeiForSRukuForSelectForDGV(_TBaseDiaoBoM.BaseNo, _GoodFenLeiCodesName[cmb_GoodFenLei.SelectedIndex].ToString());
                if (!_HasPrice)
                {
                    _DTGoodsList.Columns.RemoveAt(8);
                }
                dataGV_Goods.DataSource = _DTGoodsList;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                      {
                          PageName = this.Text,
                          Message = txt_Code.Text + ex.Message
                      }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Reloads every good of the source base. refreshGoodsData reports its own errors, so this
        /// catch only sees loading-screen failures.
        /// </summary>
        private void btn_AllData_Click(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                //加载货物信息列表
                refreshGoodsData(_TBaseDiaoBoM.BaseNo);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = txt_Code.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens the quantity dialog in edit mode for the current right-grid line. The saved line
        /// is re-read from the database by document code, good code and source base. A missing line
        /// shows a message. After OK the grid is reloaded and the same row position is selected
        /// again when it still exists.
        /// </summary>
        private void DGV_AddNum_Click(object sender, EventArgs e)
        {

            try
            {
                if (DGV_Selected.Rows.Count > 0)
                {
                    TBaseDiaoBo _TGUD = new TBaseDiaoBo();
                    _TGUD.Code = txt_Code.Text;
                    _TGUD.GoodCode = DGV_Selected.Rows[DGV_Selected.CurrentRow.Index].Cells[0].Value.ToString();
                    _TGUD.BaseNo = this._TBaseDiaoBoM.BaseNo;
                    _TGUD = TBaseDiaoBoManage.GetDiaoBoData(_TGUD.Code, _TGUD.GoodCode, _TGUD.BaseNo);
                    if (_TGUD == null)
                    {
                        TMsgBox.showMsg(TLanguage.getValue(0139));
                        return;
                    }
                    frmGoodsDiaoBoAddNum _frm = new frmGoodsDiaoBoAddNum();
                    _frm.ShowInTaskbar = false;
                    _frm.SetProjectInfo(this._TProject);
                    _frm.setInfo(_TGUD, false, this._HasPrice);
                    _frm.SetUserInfo(_TUser);
                    DialogResult _dr = _frm.ShowDialog();
                    // Taken after the dialog closes and before the reload, which would reset the
                    // current row.
                    int index = DGV_Selected.CurrentRow.Index;
                    if (_dr == DialogResult.OK)
                    {
                        refreshSelectedData(_TBaseDiaoBoM.Code);
                        _IsChanged = true;

                        if (index >= 0 && index < DGV_Selected.Rows.Count)
                        {
                            DGV_Selected.Rows[index].Selected = true;
                            DGV_Selected.CurrentCell = DGV_Selected.Rows[index].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Double-clicking a saved line does the same as the edit button.
        /// </summary>
        private void DGV_AddNum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DGV_AddNum_Click(sender, e);
        }

        /// <summary>
        /// Wired to Deactivate: whenever the form loses activation it brings itself to the front
        /// and takes activation back.
        /// </summary>
        private void frmGoodsBuyInHui_Activate(object sender, EventArgs e)
        {
            //将窗口置顶显示
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// 窗体初始加载
        /// </summary>
        private void frmGoodsBuyInHui_Activated(object sender, EventArgs e)
        {
            try
            {
                if (_Isfirstload)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    //加载货物信息列表
                    if (_TConfigFile.isLoadData == TConst.Yes)
                    {
                        refreshGoodsData(_TBaseDiaoBoM.BaseNo);
                    }
               

                    //加载已选择的调拨单明细数据
                    refreshSelectedData(_TBaseDiaoBoM.Code);
                    _Isfirstload = false;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                // CloseForm's result decides whether the form is raised and reactivated after the
                // loading screen goes away.
                if (com.PelraVo.Common.TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    //将窗口置顶显示
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Filters by gTiaoMa prefix. When _DTGoodsList has rows, the matches are copied into a new
        /// table, and _DTGoodsList stays whole so each keystroke filters the full set again. When
        /// it exists but is empty, nothing changes. When it is null, the database is queried
        /// instead.
        /// </summary>
        private void txt_Huohao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Input is trimmed and run through ReplaceSQLSpecialChar before it goes into the
                // filter text and the query.
                string _t = TUtil.ReplaceSQLSpecialChar(txt_Huohao.Text.Trim());
                if (_DTGoodsList != null)
                {
                    if (_DTGoodsList.Rows.Count > 0)
                    {
                        // Prefix match: typing AB keeps AB12 and drops XAB.
                        DataRow[] dr = _DTGoodsList.Select(ConstTable.TGood.gTiaoMa + " like '" + _t + "%'");
                        // Clone copies the schema only, so the filtered table has the same columns
                        // and ImportRow can copy matches without changing the source.
                        DataTable ndt = _DTGoodsList.Clone();
                        for (int i = 0; i < dr.Length; i++)
                        {
                            ndt.ImportRow(dr[i]);
                        }
                        dataGV_Goods.DataSource = ndt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _tb = new TGoodsManage();
                    DataTable dt = _tb.GetGoodsDataByHuoHaoForSRukuForSelectForDGV(_TBaseDiaoBoM.BaseNo, _t);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                        dt.Columns.RemoveAt(8);
                    }
                    dataGV_Goods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                // Focus returns to this box after the loading screen closes, so typing can
                // continue.
                txt_Huohao.Focus();
            }
        }

        /// <summary>
        /// Same flow as the gTiaoMa filter, but matches gName anywhere in the text: typing bolt
        /// keeps both bolt M8 and hex bolt.
        /// </summary>
        private void txt_GoodName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _t = TUtil.ReplaceSQLSpecialChar(txt_GoodName.Text.Trim());
                if (_DTGoodsList != null)
                {
                    if (_DTGoodsList.Rows.Count > 0)
                    {
                        DataRow[] dr = _DTGoodsList.Select(ConstTable.TGood.gName + " like '%" + _t + "%'");
                        DataTable ndt = _DTGoodsList.Clone();
                        for (int i = 0; i < dr.Length; i++)
                        {
                            ndt.ImportRow(dr[i]);
                        }
                        dataGV_Goods.DataSource = ndt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _tb = new TGoodsManage();
                    DataTable dt = _tb.GetGoodsDataForSRukuForSelectForDGV(_TBaseDiaoBoM.BaseNo, _t);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                        dt.Columns.RemoveAt(8);
                    }
                    dataGV_Goods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                txt_GoodName.Focus();
            }
        }

        /// <summary>
        /// Same flow again, matching gSecondCode anywhere in the value, with its own database query
        /// when no list is cached.
        /// </summary>
        private void txt_Tiaoma_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _t = TUtil.ReplaceSQLSpecialChar(txt_Tiaoma.Text.Trim());
                if (_DTGoodsList != null)
                {
                    if (_DTGoodsList.Rows.Count > 0)
                    {
                        DataRow[] dr = _DTGoodsList.Select(ConstTable.TGood.gSecondCode + " like '%" + _t + "%'");
                        DataTable ndt = _DTGoodsList.Clone();
                        for (int i = 0; i < dr.Length; i++)
                        {
                            ndt.ImportRow(dr[i]);
                        }
                        dataGV_Goods.DataSource = ndt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _tb = new TGoodsManage();
                    DataTable dt = _tb.GetGoodsDataByTiaoMaForSRukuForSelectForDGV(_TBaseDiaoBoM.BaseNo, _t);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                        dt.Columns.RemoveAt(8);
                    }
                    dataGV_Goods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                txt_Tiaoma.Focus();
            }
        }

        /// <summary>
        /// Writes a 1-based row number into each row header by formatting a localized text with
        /// index + 1, so row index 0 shows as 1.
        /// </summary>
        private void DGV_Goods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TLanguage.getValue(0134), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Numbers the selected-lines grid's row headers the same way as the goods grid.
        /// </summary>
        private void DGV_Selected_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TLanguage.getValue(0134), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <summary>
        /// 重新填充配件分类下拉框，并选中分类树窗体返回的分类
        /// </summary>
        /// <param name="mess"></param>
        private void fillGoodFneLeiComboBox(string mess)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmb_GoodFenLei, ref _GoodFenLeiCodesName, _TProject.ProjectCode);

                string[] _s = mess.Split(new char[] { '|' });
                cmb_GoodFenLei.Text = _s[1];
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        private void btn_FenLeiSearch_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect _frm = new frmGoodFenLeiTreeSelect();
            _frm.ShowInTaskbar = false;
            _frm.SetProjectInfo(this._TProject);
            _frm.SetUserInfo(_TUser);
            // Subscribed before ShowDialog so the callback can update the combo while the tree
            // form is still open.
            _frm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(fillGoodFneLeiComboBox);
            _frm.ShowDialog();
        }
        /// <summary>
        /// Loads goods by source base into _DTGoodsList. BaseNo is passed as both arguments, and
        /// the result feeds the text filters like the other full loads.
        /// </summary>
        private void btnSuoshuSearch_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage _tb = new TGoodsManage();
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                _DTGoodsList = _tb.GetGoodsDataBySuoShuBaseNoForSRukuForSelectForDGV(_TBaseDiaoBoM.BaseNo, _TBaseDiaoBoM.BaseNo);
                if (!_HasPrice)
                {
                    _DTGoodsList.Columns.RemoveAt(8);
                }
                dataGV_Goods.DataSource = _DTGoodsList;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = txt_Code.Text + ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Filters on gOtherCode anywhere in the value, using textBoxCode; txt_Code is the
        /// read-only document code box.
        /// </summary>
        private void txt_Code_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _t = TUtil.ReplaceSQLSpecialChar(textBoxCode.Text.Trim());
                if (_DTGoodsList != null)
                {
                    if (_DTGoodsList.Rows.Count > 0)
                    {
                        DataRow[] dr = _DTGoodsList.Select(ConstTable.TGood.gOtherCode + " like '%" + _t + "%'");
                        DataTable ndt = _DTGoodsList.Clone();
                        for (int i = 0; i < dr.Length; i++)
                        {
                            ndt.ImportRow(dr[i]);
                        }
                        dataGV_Goods.DataSource = ndt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage _tb = new TGoodsManage();
                    DataTable dt = _tb.GetGoodsDataByCodeForSRukuForSelectForDGV(_TBaseDiaoBoM.BaseNo, _t);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                        dt.Columns.RemoveAt(8);
                    }
                    dataGV_Goods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                textBoxCode.Focus();
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Holds designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: search fields and the goods grid on the left, saved lines and buttons
        /// on the right. It also wires every handler: Deactivate goes to the bring-to-front
        /// handler, and both btn_AddNum and double-clicking the right grid go to the edit handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDiaoBoAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox_Goods = new System.Windows.Forms.GroupBox();
            this.dataGV_Goods = new System.Windows.Forms.DataGridView();
            this.groupBox_Search = new System.Windows.Forms.GroupBox();
            this.btnSuoshuSearch = new System.Windows.Forms.Button();
            this.btn_FenLeiSearch = new System.Windows.Forms.Button();
            this.cmb_GoodFenLei = new ZenraTor.ComboBoxEx();
            this.lbl_GoodFenLei = new System.Windows.Forms.Label();
            this.txt_Tiaoma = new JXC.Controls.DLenTextBox();
            this.lbl_Tiaoma = new System.Windows.Forms.Label();
            this.txt_Huohao = new JXC.Controls.DLenTextBox();
            this.txt_GoodName = new JXC.Controls.DLenTextBox();
            this.lbl_GoodName = new System.Windows.Forms.Label();
            this.lbl_Huohao = new System.Windows.Forms.Label();
            this.txt_DesBaseName = new JXC.Controls.DLenTextBox();
            this.lbl_DesBaseName = new System.Windows.Forms.Label();
            this.groupBox_QuickAdd = new System.Windows.Forms.GroupBox();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.lbl_Num = new System.Windows.Forms.Label();
            this.lbl_Tip = new System.Windows.Forms.Label();
            this.chb_Minus = new System.Windows.Forms.CheckBox();
            this.btn_AllData = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.txt_SrcBaseName = new JXC.Controls.DLenTextBox();
            this.lbl_SrcBaseName = new System.Windows.Forms.Label();
            this.txt_Date = new JXC.Controls.DLenTextBox();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.txt_Code = new JXC.Controls.DLenTextBox();
            this.lbl_Code = new System.Windows.Forms.Label();
            this.groupBox_Selected = new System.Windows.Forms.GroupBox();
            this.DGV_Selected = new System.Windows.Forms.DataGridView();
            this.groupBox_Buttons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_AddNum = new System.Windows.Forms.Button();
            this.textBoxCode = new JXC.Controls.DLenTextBox();
            this.lbl_OtherCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_Goods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGV_Goods)).BeginInit();
            this.groupBox_Search.SuspendLayout();
            this.groupBox_QuickAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            this.groupBox_Selected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Selected)).BeginInit();
            this.groupBox_Buttons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_Goods);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_Search);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_Selected);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_Buttons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 604;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox_Goods
            // 
            this.groupBox_Goods.Controls.Add(this.dataGV_Goods);
            this.groupBox_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Goods.Location = new System.Drawing.Point(0, 225);
            this.groupBox_Goods.Name = "groupBox_Goods";
            this.groupBox_Goods.Size = new System.Drawing.Size(604, 486);
            this.groupBox_Goods.TabIndex = 0;
            this.groupBox_Goods.TabStop = false;
            this.groupBox_Goods.Text = "";
            // 
            // dataGV_Goods
            // 
            this.dataGV_Goods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGV_Goods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGV_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGV_Goods.Location = new System.Drawing.Point(3, 17);
            this.dataGV_Goods.Name = "dataGV_Goods";
            this.dataGV_Goods.RowTemplate.Height = 23;
            this.dataGV_Goods.Size = new System.Drawing.Size(598, 466);
            this.dataGV_Goods.TabIndex = 7;
            this.dataGV_Goods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGV_Goods_DataBindingComplete);
            this.dataGV_Goods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DGV_Goods_RowStateChanged);
            this.dataGV_Goods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Goods_MouseDoubleClick);
            // 
            // groupBox_Search
            // 
            this.groupBox_Search.Controls.Add(this.textBoxCode);
            this.groupBox_Search.Controls.Add(this.lbl_OtherCode);
            this.groupBox_Search.Controls.Add(this.btnSuoshuSearch);
            this.groupBox_Search.Controls.Add(this.btn_FenLeiSearch);
            this.groupBox_Search.Controls.Add(this.cmb_GoodFenLei);
            this.groupBox_Search.Controls.Add(this.lbl_GoodFenLei);
            this.groupBox_Search.Controls.Add(this.txt_Tiaoma);
            this.groupBox_Search.Controls.Add(this.lbl_Tiaoma);
            this.groupBox_Search.Controls.Add(this.txt_Huohao);
            this.groupBox_Search.Controls.Add(this.txt_GoodName);
            this.groupBox_Search.Controls.Add(this.lbl_GoodName);
            this.groupBox_Search.Controls.Add(this.lbl_Huohao);
            this.groupBox_Search.Controls.Add(this.txt_DesBaseName);
            this.groupBox_Search.Controls.Add(this.lbl_DesBaseName);
            this.groupBox_Search.Controls.Add(this.groupBox_QuickAdd);
            this.groupBox_Search.Controls.Add(this.btn_AllData);
            this.groupBox_Search.Controls.Add(this.btn_Search);
            this.groupBox_Search.Controls.Add(this.txt_SrcBaseName);
            this.groupBox_Search.Controls.Add(this.lbl_SrcBaseName);
            this.groupBox_Search.Controls.Add(this.txt_Date);
            this.groupBox_Search.Controls.Add(this.lbl_Date);
            this.groupBox_Search.Controls.Add(this.txt_Code);
            this.groupBox_Search.Controls.Add(this.lbl_Code);
            this.groupBox_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Search.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Search.Name = "groupBox_Search";
            this.groupBox_Search.Size = new System.Drawing.Size(604, 225);
            this.groupBox_Search.TabIndex = 0;
            this.groupBox_Search.TabStop = false;
            this.groupBox_Search.Text = "";
            // 
            // btnSuoshuSearch
            // 
            this.btnSuoshuSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSuoshuSearch.FlatAppearance.BorderSize = 0;
            this.btnSuoshuSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuoshuSearch.Image = global::JXC.Properties.Resources.search;
            this.btnSuoshuSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuoshuSearch.Location = new System.Drawing.Point(436, 145);
            this.btnSuoshuSearch.Name = "btnSuoshuSearch";
            this.btnSuoshuSearch.Size = new System.Drawing.Size(153, 23);
            this.btnSuoshuSearch.TabIndex = 120;
            this.btnSuoshuSearch.Text = "";
            this.btnSuoshuSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSuoshuSearch.UseVisualStyleBackColor = false;
            this.btnSuoshuSearch.Click += new System.EventHandler(this.btnSuoshuSearch_Click);
            // 
            // btn_FenLeiSearch
            // 
            this.btn_FenLeiSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btn_FenLeiSearch.FlatAppearance.BorderSize = 0;
            this.btn_FenLeiSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_FenLeiSearch.Location = new System.Drawing.Point(295, 145);
            this.btn_FenLeiSearch.Name = "btn_FenLeiSearch";
            this.btn_FenLeiSearch.Size = new System.Drawing.Size(32, 23);
            this.btn_FenLeiSearch.TabIndex = 110;
            this.btn_FenLeiSearch.Text = "";
            this.btn_FenLeiSearch.UseVisualStyleBackColor = false;
            this.btn_FenLeiSearch.Click += new System.EventHandler(this.btn_FenLeiSearch_Click);
            // 
            // cmb_GoodFenLei
            // 
            this.cmb_GoodFenLei.BackColor = System.Drawing.Color.White;
            this.cmb_GoodFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_GoodFenLei.FormattingEnabled = true;
            this.cmb_GoodFenLei.Location = new System.Drawing.Point(82, 146);
            this.cmb_GoodFenLei.Name = "cmb_GoodFenLei";
            this.cmb_GoodFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmb_GoodFenLei.Size = new System.Drawing.Size(207, 20);
            this.cmb_GoodFenLei.TabIndex = 3;
            // 
            // lbl_GoodFenLei
            // 
            this.lbl_GoodFenLei.AutoSize = true;
            this.lbl_GoodFenLei.Location = new System.Drawing.Point(19, 151);
            this.lbl_GoodFenLei.Name = "lbl_GoodFenLei";
            this.lbl_GoodFenLei.Size = new System.Drawing.Size(65, 12);
            this.lbl_GoodFenLei.TabIndex = 34;
            this.lbl_GoodFenLei.Text = "";
            // 
            // txt_Tiaoma
            // 
            this.txt_Tiaoma.Location = new System.Drawing.Point(82, 112);
            this.txt_Tiaoma.MaxLength = 32;
            this.txt_Tiaoma.Name = "txt_Tiaoma";
            this.txt_Tiaoma.Size = new System.Drawing.Size(207, 21);
            this.txt_Tiaoma.TabIndex = 2;
            this.txt_Tiaoma.TextChanged += new System.EventHandler(this.txt_Tiaoma_TextChanged);
            // 
            // lbl_Tiaoma
            // 
            this.lbl_Tiaoma.AutoSize = true;
            this.lbl_Tiaoma.Location = new System.Drawing.Point(19, 118);
            this.lbl_Tiaoma.Name = "lbl_Tiaoma";
            this.lbl_Tiaoma.Size = new System.Drawing.Size(65, 12);
            this.lbl_Tiaoma.TabIndex = 33;
            this.lbl_Tiaoma.Text = "";
            // 
            // txt_Huohao
            // 
            this.txt_Huohao.Location = new System.Drawing.Point(82, 81);
            this.txt_Huohao.MaxLength = 32;
            this.txt_Huohao.Name = "txt_Huohao";
            this.txt_Huohao.Size = new System.Drawing.Size(207, 21);
            this.txt_Huohao.TabIndex = 0;
            this.txt_Huohao.TextChanged += new System.EventHandler(this.txt_Huohao_TextChanged);
            // 
            // txt_GoodName
            // 
            this.txt_GoodName.Location = new System.Drawing.Point(364, 82);
            this.txt_GoodName.MaxLength = 32;
            this.txt_GoodName.Name = "txt_GoodName";
            this.txt_GoodName.Size = new System.Drawing.Size(219, 21);
            this.txt_GoodName.TabIndex = 1;
            this.txt_GoodName.TextChanged += new System.EventHandler(this.txt_GoodName_TextChanged);
            // 
            // lbl_GoodName
            // 
            this.lbl_GoodName.AutoSize = true;
            this.lbl_GoodName.Location = new System.Drawing.Point(304, 88);
            this.lbl_GoodName.Name = "lbl_GoodName";
            this.lbl_GoodName.Size = new System.Drawing.Size(65, 12);
            this.lbl_GoodName.TabIndex = 31;
            this.lbl_GoodName.Text = "";
            // 
            // lbl_Huohao
            // 
            this.lbl_Huohao.AutoSize = true;
            this.lbl_Huohao.Location = new System.Drawing.Point(19, 87);
            this.lbl_Huohao.Name = "lbl_Huohao";
            this.lbl_Huohao.Size = new System.Drawing.Size(65, 12);
            this.lbl_Huohao.TabIndex = 30;
            this.lbl_Huohao.Text = "";
            // 
            // txt_DesBaseName
            // 
            this.txt_DesBaseName.BackColor = System.Drawing.Color.White;
            this.txt_DesBaseName.Location = new System.Drawing.Point(364, 50);
            this.txt_DesBaseName.Name = "txt_DesBaseName";
            this.txt_DesBaseName.ReadOnly = true;
            this.txt_DesBaseName.Size = new System.Drawing.Size(219, 21);
            this.txt_DesBaseName.TabIndex = 16;
            this.txt_DesBaseName.TabStop = false;
            // 
            // lbl_DesBaseName
            // 
            this.lbl_DesBaseName.AutoSize = true;
            this.lbl_DesBaseName.Location = new System.Drawing.Point(305, 56);
            this.lbl_DesBaseName.Name = "lbl_DesBaseName";
            this.lbl_DesBaseName.Size = new System.Drawing.Size(65, 12);
            this.lbl_DesBaseName.TabIndex = 15;
            this.lbl_DesBaseName.Text = "";
            // 
            // groupBox_QuickAdd
            // 
            this.groupBox_QuickAdd.Controls.Add(this.nudNum);
            this.groupBox_QuickAdd.Controls.Add(this.lbl_Num);
            this.groupBox_QuickAdd.Controls.Add(this.lbl_Tip);
            this.groupBox_QuickAdd.Controls.Add(this.chb_Minus);
            this.groupBox_QuickAdd.Location = new System.Drawing.Point(11, 174);
            this.groupBox_QuickAdd.Name = "groupBox_QuickAdd";
            this.groupBox_QuickAdd.Size = new System.Drawing.Size(579, 45);
            this.groupBox_QuickAdd.TabIndex = 14;
            this.groupBox_QuickAdd.TabStop = false;
            this.groupBox_QuickAdd.Text = "";
            // 
            // nudNum
            // 
            this.nudNum.DecimalPlaces = 3;
            this.nudNum.Location = new System.Drawing.Point(458, 15);
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(108, 21);
            this.nudNum.TabIndex = 6;
            // 
            // lbl_Num
            // 
            this.lbl_Num.AutoSize = true;
            this.lbl_Num.Location = new System.Drawing.Point(373, 21);
            this.lbl_Num.Name = "lbl_Num";
            this.lbl_Num.Size = new System.Drawing.Size(89, 12);
            this.lbl_Num.TabIndex = 0;
            this.lbl_Num.Text = "";
            // 
            // lbl_Tip
            // 
            this.lbl_Tip.AutoSize = true;
            this.lbl_Tip.Location = new System.Drawing.Point(83, 21);
            this.lbl_Tip.Name = "lbl_Tip";
            this.lbl_Tip.Size = new System.Drawing.Size(245, 12);
            this.lbl_Tip.TabIndex = 3;
            this.lbl_Tip.Text = "";
            // 
            // chb_Minus
            // 
            this.chb_Minus.AutoSize = true;
            this.chb_Minus.Location = new System.Drawing.Point(13, 20);
            this.chb_Minus.Name = "chb_Minus";
            this.chb_Minus.Size = new System.Drawing.Size(72, 16);
            this.chb_Minus.TabIndex = 5;
            this.chb_Minus.Text = "";
            this.chb_Minus.UseVisualStyleBackColor = true;
            // 
            // btn_AllData
            // 
            this.btn_AllData.BackColor = System.Drawing.SystemColors.Control;
            this.btn_AllData.FlatAppearance.BorderSize = 0;
            this.btn_AllData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AllData.Image = global::JXC.Properties.Resources.search;
            this.btn_AllData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AllData.Location = new System.Drawing.Point(482, 113);
            this.btn_AllData.Name = "btn_AllData";
            this.btn_AllData.Size = new System.Drawing.Size(108, 23);
            this.btn_AllData.TabIndex = 4;
            this.btn_AllData.Text = "";
            this.btn_AllData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AllData.UseVisualStyleBackColor = false;
            this.btn_AllData.Click += new System.EventHandler(this.btn_AllData_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Search.FlatAppearance.BorderSize = 0;
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Image = global::JXC.Properties.Resources.find;
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Search.Location = new System.Drawing.Point(333, 145);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(101, 23);
            this.btn_Search.TabIndex = 4;
            this.btn_Search.Text = "";
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // txt_SrcBaseName
            // 
            this.txt_SrcBaseName.BackColor = System.Drawing.Color.White;
            this.txt_SrcBaseName.Location = new System.Drawing.Point(82, 50);
            this.txt_SrcBaseName.Name = "txt_SrcBaseName";
            this.txt_SrcBaseName.ReadOnly = true;
            this.txt_SrcBaseName.Size = new System.Drawing.Size(207, 21);
            this.txt_SrcBaseName.TabIndex = 12;
            this.txt_SrcBaseName.TabStop = false;
            // 
            // lbl_SrcBaseName
            // 
            this.lbl_SrcBaseName.AutoSize = true;
            this.lbl_SrcBaseName.Location = new System.Drawing.Point(21, 56);
            this.lbl_SrcBaseName.Name = "lbl_SrcBaseName";
            this.lbl_SrcBaseName.Size = new System.Drawing.Size(65, 12);
            this.lbl_SrcBaseName.TabIndex = 11;
            this.lbl_SrcBaseName.Text = "";
            // 
            // txt_Date
            // 
            this.txt_Date.BackColor = System.Drawing.Color.White;
            this.txt_Date.Location = new System.Drawing.Point(364, 19);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.ReadOnly = true;
            this.txt_Date.Size = new System.Drawing.Size(219, 21);
            this.txt_Date.TabIndex = 10;
            this.txt_Date.TabStop = false;
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new System.Drawing.Point(305, 25);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(65, 12);
            this.lbl_Date.TabIndex = 9;
            this.lbl_Date.Text = "";
            // 
            // txt_Code
            // 
            this.txt_Code.BackColor = System.Drawing.Color.White;
            this.txt_Code.Location = new System.Drawing.Point(82, 19);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.ReadOnly = true;
            this.txt_Code.Size = new System.Drawing.Size(207, 21);
            this.txt_Code.TabIndex = 8;
            this.txt_Code.TabStop = false;
            // 
            // lbl_Code
            // 
            this.lbl_Code.AutoSize = true;
            this.lbl_Code.Location = new System.Drawing.Point(22, 25);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(65, 12);
            this.lbl_Code.TabIndex = 7;
            this.lbl_Code.Text = "";
            // 
            // groupBox_Selected
            // 
            this.groupBox_Selected.Controls.Add(this.DGV_Selected);
            this.groupBox_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Selected.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Selected.Name = "groupBox_Selected";
            this.groupBox_Selected.Size = new System.Drawing.Size(676, 656);
            this.groupBox_Selected.TabIndex = 1;
            this.groupBox_Selected.TabStop = false;
            this.groupBox_Selected.Text = "";
            // 
            // DGV_Selected
            // 
            this.DGV_Selected.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGV_Selected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Selected.Location = new System.Drawing.Point(3, 17);
            this.DGV_Selected.Name = "DGV_Selected";
            this.DGV_Selected.RowTemplate.Height = 23;
            this.DGV_Selected.Size = new System.Drawing.Size(670, 636);
            this.DGV_Selected.TabIndex = 0;
            this.DGV_Selected.TabStop = false;
            this.DGV_Selected.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGV_Selected_DataBindingComplete);
            this.DGV_Selected.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DGV_Selected_RowStateChanged);
            this.DGV_Selected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DGV_AddNum_MouseDoubleClick);
            // 
            // groupBox_Buttons
            // 
            this.groupBox_Buttons.Controls.Add(this.flowLayoutPanel1);
            this.groupBox_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_Buttons.Location = new System.Drawing.Point(0, 656);
            this.groupBox_Buttons.Name = "groupBox_Buttons";
            this.groupBox_Buttons.Size = new System.Drawing.Size(676, 55);
            this.groupBox_Buttons.TabIndex = 3;
            this.groupBox_Buttons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btn_Delete);
            this.flowLayoutPanel1.Controls.Add(this.btn_AddNum);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(670, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(597, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(521, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.FlatAppearance.BorderSize = 0;
            this.btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Delete.Image = global::JXC.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(445, 3);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(70, 23);
            this.btn_Delete.TabIndex = 9;
            this.btn_Delete.Text = "";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_AddNum
            // 
            this.btn_AddNum.BackColor = System.Drawing.SystemColors.Control;
            this.btn_AddNum.FlatAppearance.BorderSize = 0;
            this.btn_AddNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddNum.Image = global::JXC.Properties.Resources.edit;
            this.btn_AddNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddNum.Location = new System.Drawing.Point(369, 3);
            this.btn_AddNum.Name = "btn_AddNum";
            this.btn_AddNum.Size = new System.Drawing.Size(70, 23);
            this.btn_AddNum.TabIndex = 8;
            this.btn_AddNum.Text = "";
            this.btn_AddNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddNum.UseVisualStyleBackColor = false;
            this.btn_AddNum.Click += new System.EventHandler(this.DGV_AddNum_Click);
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(364, 112);
            this.textBoxCode.MaxLength = 32;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(112, 21);
            this.textBoxCode.TabIndex = 135;
            this.textBoxCode.TextChanged += new System.EventHandler(this.txt_Code_TextChanged);
            // 
            // lbl_OtherCode
            // 
            this.lbl_OtherCode.AutoSize = true;
            this.lbl_OtherCode.Location = new System.Drawing.Point(305, 118);
            this.lbl_OtherCode.Name = "lbl_OtherCode";
            this.lbl_OtherCode.Size = new System.Drawing.Size(65, 12);
            this.lbl_OtherCode.TabIndex = 136;
            this.lbl_OtherCode.Text = "";
            // 
            // frmGoodsDiaoBoAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsDiaoBoAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new System.EventHandler(this.frmGoodsBuyInHui_Activated);
            this.Deactivate += new System.EventHandler(this.frmGoodsBuyInHui_Activate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGiveBack_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsDiaoBoAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_Goods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGV_Goods)).EndInit();
            this.groupBox_Search.ResumeLayout(false);
            this.groupBox_Search.PerformLayout();
            this.groupBox_QuickAdd.ResumeLayout(false);
            this.groupBox_QuickAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            this.groupBox_Selected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Selected)).EndInit();
            this.groupBox_Buttons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox_Selected;
        private System.Windows.Forms.DataGridView DGV_Selected;
        private System.Windows.Forms.GroupBox groupBox_Search;
        private System.Windows.Forms.Button btn_AllData;
        private System.Windows.Forms.Button btn_Search;
        private JXC.Controls.DLenTextBox txt_Huohao;
        private JXC.Controls.DLenTextBox txt_SrcBaseName;
        private System.Windows.Forms.Label lbl_SrcBaseName;
        private JXC.Controls.DLenTextBox txt_Date;
        private System.Windows.Forms.Label lbl_Date;
        private JXC.Controls.DLenTextBox txt_Code;
        private System.Windows.Forms.Label lbl_Code;
        private System.Windows.Forms.GroupBox groupBox_Goods;
        private System.Windows.Forms.DataGridView dataGV_Goods;
        private System.Windows.Forms.GroupBox groupBox_QuickAdd;
        private System.Windows.Forms.Label lbl_Tip;
        /// <summary>
        /// When checked, double-clicking a good saves it at once with the nudNum quantity instead
        /// of opening the dialog.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_Minus;
        /// <summary>
        /// Three decimal places allow fractional quick quantities; Load sets the range to 0 through
        /// 50,000,000.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudNum;
        private System.Windows.Forms.Label lbl_Num;
        private JXC.Controls.DLenTextBox txt_DesBaseName;
        private System.Windows.Forms.Label lbl_DesBaseName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_AddNum;
        /// <summary>
        /// DropDownList style means only listed categories can be chosen, which keeps SelectedIndex
        /// matched to _GoodFenLeiCodesName.
        /// </summary>
        private ZenraTor.ComboBoxEx cmb_GoodFenLei;
        private JXC.Controls.DLenTextBox txt_GoodName;
        private System.Windows.Forms.Label lbl_GoodName;
        private System.Windows.Forms.Label lbl_Huohao;
        private JXC.Controls.DLenTextBox txt_Tiaoma;
        private System.Windows.Forms.Label lbl_Tiaoma;
        private System.Windows.Forms.Label lbl_GoodFenLei;
        private System.Windows.Forms.Button btn_FenLeiSearch;
        private System.Windows.Forms.GroupBox groupBox_Buttons;
        private System.Windows.Forms.Button btnSuoshuSearch;
        /// <summary>
        /// Filter box for gOtherCode; it is separate from txt_Code, which only displays the
        /// document code.
        /// </summary>
        private JXC.Controls.DLenTextBox textBoxCode;
        private System.Windows.Forms.Label lbl_OtherCode;
        #endregion
    }
}
