/*
 * Lets the user add, change and remove goods lines on one supplementary slip, either an issue slip
 * or a return slip. The caller passes in the slip, the base name, the user and the project through
 * the setters. It then shows the form, whose first activation loads the base's stock into the
 * upper grid and the slip's saved lines into the lower grid. Double-clicking stock writes a new
 * line to the database, directly or through the quantity dialog, and every write reloads the lower
 * grid from the database. The dtgoodstorage field holds the last full stock table, and the search
 * boxes filter it in memory; dataChanged records unconfirmed edits so that closing can offer to
 * keep or delete them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.PelraVo;
using JXC.Models;
using JXC.Controls;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 销售销售单添加商品窗体界面
    /// </summary>
    public class frmLingyongAdd : Form
    {

        #region 定义....
        /// <summary>
        /// Sets harmless defaults only. Load and Activated both read xiaoshou, so setInfo must be
        /// called before the form is shown, or Load and Activated fail inside their catch blocks.
        /// </summary>
        public frmLingyongAdd()
        {
            InitializeComponent();
            myConfigFile = TConfigFile.Instance;
            L_user = new TUser();
            myTProject = new TProject();
            L_goodFenLeiArray = new ArrayList();
            // Arms the one-time data load done by the first Activated event.
            isOpenLoadDataTable = true;
        }
        #endregion

        #region.......公用,,...


        /// <summary>
        /// 公共方法
        /// </summary>
        /// <param name="user"></param>


        public void SetUserInfo(TUser user)
        {
            // The user's username is stamped as UpdateUser on every line this form adds or
            // updates.
            L_user = user;
        }


        public void SetProjectInfo(TProject _tp)
        {
            // Supplies the ProjectCode given to new lines, to the quantity dialog and to the
            // category combo fill.
            myTProject = _tp;
        }

        /// <summary>
        /// 公共方法
        /// </summary>
        /// <param name="_tr"></param>
        /// <param name="BaseName"></param>
        public void setInfo(TXiaoShou _tr, string BaseName, bool _HasPrice)
        {
            // hasPrice decides whether every stock load drops the column at index 8 and whether
            // btn_update writes the 销售总价 cell; it must be set before the first load.
            xiaoshou = _tr;
            baseName = BaseName;
            hasPrice = _HasPrice;
        }

        /// <summary>
        /// 加载库存数据信息
        /// </summary>
        /// <param name="baseNo"></param>
        private void datagridviewInfo_Stororage(string baseNo)
        {
            // Replaces dtgoodstorage with the base's full stock, so later typing in the search
            // boxes filters this table instead of querying the database.
            try
            {
                TGoodsManage goodsMan = new TGoodsManage();
                dtgoodstorage = goodsMan.GetGoodsDataForLingyongForSelectForDGV(baseNo);
                if (!hasPrice)
                {
                    // Drops the column at index 8; columns after it shift left by one, while
                    // column 0, which the double-click handler reads as the goods code, stays in
                    // place.
                    dtgoodstorage.Columns.RemoveAt(8);
                }
                dgvStorage.DataSource = dtgoodstorage;

            }
            catch (Exception exp)
            {
                // Rethrows so that the calling handler shows and logs the error; this method has
                // no error handling of its own.
                throw exp;
            }
        }

        /// <summary>
        /// 加载已添加的商品信息
        /// </summary>
        /// <param name="xCode"></param>
        private void dataGridViewInfo_goodadded(string xCode)
        {
            // Reloads the lower grid from the database for slip code xCode; every add, edit and
            // remove path calls this afterwards, so the grid always reflects stored rows.
            try
            {

                TXiaoshouGoodsManage goodsMan = new TXiaoshouGoodsManage();
                DataTable dTableAdded = goodsMan.GetLingyongGoodsByxCodeForDGV(xCode, false);
                if (!hasPrice)
                {
                    // The first RemoveAt(8) shifts the old column 9 down to index 8, so two calls
                    // drop the original columns 8 and 9 (颜色, 单位). The quantity 销售数量 moves
                    // from column 10 to 8, so it is read by name.
                    dTableAdded.Columns.RemoveAt(8);
                    dTableAdded.Columns.RemoveAt(8);
                }
                // Rebinding clears the selection, which is why callers re-select a row after
                // calling this.
                dgvLingyongHad.DataSource = dTableAdded;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        ///<summary>
        /// 解决窗体显示的窗体闪烁问题
        /// 在窗体中重载creatParams属性
        ///</summary>
        protected override CreateParams CreateParams
        {
            // Returns the base creation parameters with one extra extended-style bit set.
            get
            {
                CreateParams cp = base.CreateParams;
                // Uses OR so the extended-style bits already set by the base class are kept.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }


        #endregion
        #region 定义....................
        TConfigFile myConfigFile;
        /// <summary>
        /// True while lines were added, edited or removed since the last confirm; FormClosing
        /// prompts only when this is true and lines exist.
        /// </summary>
        bool dataChanged = false;
        TUser L_user;
        TProject myTProject;

        bool hasPrice;
        /// <summary>
        /// Supplies xCode, xDate, xBaseNo, CustomerName and xTuihuoMark, which decide the title,
        /// the sign of quantities and which stock is loaded.
        /// </summary>
        TXiaoShou xiaoshou;//面板传过来的销售单
        string baseName;//出库基地名称
        /// <summary>
        /// Holds category keys in the same order as the items of cmb_goodfenlei;
        /// btn_goodfenleixunzhao indexes it with the combo's SelectedIndex, so both are always
        /// refilled together.
        /// </summary>
        ArrayList L_goodFenLeiArray;//商品分类的ArrayList
        /// <summary>
        /// Null until a full stock load; while null, the search boxes query the database on each
        /// keystroke instead of filtering this table.
        /// </summary>
        DataTable dtgoodstorage;
        /// <summary>
        /// Pointer position inside pl_show1 at mouse-down, in panel coordinates; it stays valid
        /// while dragging because the panel moves along with the pointer.
        /// </summary>
        Point mouseOffset;//记录鼠标指针移动时相对于窗体左上角的x,y坐标
        bool isMouseDown = false;//设置拖拽标识，初始值为flase
        /// <summary>
        /// Cleared only after a successful first load in Activated, so a failed load is retried on
        /// the next activation.
        /// </summary>
        bool isOpenLoadDataTable;

        const string GoodExistsAsk = "该商品已经添加过，是否继续添加？";
        const string TuihuoMemo = "退货";
        #endregion

        #region 窗体_加载
        /// <summary>
        /// 窗体的初始化负责和设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodAdd_Load(object sender, EventArgs e)
        {
            // Everything runs inside the try, so a missing slip or a bad colour value in the
            // config shows an error, and the form still opens with whatever settings were applied
            // before the failure.
            try
            {
                TFormUtil.SetFormSetting(this, myConfigFile);
                // BGColor is parsed as an integer ARGB value; btn_update later toggles the panel
                // between this colour and BGColorT.
                pl_show1.BackColor = Color.FromArgb(int.Parse(myConfigFile.BGColor));
                // Return slips accept only zero or negative quantities in the edit box, from
                // -100000000 to 0; issue slips accept 0 to 100000000. CurrentCellChanged relies on
                // these bounds when it loads a row's quantity.
                if (xiaoshou.xTuihuoMark == TConst.TuihuoMark)
                {
                    Text = TConst.ProgramName + " - 零用装填退货补充商品入库";
                    nudNumberAdded.Maximum = 0;
                    nudNumberAdded.Minimum = -100000000;
                }
                else
                {
                    Text = TConst.ProgramName + " - 零用装填出库补充商品出库";
                    nudNumberAdded.Maximum = 100000000;
                    nudNumberAdded.Minimum = 0;
                }
                // Setting Value before widening the bounds works because 1 lies inside the default
                // 0 to 100 range of a NumericUpDown.
                nudNumberUsed.Value = 1;
                nudNumberUsed.Maximum = 50000000;
                nudNumberUsed.Minimum = 0;
                // Enter confirms and Esc closes; btnxiugai and CloseIt_Click switch AcceptButton
                // between btn_ok and btn_update.
                AcceptButton = btn_ok;
                CancelButton = btn_close;


                //根据配置文件属性配置表格对象
                TFormUtil.FormatDataGridView(dgvStorage, myConfigFile, false);
                TFormUtil.FormatDataGridView(dgvLingyongHad, myConfigFile, true);


                //加载基础数据
                tb_code.Text = xiaoshou.xCode;
                // These read-only boxes echo the slip; tb_code.Text is also reused as the slip
                // code in btn_update and as a prefix in log messages.
                tb_date.Text = xiaoshou.xDate;
                tb_danweimingcheng.Text = xiaoshou.CustomerName;
                tb_bobanname.Text = baseName;


                //加载商品分类数据
                TFormUtil.FillGoodFenLeiComboBox(cmb_goodfenlei, ref L_goodFenLeiArray,myTProject.ProjectCode);
                // Cleared last so that no set-up step counts as a user change.
                dataChanged = false;
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }

        }
        #endregion

        #region 窗体_鼠标移动上去得到焦点
        /// <summary>
        /// Drags pl_show1: the pointer's movement since mouse-down is added to the panel's
        /// location; for example, pressing at (10,5) and moving to (14,8) shifts the panel by
        /// (4,3).
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == true)
            {
                int h =  e.X - mouseOffset.X;
                int m =  e.Y - mouseOffset.Y;
                // The sender is pl_show1, the only control these three mouse handlers are attached
                // to.
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + h, c.Location.Y + m);
            }
        }

        /// <summary>
        /// Only the left button starts a drag; the other buttons leave isMouseDown unchanged.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                mouseOffset = new Point(e.X, e.Y); //得到鼠标相对于窗体左上角的坐标,包括非客户端区
            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false; //为下次拖动做准备
            }
        }

        private void CloseIt_Click(object sender, EventArgs e)
        {
            // Hides the quantity panel and gives Enter back to btn_ok, reversing what btnxiugai
            // set up.
            pl_show1.Visible = false;
            AcceptButton = btn_ok;
        }
        #endregion

        #region 保存窗体信息
        /// <summary>
        /// 保存窗体信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodAdd_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Lines are already in the database when they are added, so this handler decides what
            // happens to them. With no lines or no unconfirmed change, it closes with OK.
            // Otherwise it asks: Yes keeps the lines, No deletes them through
            // DeleteOnlyXiaohouCode for this slip code, and Cancel keeps the form open.
            if (dgvLingyongHad.Rows.Count > 0)
            {
                if (dataChanged)
                {
                    DialogResult result = TMsgBox.showAskYesNoCancelTip("是否保存已添加的设备信息？\n选择\"是\"保存已添加的设备\n选择\"否\"全部删除已添加的设备！");
                    if (result == DialogResult.Yes)
                    {
                        dataChanged = false;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (result == DialogResult.No)
                    {
                        // Only xCode is set on this object before the delete call.
                        TXiaoShouGood w = new TXiaoShouGood();
                        w.xCode = xiaoshou.xCode;
                        try
                        {
                            w.DeleteOnlyXiaohouCode();
                            DialogResult = DialogResult.OK;
                            dataChanged = false;
                            e.Cancel = false;
                        }
                        catch (Exception exp)
                        {
                            TMsgBox.showError(exp.Message);
                            TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = tb_code.Text + exp.Message };
                            log.ErrorLog();
                            // When the delete fails, the form stays open so the lines are not left
                            // half-handled without notice.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Every path that lets the form close sets DialogResult to OK, so the caller
                    // sees OK whether lines were kept, deleted or never added.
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
        #endregion

        #region 设置商品表格的列的宽度
        private void dgvStorage_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content and sums the widths; if the sum is wider than the
            // grid, columns keep their content widths and the grid scrolls, otherwise they stretch
            // to fill. For example, six columns of 100 pixels total 600, which is more than the
            // designer width of 559, so DisplayedCells is used.
            int totalwidth = 0;
            for (int i = 0; i < dgvStorage.Columns.Count; i++)
            {
                dgvStorage.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalwidth += dgvStorage.Columns[i].Width;
            }

            if (totalwidth > dgvStorage.Size.Width)
            {
                dgvStorage.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvStorage.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        #endregion

        #region 关闭按钮
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which may prompt about unconfirmed lines.
            Close();
        }

        #endregion

        #region 确定按钮
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Clearing the flag first makes FormClosing take its no-prompt branch and keep the
            // saved lines.
            dataChanged = false;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region 移除商品
        /// <summary>
        /// Removes every selected line in one database transaction, reloads, and keeps a sensible
        /// row current. The removal does nothing when the grid is empty or the user declines.
        /// </summary>
        private void tsmi_removegood_Click(object sender, EventArgs e)
        {
            if (dgvLingyongHad.Rows.Count > 0)
            {

                if (TMsgBox.showAskTip("您确认要移除出所选的商品吗？") == DialogResult.Yes)
                {
                    try
                    {
                        // Read before the deletes because the reload rebinds the grid and loses
                        // the current row.
                        int i = dgvLingyongHad.CurrentRow.Index;

                        TDBTransation.BeginTransation();
                        // Each selected row's GUID is taken by passing index j and SelectedRows to
                        // the helper, and that line is deleted by GUID.
                        for (int j = 0; j < dgvLingyongHad.SelectedRows.Count; j++)
                        {

                            TXiaoShouGood xiaoshouGood = new TXiaoShouGood();
                            xiaoshouGood.xGuid = TFormUtil.GetDGVRowLastColumnValue(j, dgvLingyongHad, dgvLingyongHad.SelectedRows);
                            xiaoshouGood.Delete();


                        }
                        // The commit comes before the reload, so the grid shows only the stored
                        // result; an exception at any step rolls the whole batch back in the
                        // catch.
                        TDBTransation.CommitTransation();
                        dataGridViewInfo_goodadded(xiaoshou.xCode);

                        if (dgvLingyongHad.Rows.Count > 0)
                        {
                            dataChanged = true;
                            // Keeps the same position if it still exists; otherwise it steps back
                            // one and clamps. For example, with 5 rows and the last one (index 4)
                            // removed, 4 rows remain, so 4 is out of range and index 3 becomes
                            // current.
                            if (i >= 0 && i < dgvLingyongHad.Rows.Count)
                            {
                                dgvLingyongHad.Rows[i].Selected = true;
                                dgvLingyongHad.CurrentCell = dgvLingyongHad.Rows[i].Cells[0];
                            }
                            else
                            {
                                i = i - 1;
                                if (i < 0)
                                {
                                    i = 0;
                                }
                                if (i >= dgvLingyongHad.Rows.Count)
                                {
                                    i = dgvLingyongHad.Rows.Count - 1;
                                }
                                dgvLingyongHad.Rows[i].Selected = true;
                                dgvLingyongHad.CurrentCell = dgvLingyongHad.Rows[i].Cells[0];
                            }
                        }
                        else
                        {
                            // With no lines left, there is nothing to confirm on close, so the
                            // flag and the Enter target are reset.
                            pl_show1.Visible = false;//pl_show是修改数量的面板
                            dataChanged = false;
                            AcceptButton = btn_ok;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Undoes every delete in this batch; nothing reached the grid because the
                        // reload comes after the commit.
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(exp.Message);
                        TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = tb_code.Text + exp.Message };
                        log.ErrorLog();
                    }

                }
            }
        }
        #endregion

        #region 设置已添加商品表格的列宽度
        /// <summary>
        /// Same sizing rule as for dgvStorage, applied to the lines grid against its own width.
        /// </summary>
        private void dgvLingyongHad_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalwidth = 0;
            for (int i = 0; i < dgvLingyongHad.Columns.Count; i++)
            {
                dgvLingyongHad.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalwidth += dgvLingyongHad.Columns[i].Width;
            }

            if (totalwidth > dgvLingyongHad.Size.Width)
            {
                dgvLingyongHad.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvLingyongHad.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion

        #region 刷新备货单中商品按钮
        /// <summary>
        /// 刷新备货单中商品按钮
        /// 负责加载库存的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShuaXin_Click(object sender, EventArgs e)
        {
            // Reloads the full stock for the slip's base and replaces dtgoodstorage; the finally
            // block closes the loading screen on every path.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                datagridviewInfo_Stororage(xiaoshou.xBaseNo);

            }
            catch (Exception exp)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = tb_code.Text + exp.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 商品分类查找按钮
        /// <summary>
        /// 商品分类查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_goodfenleixunzhao_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage goodsMan = new TGoodsManage();
                // Stops early with a message when the combo is empty, since there would be no
                // category key to look up.
                if (cmb_goodfenlei.Items.Count <= 0)
                {
                    TMsgBox.showMsg("没有商品分类信息！");
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                // The category key comes from L_goodFenLeiArray at the combo's SelectedIndex; with
                // no selection the index is -1, which throws and lands in the catch. The result
                // replaces dtgoodstorage, so later searches filter only this category.
                dtgoodstorage = goodsMan.GetGoodsDataByFenLeiForLingyongForSelectForDGV(xiaoshou.xBaseNo, L_goodFenLeiArray[cmb_goodfenlei.SelectedIndex].ToString());
                if (!hasPrice)
                {
                    // Same column-8 removal as in datagridviewInfo_Stororage, so both grids'
                    // column layouts match for a given hasPrice.
                    dtgoodstorage.Columns.RemoveAt(8);
                }
                dgvStorage.DataSource = dtgoodstorage;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = tb_code.Text + ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 添加按钮
        /// <summary>
        /// 添加按钮
        /// 负责出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Opens the quantity dialog for the current saved line, identified by the GUID in the
            // grid's last column. It does nothing when the grid is empty.
            try
            {
                if (dgvLingyongHad.Rows.Count > 0)
                {
                    // A copy of the slip in which the base stands in as the customer: CustomerName
                    // takes baseName and xCustomerNo takes xBaseNo.
                    TXiaoShou xiaoshoutemp = new TXiaoShou();
                    xiaoshoutemp.xTuihuoMark = xiaoshou.xTuihuoMark;
                    xiaoshoutemp.xCode = xiaoshou.xCode;
                    xiaoshoutemp.CustomerName = baseName;
                    xiaoshoutemp.xCustomerNo = xiaoshou.xBaseNo;
                    xiaoshoutemp.xDate = xiaoshou.xDate;
                    xiaoshoutemp.xBaseNo = xiaoshou.xBaseNo;
                    TXiaoShouGood itemTemp = new TXiaoShouGood();
                    itemTemp.xGuid = TFormUtil.GetDGVRowLastColumnValue(dgvLingyongHad.CurrentRow.Index, dgvLingyongHad);
                    // Reloads the stored line with its stock figures; null means the GUID no
                    // longer matches a stored line, so the message is shown and nothing opens.
                    itemTemp = TXiaoshouGoodsManage.GetXiaoShouGoodByID(itemTemp.xGuid, xiaoshou.xBaseNo);
                    if (itemTemp == null)
                    {
                        TMsgBox.showMsg(TConst.GOOD_NO_);
                        return;
                    }

                    itemTemp.ProjectCode = myTProject.ProjectCode;
                    // The position is remembered so the same row can be re-selected after the
                    // reload that follows an OK.
                    int i = dgvLingyongHad.CurrentRow.Index;

                    frmLingyongAddNum lingyongAddNum = new frmLingyongAddNum() {ShowInTaskbar = false };
                    lingyongAddNum.SetProjectInfo(myTProject);
                    // The third argument is false here, for an existing line, and true in
                    // AddGoodByNumForm, which passes a line that is not saved yet.
                    lingyongAddNum.SetInfo(xiaoshoutemp, itemTemp, false, hasPrice);
                    lingyongAddNum.SetUserInfo(L_user);

                    if (lingyongAddNum.ShowDialog() == DialogResult.OK)
                    {
                        dataGridViewInfo_goodadded(xiaoshou.xCode);
                        dataChanged = true;
                        // The bounds check guards against the dialog having shortened the list.
                        if (i >= 0 && i < dgvLingyongHad.Rows.Count)
                        {
                            dgvLingyongHad.Rows[i].Selected = true;
                            dgvLingyongHad.CurrentCell = dgvLingyongHad.Rows[i].Cells[0];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                

                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
        }

        private void dgvLingyongHad_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a saved line behaves like the edit button; MouseEventArgs is passed
            // where an EventArgs is expected.
            btn_add_Click(sender, e);
        }
        #endregion

        #region 双击
        /// <summary>
        /// 双击屏幕上部datagridview的表格负责考前设备的数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStorage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Builds a new slip line from the current stock row and adds it either with the fixed
            // quantity in nudNumberUsed or through the quantity dialog, depending on chk_direct.
            try
            {
                if (dgvStorage.Rows.Count > 0)
                {
                    TXiaoShouGood xiaoshouGood = new TXiaoShouGood();
                    xiaoshouGood.xCode = xiaoshou.xCode;
                    xiaoshouGood.xGoodDate = tb_date.Text;
                    // Column 0 of the stock grid holds the goods code; a null cell throws here and
                    // is reported by the catch.
                    xiaoshouGood.xGoodCode = dgvStorage.Rows[dgvStorage.CurrentRow.Index].Cells[0].Value.ToString();
                    // The goods are fetched again for this base, so the line gets current names,
                    // price and stock rather than the grid's copy.
                    TGood good = TGoodsManage.GetGoodData(xiaoshouGood.xGoodCode, xiaoshou.xBaseNo);
                    if (good == null)
                    {
                        TMsgBox.showMsg(TConst.GOOD_NO_);
                        return;
                    }
                    xiaoshouGood.GoodHuoHao = good.gTiaoMa;
                    xiaoshouGood.GoodName = good.gName;
                    xiaoshouGood.GoodType = good.gType;
                    xiaoshouGood.GoodGuiGe = good.gLeiBie;
                    xiaoshouGood.GoodDanWei = good.gDanWei;
                    // xGoodNum first holds the current stock; AddGoodDirectly overwrites it with
                    // the entered quantity, while AddGoodByNumForm passes it on as it is.
                    xiaoshouGood.xGoodNum = good.gCurrentNum;
                    xiaoshouGood.xGoodSellPrice = good.gSellPrice;
                    xiaoshouGood.xGoodMemo = good.gMemo;
                    xiaoshouGood.GoodColor = good.gColor;
                    xiaoshouGood.xGoodWeight = good.gWeight;
                    xiaoshouGood.GoodWeightDanWei = good.gWeightDanWei;
                    xiaoshouGood.xGoodSize = good.gSize;
                    xiaoshouGood.GoodSizeDanWei = good.gSizeDanWei;
                    xiaoshouGood.UpdateDate = TDate.getNowDateTime();
                    xiaoshouGood.UpdateUser = L_user.username;
                    xiaoshouGood.ProjectCode = myTProject.ProjectCode;
                    // Rate is fixed at 1 on new lines, matching the rate of 1 used in btn_update.
                    xiaoshouGood.Rate = 1;

                    decimal storageNum = xiaoshouGood.xGoodNum;
                    // In direct mode, an issue slip warns when the fixed quantity exceeds stock:
                    // with 3 in stock and 5 entered, 3 - 5 = -2, so the user must confirm. Any
                    // mark other than UnTuihuoMark takes the return branch with no stock check.
                    if (chk_direct.Checked)
                    {
                        //直接按数量添加
                        if (xiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            storageNum -= nudNumberUsed.Value;
                            if (storageNum < 0)
                            {
                                if (TMsgBox.showAskTip(TConst.OverOption_UpdateNum) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            AddGoodDirectly(xiaoshouGood, false);
                        }
                        else
                        {
                            AddGoodDirectly(xiaoshouGood, true);
                        }
                    }
                    else
                    {
                        //弹出数量窗体添加
                        if (xiaoshou.xTuihuoMark == TConst.UnTuihuoMark && storageNum <= 0)
                        {
                            if (TMsgBox.showAskTip(TConst.OverOption_UpdateNum) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        AddGoodByNumForm(xiaoshouGood);
                    }
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = tb_code.Text + exp.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 按设定数量直接添加商品
        /// </summary>
        /// <param name="xiaoshouGood"></param>
        /// <param name="isTuihuo"></param>
        private void AddGoodDirectly(TXiaoShouGood xiaoshouGood, bool isTuihuo)
        {
            // Writes one line with the fixed quantity from nudNumberUsed. Return lines are stored
            // negative with memo 退货: quantity 2 at price 3.5 gives a total of 7 on an issue slip,
            // or a quantity of -2 and a total of -7 on a return slip.
            xiaoshouGood.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
            xiaoshouGood.xGoodIsOk = TConst.GoodIsNotOk;
            xiaoshouGood.xGoodNum = nudNumberUsed.Value;
            decimal zongjia = nudNumberUsed.Value * xiaoshouGood.xGoodSellPrice;
            decimal num;
            if (isTuihuo)
            {
                zongjia = 0 - zongjia;
                xiaoshouGood.xGoodZongJia = zongjia;
                xiaoshouGood.xGoodMemo = TuihuoMemo;
                // The sign is applied to num, not to the control's value, so nudNumberUsed keeps
                // its 0 to 50000000 range.
                num = 0 - xiaoshouGood.xGoodNum;
            }
            else
            {
                xiaoshouGood.xGoodZongJia = zongjia;
                xiaoshouGood.xGoodMemo = "";
                num = xiaoshouGood.xGoodNum;
            }
            // nudNumberUsed allows 0, and a zero quantity is refused here before anything is
            // saved.
            if (num == 0)
            {
                TMsgBox.showMsg(TConst.NumOtherZero);
                return;
            }
            xiaoshouGood.xGoodNum = num;

            TXiaoshouGoodsManage goodsMan = new TXiaoshouGoodsManage();
            // Adding the same goods code to one slip twice needs confirmation; Yes stores a
            // second, separate line rather than merging the two.
            if (goodsMan.Exists(xiaoshouGood.xCode, xiaoshouGood.xGoodCode))
            {
                if (TMsgBox.showAskTip(GoodExistsAsk) != DialogResult.Yes)
                {
                    return;
                }
            }
            // Saved at once; it stays saved unless the user later picks No when closing.
            xiaoshouGood.Add();
            dataGridViewInfo_goodadded(xiaoshouGood.xCode);
            dataChanged = true;
            // Moves the current row of the lines grid to the added goods code, which is looked up
            // in column 0.
            TFormUtil.SetTheLocation(xiaoshouGood.xGoodCode, dgvLingyongHad, 0);
        }

        /// <summary>
        /// 弹出数量窗体添加商品
        /// </summary>
        /// <param name="xiaoshouGood"></param>
        private void AddGoodByNumForm(TXiaoShouGood xiaoshouGood)
        {
            // Unlike btn_add_Click, this passes the original slip and a line that is not saved
            // yet, with the flag set to true; the dialog decides the quantity and saves the line.
            frmLingyongAddNum lingyongAddNum = new frmLingyongAddNum() { ShowInTaskbar = false };
            lingyongAddNum.SetProjectInfo(myTProject);
            lingyongAddNum.SetInfo(xiaoshou, xiaoshouGood, true, hasPrice);
            lingyongAddNum.SetUserInfo(L_user);
            if (lingyongAddNum.ShowDialog() == DialogResult.OK)
            {
                dataGridViewInfo_goodadded(xiaoshou.xCode);
                // The flag is set only if the reload shows lines, so an OK that leaves the slip
                // empty does not make closing ask about saving.
                if (dgvLingyongHad.Rows.Count > 0)
                {
                    dataChanged = true;
                    TFormUtil.SetTheLocation(xiaoshouGood.xGoodCode, dgvLingyongHad, 0);
                }
                else
                {
                    dataChanged = false;
                }
            }
        }
        #endregion
        #region 出现数量调整框
        /// <summary>
        /// mianban调整所选商品设备数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnxiugai_Click(object sender, EventArgs e)
        {
            // Shows the quantity panel 30 pixels left of and 200 pixels below the edit button's
            // Location; with the button at (330,3), the panel goes to (300,203). It then makes
            // Enter trigger btn_update.
            if (dgvLingyongHad.Rows.Count > 0)
            {
                pl_show1.Visible = true;
                pl_show1.Location = new Point(btnxiugai.Location.X - 30, btnxiugai.Location.Y + 200);
                AcceptButton = btn_update;
            }
        }

        #endregion

        #region 窗体_datagridview选中行事件
        /// <summary>
        ///已添加的商品表中当前行的改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLingyongHad_CurrentCellChanged(object sender, EventArgs e)
        {
          
            // Fills the panel's GUID box and quantity box from the new current row, so that
            // btn_update can check the entered value belongs to that row.
            try
            {
                // CurrentRow is null while the grid rebinds, and this event fires then as well.
                if (dgvLingyongHad.Rows.Count > 0 && !(dgvLingyongHad.CurrentRow == null))
                {

                    tb_xiaoshouguid.Text = TFormUtil.GetDGVRowLastColumnValue(dgvLingyongHad.CurrentRow.Index, dgvLingyongHad);
                    // Column 销售数量 of the added-lines grid holds the line quantity and the last
                    // column holds its GUID. Assigning a value outside the Minimum and Maximum set in
                    // Load throws ArgumentOutOfRangeException, so quantities stored with the wrong
                    // sign for this slip type end up in the catch below.
                    nudNumberAdded.Value = decimal.Parse(dgvLingyongHad.Rows[dgvLingyongHad.CurrentRow.Index].Cells["销售数量"].Value.ToString());
                    // Focus moves into the quantity box only while the panel is open, so browsing
                    // rows does not take focus when the panel is hidden.
                    if (pl_show1.Visible == true)
                    {
                        TCUtil.SelectAll(nudNumberAdded);
                        nudNumberAdded.Focus();//数量调整框
                    }
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
        }
        #endregion

        #region 更新和添加商品搜索
        /// <summary>
        /// 更新数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // Applies the panel's quantity to the current line. The update runs only when the
            // panel's GUID is the current row's and the value differs from the stored quantity;
            // otherwise the click does nothing.
            try
            {
                if (dgvLingyongHad.Rows.Count > 0)
                {
                    string xiaoshouGuid = TFormUtil.GetDGVRowLastColumnValue(dgvLingyongHad.CurrentRow.Index, dgvLingyongHad);
                    decimal itemNum = decimal.Parse(dgvLingyongHad.Rows[dgvLingyongHad.CurrentRow.Index].Cells["销售数量"].Value.ToString());
                    if (tb_xiaoshouguid.Text == xiaoshouGuid && itemNum != nudNumberAdded.Value)
                    {
                        // Zero is refused, just as in AddGoodDirectly; a line is removed through
                        // the remove button instead.
                        if (nudNumberAdded.Value == 0)
                        {
                            TMsgBox.showMsg(TConst.NumOtherZero);
                            return;
                        }
                        TXiaoShouGood item = new TXiaoShouGood();
                        item.xCode = tb_code.Text;
                        item.xGuid = xiaoshouGuid;
                        item = TXiaoshouGoodsManage.GetXiaoShouGoodByID(item.xGuid, xiaoshou.xBaseNo);
                        if (item == null)
                        {
                            TMsgBox.showMsg(TConst.GOOD_NO_);
                            return;
                        }

                        // GoodStorageNum is a string and is parsed here; a non-numeric value
                        // throws into the catch.
                        decimal storageNum = decimal.Parse(item.GoodStorageNum);
                        if (xiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            // On issue slips, a quantity above stock needs confirmation; for
                            // example, 4 in stock and 6 entered asks first. Return slips skip the
                            // check because their quantities are zero or negative.
                            if (storageNum < nudNumberAdded.Value)
                            {
                                if (TMsgBox.showAskTip(TConst.OverOption_UpdateNum ) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        decimal rate = 1;
                        // The total is price × quantity × rate, with rate fixed at 1; price 2.5
                        // and quantity 4 give 10, shown as 10.000.
                        decimal zongjia = item.xGoodSellPrice * nudNumberAdded.Value * rate;

                        item.xGoodNum = nudNumberAdded.Value;
                        item.xGoodZongJia = zongjia;
                        item.Rate = rate;
                        item.xGuid = xiaoshouGuid;
                        item.UpdateDate = TDate.getNowDateTime();
                        item.UpdateUser = L_user.username;

                        // Only quantity, total, rate and the update stamp are stored. When at
                        // least one row changed, the grid cells are patched in place with three
                        // decimals instead of being reloaded, so the current row stays put.
                        if (item.UpdateGoodNumAndPriceOnly() > 0)
                        {
                            // The line total 销售总价 is written only when prices are shown.
                            // Without prices the original columns 8 and 9 are removed, so the
                            // columns are found by name.
                            if (hasPrice)
                            {
                                dgvLingyongHad.Rows[dgvLingyongHad.CurrentRow.Index].Cells["销售总价"].Value = zongjia.ToString("f3");
                            }
                            dgvLingyongHad.Rows[dgvLingyongHad.CurrentRow.Index].Cells["销售数量"].Value = nudNumberAdded.Value.ToString("f3");
                        }
                        // The panel's colour flips between BGColor and BGColorT after each
                        // accepted edit, whether or not the update count was above zero. This
                        // handler does not set dataChanged.
                        if (pl_show1.BackColor == Color.FromArgb(int.Parse(myConfigFile.BGColor)))
                        {
                            pl_show1.BackColor = Color.FromArgb(int.Parse(myConfigFile.BGColorT));
                        }
                        else
                        {
                            pl_show1.BackColor = Color.FromArgb(int.Parse(myConfigFile.BGColor));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
        }
        #endregion


        /// <summary>
        /// 商品编码查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_goodcodeSearch_TextChanged(object sender, EventArgs e)
        {
            // Filters the stock grid by a goods-code prefix on column gCode. Each keystroke
            // filters the full dtgoodstorage, which is left unchanged, so deleting characters
            // widens the result again.
            try
            {
                string strTmp = TUtil.ReplaceSQLSpecialChar(tb_goodcodesearch.Text.Trim());
                if (dtgoodstorage != null)
                {
                    if (dtgoodstorage.Rows.Count > 0)
                    {
                        // The text is passed through TUtil.ReplaceSQLSpecialChar before being put
                        // into the filter. Empty text gives the pattern '%', which matches every
                        // row whose gCode is not null.
                        DataRow[] findRowsArrOK = dtgoodstorage.Select("gCode like '" + strTmp + "%'");
                        // Clone copies only the schema; ImportRow copies the matching rows so that
                        // the bound table is separate from dtgoodstorage.
                        DataTable dataTable = dtgoodstorage.Clone();
                        for (int i = 0; i < findRowsArrOK.Length; i++)
                        {
                            dataTable.ImportRow(findRowsArrOK[i]);
                        }

                        dgvStorage.DataSource = dataTable;
                    }
                }
                else
                {
                    // With no cached table, each keystroke queries the database, and the result is
                    // bound without being cached, so the next keystroke queries again.
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodsMan = new TGoodsManage();
                    DataTable dTable = goodsMan.GetGoodsDataByHuoHaoForLingyongForSelectForDGV(xiaoshou.xBaseNo, strTmp);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgvStorage.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus is put back on the search box after the loading screen closes, so typing
                // continues there.
                tb_goodcodesearch.Focus();
            }
        }

        /// <summary>
        /// 货号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_goodnameSearch_TextChanged(object sender, EventArgs e)
        {
            // Same flow as the goods-code search, but the cached filter matches a prefix of column
            // gHuoHao.
            try
            {
                string strTmp = TUtil.ReplaceSQLSpecialChar(tb_goodnamesearch.Text.Trim());
                if (dtgoodstorage != null)
                {
                    if (dtgoodstorage.Rows.Count > 0)
                    {
                        DataRow[] findRowsArrOK = dtgoodstorage.Select("gHuoHao like '" + strTmp + "%'");
                        DataTable dataTable = dtgoodstorage.Clone();
                        for (int i = 0; i < findRowsArrOK.Length; i++)
                        {
                            dataTable.ImportRow(findRowsArrOK[i]);
                        }

                        dgvStorage.DataSource = dataTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodsMan = new TGoodsManage();
                    // The database fallback passes the base number and the text to the
                    // two-argument GetGoodsDataForLingyongForSelectForDGV.
                    DataTable dTable = goodsMan.GetGoodsDataForLingyongForSelectForDGV(xiaoshou.xBaseNo, strTmp);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgvStorage.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                tb_goodnamesearch.Focus();
            }

        }

        #region 窗体_被激活加载数据
        /// <summary>
        /// On the first activation only, loads the stock grid, but only when the config's
        /// isLoadData equals TConst.Yes, and always loads the slip's lines. When stock is not
        /// preloaded, dtgoodstorage stays null and the search boxes query the database.
        /// </summary>
        private void frmGoodAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                if (isOpenLoadDataTable)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    if (myConfigFile.isLoadData == TConst.Yes)
                    {
                        datagridviewInfo_Stororage(xiaoshou.xBaseNo);
                    }
                    dataGridViewInfo_goodadded(xiaoshou.xCode);
                    // Reached only if both loads succeed, so an exception leaves the flag set and
                    // the next activation tries again.
                    isOpenLoadDataTable = false;
                }
            }
            catch (Exception exp)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
            finally
            {
                // The form is raised and re-activated only when closing the loading screen returns
                // OK.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    Activate();
                }
            }
        }

        private void frmGoodAdd_Deactivate(object sender, EventArgs e)
        {
            // Raises and re-activates the form each time it loses activation.
            this.BringToFront();
            Activate();
        }


        #endregion

        /// <summary>
        /// Same flow as the goods-code search, but the cached filter matches a prefix of column
        /// gTiaoMa.
        /// </summary>
        private void tb_goodbarcodesearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strTmp = TUtil.ReplaceSQLSpecialChar(tb_goodbarcodesearch.Text.Trim());
                if (dtgoodstorage != null)
                {
                    if (dtgoodstorage.Rows.Count > 0)
                    {
                        DataRow[] findRowsArrOK = dtgoodstorage.Select("gTiaoMa like '" + strTmp + "%'");
                        DataTable dataTable = dtgoodstorage.Clone();
                        for (int i = 0; i < findRowsArrOK.Length; i++)
                        {
                            dataTable.ImportRow(findRowsArrOK[i]);
                        }

                        dgvStorage.DataSource = dataTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodsMan = new TGoodsManage();
                    DataTable dTable = goodsMan.GetGoodsDataByTiaoMaForLingyongForSelectForDGV(xiaoshou.xBaseNo, strTmp);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgvStorage.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                tb_goodbarcodesearch.Focus();
            }
        }

        private void dgvLingyongHad_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based positions; row index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
        }

        private void dgvStorage_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based numbering for the stock grid.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Callback from the category tree dialog. It refills the combo and L_goodFenLeiArray
        /// together, then selects the combo item whose text is the part after the first '|'; for
        /// "A01|Tools" that is "Tools". Text without '|' throws and is reported.
        /// </summary>
        private void SetGoodFenLei(string fenLeiText)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmb_goodfenlei, ref L_goodFenLeiArray,myTProject.ProjectCode);
                string[] strArrTemp = fenLeiText.Split('|');
                cmb_goodfenlei.Text = strArrTemp[1];
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = exp.Message };
                log.ErrorLog();
            }
        }

        private void btnShuaixinfenleixing_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect FRMGFLTS = new frmGoodFenLeiTreeSelect() { ShowInTaskbar = false };
            FRMGFLTS.SetProjectInfo(myTProject);
            FRMGFLTS.SetUserInfo(L_user);
            // The handler is subscribed before ShowDialog, so the dialog can call it while it is
            // still open.
            FRMGFLTS.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetGoodFenLei);
            FRMGFLTS.ShowDialog();
        }
      
        /// <summary>
        /// Loads the stock through the SuoShuBaseNo query, passing the slip's base number as both
        /// arguments, and makes the result the new dtgoodstorage for later searches.
        /// </summary>
        private void btn_displayAll_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage goodsMan = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                dtgoodstorage = goodsMan.GetGoodsDataBySuoShuBaseNoForLingyongForSelectForDGV(xiaoshou.xBaseNo, xiaoshou.xBaseNo);
                if (!hasPrice)
                {
                    dtgoodstorage.Columns.RemoveAt(8);
                }
                dgvStorage.DataSource = dtgoodstorage;
            }
            catch (Exception exp)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = tb_code.Text + exp.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same flow as the goods-code search, but the cached filter matches a prefix of column
        /// gAddOn, and the database fallback calls the ByCode query.
        /// </summary>
        private void tb_huohaoSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strTmp = TUtil.ReplaceSQLSpecialChar(tb_huohaoSearch.Text.Trim());
                if (dtgoodstorage != null)
                {
                    if (dtgoodstorage.Rows.Count > 0)
                    {
                        DataRow[] findRowsArrOK = dtgoodstorage.Select("gAddOn like '" + strTmp + "%'");
                        DataTable dataTable = dtgoodstorage.Clone();
                        for (int i = 0; i < findRowsArrOK.Length; i++)
                        {
                            dataTable.ImportRow(findRowsArrOK[i]);
                        }

                        dgvStorage.DataSource = dataTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodsMan = new TGoodsManage();
                    DataTable dTable = goodsMan.GetGoodsDataByCodeForLingyongForSelectForDGV(xiaoshou.xBaseNo, strTmp);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgvStorage.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                tb_huohaoSearch.Focus();
            }
        }

        #region Windows 窗体设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal; the controls themselves are
        /// released through the base Form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out stock searching and the stock grid in the left split panel, and the lines grid
        /// and action buttons in the right one. The quantity panel pl_show1 starts hidden, carries
        /// the drag handlers, and sits over the lines grid. The Maximum set on nudNumberAdded here
        /// is replaced by the bounds set in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLingyongAdd));
            this.splitContainer1 = new SplitContainer();
            this.groupBox_storage = new GroupBox();
            this.dgvStorage = new DataGridView();
            this.groupBox_info = new GroupBox();
            this.btn_displayAll = new Button();
            this.btnShuaixinfenleixing = new Button();
            this.lbl_goodfenlei = new Label();
            this.tb_goodbarcodesearch = new DLenTextBox();
            this.lbl_goodbarcode = new Label();
            this.tb_goodcodesearch = new DLenTextBox();
            this.tb_goodnamesearch = new DLenTextBox();
            this.lbl_goodname = new Label();
            this.lbl_goodcode = new Label();
            this.cmb_goodfenlei = new ComboBoxEx();
            this.groupBox_number = new GroupBox();
            this.nudNumberUsed = new NumericUpDown();
            this.lbl_numberused = new Label();
            this.lbl_tip = new Label();
            this.chk_direct = new CheckBox();
            this.btnShuaXin = new Button();
            this.btn_goodfenleixunzhao = new Button();
            this.tb_bobanname = new DLenTextBox();
            this.lbl_bobanname = new Label();
            this.tb_danweimingcheng = new DLenTextBox();
            this.lbl_danweimingcheng = new Label();
            this.tb_date = new DLenTextBox();
            this.lbl_date = new Label();
            this.tb_code = new DLenTextBox();
            this.lbl_code = new Label();
            this.groupBox_added = new GroupBox();
            this.pl_show1 = new Panel();
            this.pb_closeit = new PictureBox();
            this.nudNumberAdded = new NumericUpDown();
            this.tb_xiaoshouguid = new TextBox();
            this.lbl_guid = new Label();
            this.lbl_numberadded = new Label();
            this.btn_update = new Button();
            this.dgvLingyongHad = new DataGridView();
            this.groupBox_buttons = new GroupBox();
            this.flowLayoutPanel_buttons = new FlowLayoutPanel();
            this.btn_close = new Button();
            this.btn_ok = new Button();
            this.btn_removegood = new Button();
            this.btn_add = new Button();
            this.btnxiugai = new Button();
            this.tb_huohaoSearch = new DLenTextBox();
            this.lbl_huohao = new Label();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_storage.SuspendLayout();
            ((ISupportInitialize)(this.dgvStorage)).BeginInit();
            this.groupBox_info.SuspendLayout();
            this.groupBox_number.SuspendLayout();
            ((ISupportInitialize)(this.nudNumberUsed)).BeginInit();
            this.groupBox_added.SuspendLayout();
            this.pl_show1.SuspendLayout();
            ((ISupportInitialize)(this.pb_closeit)).BeginInit();
            ((ISupportInitialize)(this.nudNumberAdded)).BeginInit();
            ((ISupportInitialize)(this.dgvLingyongHad)).BeginInit();
            this.groupBox_buttons.SuspendLayout();
            this.flowLayoutPanel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_storage);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_info);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_added);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_buttons);
            this.splitContainer1.Size = new Size(1284, 711);
            this.splitContainer1.SplitterDistance = 565;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // groupBox_storage
            // 
            this.groupBox_storage.Controls.Add(this.dgvStorage);
            this.groupBox_storage.Dock = DockStyle.Fill;
            this.groupBox_storage.Location = new Point(0, 225);
            this.groupBox_storage.Name = "groupBox_storage";
            this.groupBox_storage.Size = new Size(565, 486);
            this.groupBox_storage.TabIndex = 0;
            this.groupBox_storage.TabStop = false;
            // 
            // dgvStorage
            // 
            this.dgvStorage.BackgroundColor = SystemColors.Control;
            this.dgvStorage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStorage.Dock = DockStyle.Fill;
            this.dgvStorage.Location = new Point(3, 17);
            this.dgvStorage.Name = "dgvStorage";
            this.dgvStorage.RowTemplate.Height = 23;
            this.dgvStorage.Size = new Size(559, 466);
            this.dgvStorage.TabIndex = 4;
            this.dgvStorage.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvStorage_DataBindingComplete);
            this.dgvStorage.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvStorage_RowStateChanged);
            this.dgvStorage.MouseDoubleClick += new MouseEventHandler(this.dgvStorage_MouseDoubleClick);
            // 
            // groupBox_info
            // 
            this.groupBox_info.Controls.Add(this.cmb_goodfenlei);
            this.groupBox_info.Controls.Add(this.tb_huohaoSearch);
            this.groupBox_info.Controls.Add(this.lbl_huohao);
            this.groupBox_info.Controls.Add(this.btn_displayAll);
            this.groupBox_info.Controls.Add(this.btnShuaixinfenleixing);
            this.groupBox_info.Controls.Add(this.lbl_goodfenlei);
            this.groupBox_info.Controls.Add(this.tb_goodbarcodesearch);
            this.groupBox_info.Controls.Add(this.lbl_goodbarcode);
            this.groupBox_info.Controls.Add(this.tb_goodcodesearch);
            this.groupBox_info.Controls.Add(this.tb_goodnamesearch);
            this.groupBox_info.Controls.Add(this.lbl_goodname);
            this.groupBox_info.Controls.Add(this.lbl_goodcode);
            this.groupBox_info.Controls.Add(this.groupBox_number);
            this.groupBox_info.Controls.Add(this.btnShuaXin);
            this.groupBox_info.Controls.Add(this.btn_goodfenleixunzhao);
            this.groupBox_info.Controls.Add(this.tb_bobanname);
            this.groupBox_info.Controls.Add(this.lbl_bobanname);
            this.groupBox_info.Controls.Add(this.tb_danweimingcheng);
            this.groupBox_info.Controls.Add(this.lbl_danweimingcheng);
            this.groupBox_info.Controls.Add(this.tb_date);
            this.groupBox_info.Controls.Add(this.lbl_date);
            this.groupBox_info.Controls.Add(this.tb_code);
            this.groupBox_info.Controls.Add(this.lbl_code);
            this.groupBox_info.Dock = DockStyle.Top;
            this.groupBox_info.Location = new Point(0, 0);
            this.groupBox_info.Name = "groupBox_info";
            this.groupBox_info.Size = new Size(565, 225);
            this.groupBox_info.TabIndex = 4;
            this.groupBox_info.TabStop = false;
            // 
            // btn_displayAll
            // 
            this.btn_displayAll.BackColor = SystemColors.Control;
            this.btn_displayAll.FlatAppearance.BorderSize = 0;
            this.btn_displayAll.FlatStyle = FlatStyle.Flat;
            this.btn_displayAll.Image = JXC.Properties.Resources.search;
            this.btn_displayAll.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_displayAll.Location = new Point(378, 143);
            this.btn_displayAll.Name = "btn_displayAll";
            this.btn_displayAll.Size = new Size(153, 23);
            this.btn_displayAll.TabIndex = 112;
            this.btn_displayAll.TextAlign = ContentAlignment.MiddleRight;
            this.btn_displayAll.UseVisualStyleBackColor = false;
            this.btn_displayAll.Click += new EventHandler(this.btn_displayAll_Click);
            // 
            // btnShuaixinfenleixing
            // 
            this.btnShuaixinfenleixing.BackColor = SystemColors.Control;
            this.btnShuaixinfenleixing.FlatAppearance.BorderSize = 0;
            this.btnShuaixinfenleixing.FlatStyle = FlatStyle.Flat;
            this.btnShuaixinfenleixing.Location = new Point(229, 143);
            this.btnShuaixinfenleixing.Name = "btnShuaixinfenleixing";
            this.btnShuaixinfenleixing.Size = new Size(32, 23);
            this.btnShuaixinfenleixing.TabIndex = 110;
            this.btnShuaixinfenleixing.UseVisualStyleBackColor = false;
            this.btnShuaixinfenleixing.Click += new EventHandler(this.btnShuaixinfenleixing_Click);
            // 
            // lbl_goodfenlei
            // 
            this.lbl_goodfenlei.AutoSize = true;
            this.lbl_goodfenlei.Location = new Point(10, 149);
            this.lbl_goodfenlei.Name = "lbl_goodfenlei";
            this.lbl_goodfenlei.Size = new Size(65, 12);
            this.lbl_goodfenlei.TabIndex = 28;
            // 
            // tb_goodbarcodesearch
            // 
            this.tb_goodbarcodesearch.Location = new Point(72, 112);
            this.tb_goodbarcodesearch.MaxLength = 32;
            this.tb_goodbarcodesearch.Name = "tb_goodbarcodesearch";
            this.tb_goodbarcodesearch.Size = new Size(151, 21);
            this.tb_goodbarcodesearch.TabIndex = 2;
            this.tb_goodbarcodesearch.TextChanged += new EventHandler(this.tb_goodbarcodesearch_TextChanged);
            // 
            // lbl_goodbarcode
            // 
            this.lbl_goodbarcode.AutoSize = true;
            this.lbl_goodbarcode.Location = new Point(11, 118);
            this.lbl_goodbarcode.Name = "lbl_goodbarcode";
            this.lbl_goodbarcode.Size = new Size(65, 12);
            this.lbl_goodbarcode.TabIndex = 27;
            // 
            // tb_goodcodesearch
            // 
            this.tb_goodcodesearch.Location = new Point(72, 82);
            this.tb_goodcodesearch.MaxLength = 32;
            this.tb_goodcodesearch.Name = "tb_goodcodesearch";
            this.tb_goodcodesearch.Size = new Size(151, 21);
            this.tb_goodcodesearch.TabIndex = 0;
            this.tb_goodcodesearch.TextChanged += new EventHandler(this.tb_goodcodeSearch_TextChanged);
            // 
            // tb_goodnamesearch
            // 
            this.tb_goodnamesearch.Location = new Point(311, 80);
            this.tb_goodnamesearch.MaxLength = 32;
            this.tb_goodnamesearch.Name = "tb_goodnamesearch";
            this.tb_goodnamesearch.Size = new Size(247, 21);
            this.tb_goodnamesearch.TabIndex = 1;
            this.tb_goodnamesearch.TextChanged += new EventHandler(this.tb_goodnameSearch_TextChanged);
            // 
            // lbl_goodname
            // 
            this.lbl_goodname.AutoSize = true;
            this.lbl_goodname.Location = new Point(241, 85);
            this.lbl_goodname.Name = "lbl_goodname";
            this.lbl_goodname.Size = new Size(65, 12);
            this.lbl_goodname.TabIndex = 25;
            // 
            // lbl_goodcode
            // 
            this.lbl_goodcode.AutoSize = true;
            this.lbl_goodcode.Location = new Point(11, 88);
            this.lbl_goodcode.Name = "lbl_goodcode";
            this.lbl_goodcode.Size = new Size(65, 12);
            this.lbl_goodcode.TabIndex = 24;
            // 
            // cmb_goodfenlei
            // 
            this.cmb_goodfenlei.BackColor = Color.White;
            this.cmb_goodfenlei.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_goodfenlei.FormattingEnabled = true;
            this.cmb_goodfenlei.Location = new Point(72, 145);
            this.cmb_goodfenlei.Name = "cmb_goodfenlei";
            this.cmb_goodfenlei.NavSelectedBackColor = Color.Gray;
            this.cmb_goodfenlei.Size = new Size(151, 20);
            this.cmb_goodfenlei.TabIndex = 3;
            // 
            // groupBox_number
            // 
            this.groupBox_number.Controls.Add(this.nudNumberUsed);
            this.groupBox_number.Controls.Add(this.lbl_numberused);
            this.groupBox_number.Controls.Add(this.lbl_tip);
            this.groupBox_number.Controls.Add(this.chk_direct);
            this.groupBox_number.Location = new Point(6, 174);
            this.groupBox_number.Name = "groupBox_number";
            this.groupBox_number.Size = new Size(553, 45);
            this.groupBox_number.TabIndex = 18;
            this.groupBox_number.TabStop = false;
            // 
            // nudNumberUsed
            // 
            this.nudNumberUsed.DecimalPlaces = 3;
            this.nudNumberUsed.Location = new Point(438, 15);
            this.nudNumberUsed.Name = "nudNumberUsed";
            this.nudNumberUsed.Size = new Size(109, 21);
            this.nudNumberUsed.TabIndex = 6;
            // 
            // lbl_numberused
            // 
            this.lbl_numberused.AutoSize = true;
            this.lbl_numberused.Location = new Point(379, 21);
            this.lbl_numberused.Name = "lbl_numberused";
            this.lbl_numberused.Size = new Size(65, 12);
            this.lbl_numberused.TabIndex = 0;
            // 
            // lbl_tip
            // 
            this.lbl_tip.AutoSize = true;
            this.lbl_tip.Location = new Point(91, 21);
            this.lbl_tip.Name = "lbl_tip";
            this.lbl_tip.Size = new Size(245, 12);
            this.lbl_tip.TabIndex = 3;
            // 
            // chk_direct
            // 
            this.chk_direct.AutoSize = true;
            this.chk_direct.Location = new Point(13, 20);
            this.chk_direct.Name = "chk_direct";
            this.chk_direct.Size = new Size(72, 16);
            this.chk_direct.TabIndex = 5;
            this.chk_direct.UseVisualStyleBackColor = true;
            // 
            // btnShuaXin
            // 
            this.btnShuaXin.BackColor = SystemColors.Control;
            this.btnShuaXin.FlatAppearance.BorderSize = 0;
            this.btnShuaXin.FlatStyle = FlatStyle.Flat;
            this.btnShuaXin.Image = JXC.Properties.Resources.search;
            this.btnShuaXin.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShuaXin.Location = new Point(454, 111);
            this.btnShuaXin.Name = "btnShuaXin";
            this.btnShuaXin.Size = new Size(104, 23);
            this.btnShuaXin.TabIndex = 4;
            this.btnShuaXin.TextAlign = ContentAlignment.MiddleRight;
            this.btnShuaXin.UseVisualStyleBackColor = false;
            this.btnShuaXin.Click += new EventHandler(this.btnShuaXin_Click);
            // 
            // btn_goodfenleixunzhao
            // 
            this.btn_goodfenleixunzhao.BackColor = SystemColors.Control;
            this.btn_goodfenleixunzhao.FlatAppearance.BorderSize = 0;
            this.btn_goodfenleixunzhao.FlatStyle = FlatStyle.Flat;
            this.btn_goodfenleixunzhao.Image = JXC.Properties.Resources.find;
            this.btn_goodfenleixunzhao.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_goodfenleixunzhao.Location = new Point(267, 143);
            this.btn_goodfenleixunzhao.Name = "btn_goodfenleixunzhao";
            this.btn_goodfenleixunzhao.Size = new Size(105, 23);
            this.btn_goodfenleixunzhao.TabIndex = 3;
            this.btn_goodfenleixunzhao.TextAlign = ContentAlignment.MiddleRight;
            this.btn_goodfenleixunzhao.UseVisualStyleBackColor = false;
            this.btn_goodfenleixunzhao.Click += new EventHandler(this.btn_goodfenleixunzhao_Click);
            // 
            // tb_bobanname
            // 
            this.tb_bobanname.BackColor = Color.White;
            this.tb_bobanname.Location = new Point(311, 50);
            this.tb_bobanname.Name = "tb_bobanname";
            this.tb_bobanname.ReadOnly = true;
            this.tb_bobanname.Size = new Size(247, 21);
            this.tb_bobanname.TabIndex = 4;
            this.tb_bobanname.TabStop = false;
            // 
            // lbl_bobanname
            // 
            this.lbl_bobanname.AutoSize = true;
            this.lbl_bobanname.Location = new Point(240, 56);
            this.lbl_bobanname.Name = "lbl_bobanname";
            this.lbl_bobanname.Size = new Size(65, 12);
            this.lbl_bobanname.TabIndex = 15;
            // 
            // tb_danweimingcheng
            // 
            this.tb_danweimingcheng.BackColor = Color.White;
            this.tb_danweimingcheng.Location = new Point(311, 20);
            this.tb_danweimingcheng.Name = "tb_danweimingcheng";
            this.tb_danweimingcheng.ReadOnly = true;
            this.tb_danweimingcheng.Size = new Size(247, 21);
            this.tb_danweimingcheng.TabIndex = 2;
            this.tb_danweimingcheng.TabStop = false;
            // 
            // lbl_danweimingcheng
            // 
            this.lbl_danweimingcheng.AutoSize = true;
            this.lbl_danweimingcheng.Location = new Point(240, 26);
            this.lbl_danweimingcheng.Name = "lbl_danweimingcheng";
            this.lbl_danweimingcheng.Size = new Size(65, 12);
            this.lbl_danweimingcheng.TabIndex = 11;
            // 
            // tb_date
            // 
            this.tb_date.BackColor = Color.White;
            this.tb_date.Location = new Point(72, 50);
            this.tb_date.Name = "tb_date";
            this.tb_date.ReadOnly = true;
            this.tb_date.Size = new Size(151, 21);
            this.tb_date.TabIndex = 3;
            this.tb_date.TabStop = false;
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Location = new Point(29, 56);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new Size(47, 12);
            this.lbl_date.TabIndex = 9;
            // 
            // tb_code
            // 
            this.tb_code.BackColor = Color.White;
            this.tb_code.Location = new Point(72, 20);
            this.tb_code.Name = "tb_code";
            this.tb_code.ReadOnly = true;
            this.tb_code.Size = new Size(151, 21);
            this.tb_code.TabIndex = 1;
            this.tb_code.TabStop = false;
            // 
            // lbl_code
            // 
            this.lbl_code.AutoSize = true;
            this.lbl_code.Location = new Point(11, 26);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new Size(65, 12);
            this.lbl_code.TabIndex = 7;
            // 
            // groupBox_added
            // 
            this.groupBox_added.Controls.Add(this.pl_show1);
            this.groupBox_added.Controls.Add(this.dgvLingyongHad);
            this.groupBox_added.Dock = DockStyle.Fill;
            this.groupBox_added.Location = new Point(0, 0);
            this.groupBox_added.Name = "groupBox_added";
            this.groupBox_added.Size = new Size(718, 656);
            this.groupBox_added.TabIndex = 0;
            this.groupBox_added.TabStop = false;
            // 
            // pl_show1
            // 
            this.pl_show1.BorderStyle = BorderStyle.FixedSingle;
            this.pl_show1.Controls.Add(this.pb_closeit);
            this.pl_show1.Controls.Add(this.nudNumberAdded);
            this.pl_show1.Controls.Add(this.tb_xiaoshouguid);
            this.pl_show1.Controls.Add(this.lbl_guid);
            this.pl_show1.Controls.Add(this.lbl_numberadded);
            this.pl_show1.Controls.Add(this.btn_update);
            this.pl_show1.Cursor = Cursors.SizeAll;
            this.pl_show1.Location = new Point(84, 244);
            this.pl_show1.Name = "pl_show1";
            this.pl_show1.Size = new Size(373, 36);
            this.pl_show1.TabIndex = 14;
            this.pl_show1.Visible = false;
            this.pl_show1.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            this.pl_show1.MouseMove += new MouseEventHandler(this.Form1_MouseMove);
            this.pl_show1.MouseUp += new MouseEventHandler(this.Form1_MouseUp);
            // 
            // pb_closeit
            // 
            this.pb_closeit.BackColor = Color.Transparent;
            this.pb_closeit.Cursor = Cursors.Arrow;
            this.pb_closeit.Image = JXC.Properties.Resources.close;
            this.pb_closeit.Location = new Point(362, 0);
            this.pb_closeit.Name = "pb_closeit";
            this.pb_closeit.Size = new Size(10, 10);
            this.pb_closeit.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pb_closeit.TabIndex = 20;
            this.pb_closeit.TabStop = false;
            this.pb_closeit.Click += new EventHandler(this.CloseIt_Click);
            // 
            // nudNumberAdded
            // 
            this.nudNumberAdded.DecimalPlaces = 3;
            this.nudNumberAdded.Location = new Point(229, 7);
            this.nudNumberAdded.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.nudNumberAdded.Name = "nudNumberAdded";
            this.nudNumberAdded.Size = new Size(67, 21);
            this.nudNumberAdded.TabIndex = 18;
            // 
            // tb_xiaoshouguid
            // 
            this.tb_xiaoshouguid.BackColor = Color.White;
            this.tb_xiaoshouguid.Location = new Point(38, 7);
            this.tb_xiaoshouguid.Margin = new Padding(0, 3, 0, 3);
            this.tb_xiaoshouguid.Name = "tb_xiaoshouguid";
            this.tb_xiaoshouguid.ReadOnly = true;
            this.tb_xiaoshouguid.Size = new Size(127, 21);
            this.tb_xiaoshouguid.TabIndex = 16;
            // 
            // lbl_guid
            // 
            this.lbl_guid.Anchor = AnchorStyles.Left;
            this.lbl_guid.Location = new Point(2, 8);
            this.lbl_guid.Margin = new Padding(2, 0, 0, 0);
            this.lbl_guid.Name = "lbl_guid";
            this.lbl_guid.Size = new Size(47, 17);
            this.lbl_guid.TabIndex = 15;
            this.lbl_guid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_numberadded
            // 
            this.lbl_numberadded.Anchor = AnchorStyles.Left;
            this.lbl_numberadded.Location = new Point(167, 12);
            this.lbl_numberadded.Name = "lbl_numberadded";
            this.lbl_numberadded.Size = new Size(65, 12);
            this.lbl_numberadded.TabIndex = 17;
            // 
            // btn_update
            // 
            this.btn_update.BackColor = SystemColors.Control;
            this.btn_update.Cursor = Cursors.Arrow;
            this.btn_update.FlatAppearance.BorderSize = 0;
            this.btn_update.FlatStyle = FlatStyle.Flat;
            this.btn_update.Image = JXC.Properties.Resources.edit;
            this.btn_update.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_update.Location = new Point(301, 6);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new Size(55, 23);
            this.btn_update.TabIndex = 19;
            this.btn_update.TextAlign = ContentAlignment.MiddleRight;
            this.btn_update.UseVisualStyleBackColor = false;
            this.btn_update.Click += new EventHandler(this.btn_update_Click);
            // 
            // dgvLingyongHad
            // 
            this.dgvLingyongHad.BackgroundColor = SystemColors.Control;
            this.dgvLingyongHad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLingyongHad.Dock = DockStyle.Fill;
            this.dgvLingyongHad.Location = new Point(3, 17);
            this.dgvLingyongHad.Name = "dgvLingyongHad";
            this.dgvLingyongHad.RowTemplate.Height = 23;
            this.dgvLingyongHad.Size = new Size(712, 636);
            this.dgvLingyongHad.TabIndex = 5;
            this.dgvLingyongHad.TabStop = false;
            this.dgvLingyongHad.CurrentCellChanged += new EventHandler(this.dgvLingyongHad_CurrentCellChanged);
            this.dgvLingyongHad.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvLingyongHad_DataBindingComplete);
            this.dgvLingyongHad.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvLingyongHad_RowStateChanged);
            this.dgvLingyongHad.MouseDoubleClick += new MouseEventHandler(this.dgvLingyongHad_MouseDoubleClick);
            // 
            // groupBox_buttons
            // 
            this.groupBox_buttons.Controls.Add(this.flowLayoutPanel_buttons);
            this.groupBox_buttons.Dock = DockStyle.Bottom;
            this.groupBox_buttons.Location = new Point(0, 656);
            this.groupBox_buttons.Name = "groupBox_buttons";
            this.groupBox_buttons.Size = new Size(718, 55);
            this.groupBox_buttons.TabIndex = 1;
            this.groupBox_buttons.TabStop = false;
            // 
            // flowLayoutPanel_buttons
            // 
            this.flowLayoutPanel_buttons.Controls.Add(this.btn_close);
            this.flowLayoutPanel_buttons.Controls.Add(this.btn_ok);
            this.flowLayoutPanel_buttons.Controls.Add(this.btn_removegood);
            this.flowLayoutPanel_buttons.Controls.Add(this.btn_add);
            this.flowLayoutPanel_buttons.Controls.Add(this.btnxiugai);
            this.flowLayoutPanel_buttons.Dock = DockStyle.Fill;
            this.flowLayoutPanel_buttons.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel_buttons.Location = new Point(3, 17);
            this.flowLayoutPanel_buttons.Name = "flowLayoutPanel_buttons";
            this.flowLayoutPanel_buttons.Size = new Size(712, 35);
            this.flowLayoutPanel_buttons.TabIndex = 3;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = SystemColors.Control;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = FlatStyle.Flat;
            this.btn_close.Image = JXC.Properties.Resources.exit;
            this.btn_close.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_close.Location = new Point(639, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(70, 23);
            this.btn_close.TabIndex = 8;
            this.btn_close.TextAlign = ContentAlignment.MiddleRight;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = SystemColors.Control;
            this.btn_ok.FlatAppearance.BorderSize = 0;
            this.btn_ok.FlatStyle = FlatStyle.Flat;
            this.btn_ok.Image = JXC.Properties.Resources.ok;
            this.btn_ok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new Point(563, 3);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(70, 23);
            this.btn_ok.TabIndex = 7;
            this.btn_ok.TextAlign = ContentAlignment.MiddleRight;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_removegood
            // 
            this.btn_removegood.BackColor = SystemColors.Control;
            this.btn_removegood.FlatAppearance.BorderSize = 0;
            this.btn_removegood.FlatStyle = FlatStyle.Flat;
            this.btn_removegood.Image = JXC.Properties.Resources.delete;
            this.btn_removegood.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_removegood.Location = new Point(487, 3);
            this.btn_removegood.Name = "btn_removegood";
            this.btn_removegood.Size = new Size(70, 23);
            this.btn_removegood.TabIndex = 6;
            this.btn_removegood.TextAlign = ContentAlignment.MiddleRight;
            this.btn_removegood.UseVisualStyleBackColor = false;
            this.btn_removegood.Click += new EventHandler(this.tsmi_removegood_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = SystemColors.Control;
            this.btn_add.FlatAppearance.BorderSize = 0;
            this.btn_add.FlatStyle = FlatStyle.Flat;
            this.btn_add.Image = JXC.Properties.Resources.edit;
            this.btn_add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_add.Location = new Point(411, 3);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(70, 23);
            this.btn_add.TabIndex = 9;
            this.btn_add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // btnxiugai
            // 
            this.btnxiugai.BackColor = SystemColors.Control;
            this.btnxiugai.FlatAppearance.BorderSize = 0;
            this.btnxiugai.FlatStyle = FlatStyle.Flat;
            this.btnxiugai.Location = new Point(330, 3);
            this.btnxiugai.Name = "btnxiugai";
            this.btnxiugai.Size = new Size(75, 23);
            this.btnxiugai.TabIndex = 32;
            this.btnxiugai.UseVisualStyleBackColor = false;
            this.btnxiugai.Click += new EventHandler(this.btnxiugai_Click);
            // 
            // tb_huohaoSearch
            // 
            this.tb_huohaoSearch.Location = new Point(311, 111);
            this.tb_huohaoSearch.MaxLength = 32;
            this.tb_huohaoSearch.Name = "tb_huohaoSearch";
            this.tb_huohaoSearch.Size = new Size(135, 21);
            this.tb_huohaoSearch.TabIndex = 127;
            this.tb_huohaoSearch.TextChanged += new EventHandler(this.tb_huohaoSearch_TextChanged);
            // 
            // lbl_huohao
            // 
            this.lbl_huohao.AutoSize = true;
            this.lbl_huohao.Location = new Point(241, 117);
            this.lbl_huohao.Name = "lbl_huohao";
            this.lbl_huohao.Size = new Size(65, 12);
            this.lbl_huohao.TabIndex = 128;
            // 
            // frmLingyongAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmLingyongAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Activated += new EventHandler(this.frmGoodAdd_Activated);
            this.Deactivate += new EventHandler(this.frmGoodAdd_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.frmGoodAdd_FormClosing);
            this.Load += new EventHandler(this.frmGoodAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_storage.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvStorage)).EndInit();
            this.groupBox_info.ResumeLayout(false);
            this.groupBox_info.PerformLayout();
            this.groupBox_number.ResumeLayout(false);
            this.groupBox_number.PerformLayout();
            ((ISupportInitialize)(this.nudNumberUsed)).EndInit();
            this.groupBox_added.ResumeLayout(false);
            this.pl_show1.ResumeLayout(false);
            this.pl_show1.PerformLayout();
            ((ISupportInitialize)(this.pb_closeit)).EndInit();
            ((ISupportInitialize)(this.nudNumberAdded)).EndInit();
            ((ISupportInitialize)(this.dgvLingyongHad)).EndInit();
            this.groupBox_buttons.ResumeLayout(false);
            this.flowLayoutPanel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SplitContainer splitContainer1;
        private GroupBox groupBox_added;
        /// <summary>
        /// Bound to the slip's saved lines; the last column holds each line's GUID and the 销售数量
        /// column holds its quantity, both read by name or position throughout the form.
        /// </summary>
        private DataGridView dgvLingyongHad;
        private FlowLayoutPanel flowLayoutPanel_buttons;
        private Button btn_close;
        private Button btn_ok;
        private Button btn_removegood;
        private GroupBox groupBox_info;
        private DLenTextBox tb_bobanname;
        private Label lbl_bobanname;
        private DLenTextBox tb_danweimingcheng;
        private Label lbl_danweimingcheng;
        private DLenTextBox tb_date;
        private Label lbl_date;
        private DLenTextBox tb_code;
        private Label lbl_code;
        private GroupBox groupBox_storage;
        /// <summary>
        /// Bound either to dtgoodstorage or to a filtered copy of it; column 0 is read as the goods
        /// code.
        /// </summary>
        private DataGridView dgvStorage;
        private Button btnShuaXin;
        private Button btn_goodfenleixunzhao;
        private DLenTextBox tb_goodcodesearch;
        private Button btn_add;
        private GroupBox groupBox_number;
        private NumericUpDown nudNumberUsed;
        private Label lbl_numberused;
        private Label lbl_tip;
        private CheckBox chk_direct;
        private ComboBoxEx cmb_goodfenlei;
        /// <summary>
        /// Floating quantity editor over the lines grid, shown by btnxiugai and hidden by
        /// pb_closeit or by removing the last line.
        /// </summary>
        private Panel pl_show1;
        private PictureBox pb_closeit;
        private NumericUpDown nudNumberAdded;
        /// <summary>
        /// Holds the GUID of the row whose quantity is in nudNumberAdded; btn_update proceeds only
        /// if it still matches the current row.
        /// </summary>
        private TextBox tb_xiaoshouguid;
        private Label lbl_guid;
        private Label lbl_numberadded;
        private Button btn_update;
        private Button btnxiugai;
        private DLenTextBox tb_goodnamesearch;
        private Label lbl_goodname;
        private Label lbl_goodcode;
        private DLenTextBox tb_goodbarcodesearch;
        private Label lbl_goodbarcode;
        private Label lbl_goodfenlei;
        private Button btnShuaixinfenleixing;
        private GroupBox groupBox_buttons;
        private Button btn_displayAll;
        private DLenTextBox tb_huohaoSearch;
        private Label lbl_huohao;

        #endregion

    }
}
