/*
 * Lets the user pick one goods row for a BOM line and returns it to the caller through
 * TransfEvent. Callers set the previous BOM goods code, the user and the project before showing
 * the form, because Load and the first Activated read tp.ProjectCode and prevBomGoodCode. On first
 * activation the grid is filled from TGoodsManage into the shared table dt. The three text boxes
 * then filter dt in memory on each keystroke, while the category and "all" buttons reload dt from
 * TGoodsManage. Confirming or double-clicking joins three cells of the current row, raises
 * TransfEvent and sets DialogResult to OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using JXC.Models;
using System.Drawing;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmGoodDBomSelect : Form
    {
        /// <summary>
        /// Raised with the joined cell string of the chosen row; it is invoked directly, so the
        /// caller subscribes before the user confirms.
        /// </summary>
        public event TransfDelegate TransfEvent;
        TConfigFile cf;
        /// <summary>
        /// Passed to every TGoodsManage query; it starts as an empty string until setInfo supplies
        /// one.
        /// </summary>
        private string prevBomGoodCode;
        private TUser tu;
        private TProject tp;
        /// <summary>
        /// Filled by TFormUtil.FillGoodFenLeiComboBox alongside cmbGoodsFenLei and indexed with the
        /// combo's SelectedIndex, so its order must match the combo items.
        /// </summary>
        private ArrayList GoodFenLeiArr;
        /// <summary>
        /// The last table loaded from TGoodsManage. The text filters read it but never replace it,
        /// so each keystroke filters the full loaded set again, not the previous result.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// True until the first load in Activated succeeds. Activated fires every time the form
        /// regains focus, so this flag limits the automatic load to one. A failed load leaves it
        /// true, so the next activation tries again.
        /// </summary>
        private Boolean isOK;

        /// <summary>
        /// Signature shared by TransfEvent and by the category tree form's event that FenLeiTranser
        /// handles.
        /// </summary>
        public delegate void TransfDelegate(string value);

        public frmGoodDBomSelect()
        {
            InitializeComponent();
            cf = TConfigFile.Instance;
            prevBomGoodCode = "";

            // Default objects let Load read tp.ProjectCode even when SetProjectInfo is never
            // called.
            tu = new TUser();
            tp = new TProject();
            GoodFenLeiArr = new ArrayList();

            isOK = true;
        }

        public void setInfo(string _PrevBomGoodCode)
        {
            prevBomGoodCode = _PrevBomGoodCode;
        }
        public void SetUserInfo(TUser user)
        {
            tu = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        /// <summary>
        /// Reloads dt for the given code and the current project and binds it to the grid. Errors
        /// are rethrown to the calling handler, which shows and logs them.
        /// </summary>
        private void PassToDGV(string code)
        {
            try
            {
                TGoodsManage m = new TGoodsManage();
                dt = m.GetGoodsDataForBomSelectForDGV(code, tp.ProjectCode);
                dgGoodsUnits.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, so Windows paints the form and its
                // child controls with double buffering, which reduces flicker while the grid
                // redraws.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        private void frmGoodsUnitsSelect_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, cf);
                // Prefixes the program name to the designer caption; the log entries below use
                // this prefixed text as the page name.
                this.Text = TConst.ProgramName + "-" + this.Text;

                TFormUtil.FormatDataGridView(dgGoodsUnits, cf, false);

                // Fills the category combo and GoodFenLeiArr together for the current project;
                // both must be filled before either category search can index the array.
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodsFenLei, ref GoodFenLeiArr, tp.ProjectCode);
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
        /// Sizes each column to its content, then compares the total width with the grid width. For
        /// example, columns of 200, 250 and 180 add up to 630, which is more than a 587-wide grid,
        /// so DisplayedCells is chosen; a total of 400 would pick Fill and stretch the columns to
        /// the grid edge.
        /// </summary>
        private void dgGoodsUnits_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int cnt = 0;
            for (int i = 0; i < dgGoodsUnits.Columns.Count; i++)
            {
                dgGoodsUnits.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                cnt += dgGoodsUnits.Columns[i].Width;
            }
            if (cnt > dgGoodsUnits.Size.Width)
                dgGoodsUnits.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;//上面自适应宽度后的效果就被取消了 
            else
                dgGoodsUnits.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//填充整个dgGoodsUnits
        }

        private void btnSearchByFenLei_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage m = new TGoodsManage();

                // Returns before the loading screen is shown, so no CloseForm pairing is needed on
                // this path.
                if (cmbGoodsFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg("请先选择物品分类！");
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();

                // The combo's SelectedIndex selects the matching key in GoodFenLeiArr. This query
                // replaces dt, so later text filters narrow only this category's rows.
                dt = m.GetGoodsDataByFenLeiForBomSelectForDGV(prevBomGoodCode, GoodFenLeiArr[cmbGoodsFenLei.SelectedIndex].ToString(), tp.ProjectCode);
                dgGoodsUnits.DataSource = dt;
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

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // Uses the same query as the automatic first load, putting back the full list
                // after a category search.
                PassToDGV(prevBomGoodCode);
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

        private void frmGoodsUnitsSelect_Activated(object sender, EventArgs e)
        {
            try
            {
                // Only the first activation loads data; later activations skip straight to the
                // finally block.
                if (isOK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    PassToDGV(prevBomGoodCode);
                    isOK = false;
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
                // When CloseForm returns OK, the form brings itself to the front and takes
                // activation back from the loading screen.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Wired to TextChanged, so it runs on every edit of the stock number box, not only on a
        /// click.
        /// </summary>
        private void btnKuCunHuoHao_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text goes into a like '%...%' pattern below; an empty box gives
                // '%%', which matches every row with a non-null value in that column.
                string huohao = TUtil.ReplaceSQLSpecialChar(txtTongKuCunHuoHao.Text.Trim());
                if (dt != null)
                {
                    // When dt is loaded but has no rows, the grid is left unchanged.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] drs = dt.Select("goodsstockhuohao like '%" + huohao + "%'");
                        // Clone copies only the schema, and ImportRow then copies each matching
                        // row. The grid is bound to this new table, so dt keeps its full contents.
                        DataTable result = dt.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            result.ImportRow(drs[i]);
                        }
                        dgGoodsUnits.DataSource = result;
                    }
                }
                else
                {
                    // Without a loaded dt, the filter falls back to a server query for the stock
                    // number.
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage m = new TGoodsManage();
                    DataTable result = m.GetGoodsDataByHuoHaoForBomSelectForDGV(prevBomGoodCode, huohao, tp.ProjectCode);
                    dgGoodsUnits.DataSource = result;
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
                // Focus goes back to the box because the handler runs while the user is typing
                // into it.
                txtTongKuCunHuoHao.Focus();
            }
        }

        private void btnSearchByNameOrGGXH_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs on TextChanged as well. The in-memory filter checks only the goodspinname
                // column, while the fallback query receives the same text.
                string GoodsNameOrGoodsGuiGe = TUtil.ReplaceSQLSpecialChar(txtGoodsNameOrGoodsGuiGe.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] drs = dt.Select("goodspinname like '%" + GoodsNameOrGoodsGuiGe + "%'");
                        DataTable result = dt.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            result.ImportRow(drs[i]);
                        }
                        dgGoodsUnits.DataSource = result;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage m = new TGoodsManage();
                    // This overload takes the search text in addition to the previous BOM code and
                    // the project code.
                    DataTable result = m.GetGoodsDataForBomSelectForDGV(prevBomGoodCode, GoodsNameOrGoodsGuiGe, tp.ProjectCode);
                    dgGoodsUnits.DataSource = result;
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
                txtGoodsNameOrGoodsGuiGe.Focus();
            }
        }

        /// <summary>
        /// Wired to the barcode box's TextChanged, with the same in-memory and fallback logic on
        /// the goodsstocktiaoma column.
        /// </summary>
        private void btnSearchByTiaoMa_Click(object sender, EventArgs e)
        {
            try
            {
                string TiaoMa = TUtil.ReplaceSQLSpecialChar(txtGoodsTiaoMa.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] drs = dt.Select("goodsstocktiaoma like '%" + TiaoMa + "%'");
                        DataTable result = dt.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            result.ImportRow(drs[i]);
                        }
                        dgGoodsUnits.DataSource = result;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage m = new TGoodsManage();
                    DataTable result = m.GetGoodsDataByTiaoMaForBomSelectForDGV(prevBomGoodCode, TiaoMa, tp.ProjectCode);
                    dgGoodsUnits.DataSource = result;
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
                txtGoodsTiaoMa.Focus();
            }
        }

        private void dgGoodsUnits_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Puts a 1-based row label in each row header, so the row with Index 0 is labelled
                // with 1.
                e.Row.HeaderCell.Value = string.Format("第{0}行", e.Row.Index + 1);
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

        //物品分类树形结构选择
        private void FenLeiTranser(string value)
        {
            try
            {
                // Refills the combo first so that the category just picked in the tree is among
                // its items before its text is set.
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodsFenLei, ref GoodFenLeiArr, tp.ProjectCode);
                // Keeps the piece after the first '|': for "x|y" the combo text becomes "y". Input
                // without '|' throws IndexOutOfRangeException, which the catch below shows and
                // logs.
                string[] splitValue = value.Split('|');
                cmbGoodsFenLei.Text = splitValue[1];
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

        //物品分类树形结构选择
        private void btnGoodFenLeiTreeSelect_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodFenLeiTreeSelect frmGoodFenLeiTreeSelect = new frmGoodFenLeiTreeSelect();
                frmGoodFenLeiTreeSelect.ShowInTaskbar = false;

                frmGoodFenLeiTreeSelect.SetProjectInfo(tp);
                frmGoodFenLeiTreeSelect.SetUserInfo(tu);

                // FenLeiTranser runs while the modal tree dialog is still open, before ShowDialog
                // returns.
                frmGoodFenLeiTreeSelect.TransfEvent += FenLeiTranser;
                frmGoodFenLeiTreeSelect.ShowDialog();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //逆向处理(物品BOM添加一行物品[以物品明细选择])
        private void btniBomAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends cells 0, 4 and 2 of the current row (code, specification GoodGuiGe, name)
                // joined by TConst.splitMark, the order frmGoodDBomAdd splits them in
                // (frmGoodsAttachAddEditBatch reads the second piece as the name).
                if (dgGoodsUnits.Rows.Count > 0)
                {
                    //需要传输的值
                    string passValue = dgGoodsUnits.Rows[dgGoodsUnits.CurrentRow.Index].Cells[0].Value.ToString() + TConst.splitMark +
                                       dgGoodsUnits.Rows[dgGoodsUnits.CurrentRow.Index].Cells[4].Value.ToString() + TConst.splitMark +
                                       dgGoodsUnits.Rows[dgGoodsUnits.CurrentRow.Index].Cells[2].Value.ToString();

                    // The subscriber receives the value before DialogResult is set, while this
                    // form is still open.
                    TransfEvent(passValue);
                    // When the form is shown with ShowDialog, setting DialogResult closes it and
                    // ShowDialog returns OK.
                    this.DialogResult = DialogResult.OK;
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

        /// <summary>
        /// Uses CurrentRow rather than the row under the mouse, so a double-click anywhere on the
        /// grid sends the row that currently has focus.
        /// </summary>
        private void dgGoodsUnits_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgGoodsUnits.Rows.Count > 0)
                {
                    //需要传输的值
                    string passValue = dgGoodsUnits.Rows[dgGoodsUnits.CurrentRow.Index].Cells[0].Value.ToString() + TConst.splitMark +
                                       dgGoodsUnits.Rows[dgGoodsUnits.CurrentRow.Index].Cells[4].Value.ToString() + TConst.splitMark +
                                       dgGoodsUnits.Rows[dgGoodsUnits.CurrentRow.Index].Cells[2].Value.ToString();

                    TransfEvent(passValue);
                    this.DialogResult = DialogResult.OK;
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

        //页面释放资源时发生事件
        private void frmGoodsUnitsSelect_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void frmGoodDBomSelect_Deactivate(object sender, EventArgs e)
        {
            // Each time the form loses activation it brings itself to the front and reactivates,
            // which keeps it above the application's other windows.
            this.BringToFront();
            this.Activate();
        }
    }
}
