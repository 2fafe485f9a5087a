/*
 * Lets a user build the goods lines of one stock-in or return document: the left grid lists
 * candidate goods for the document's warehouse, and the right grid shows the lines already stored
 * under the document code. Callers must pass the header through setInfo, and the user and project
 * through SetUserInfo and SetProjectInfo, before the form loads, because Load and nearly every
 * handler read mr. The first activation fills both grids. Double-clicking a good either writes a
 * line at once from the quick-add quantity or opens frmSRukuAddNum, and each change is followed by
 * a reload of the right grid. The shared dt table keeps the last full goods list so the search
 * boxes can filter it locally. hasAdd records that lines were touched, so closing can ask whether
 * to keep them or delete them all.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace JXC.Forms
{
    public class frmSRukuAdd : Form
    {
        /// <summary>
        /// Shared configuration instance; it supplies the form style, the two panel background
        /// colours and the isLoadData switch read on first activation.
        /// </summary>
        com.PelraVo.Common.TConfigFile mcf = null;
        /// <summary>
        /// When this is false, column 8 is removed from every goods table bound to dataGridView1,
        /// columns 8 and 9 are removed from the selected-lines table, and nudOk_Click skips writing
        /// the total into cell 9, so grid column positions depend on this flag.
        /// </summary>
        bool HasPriceForAdd = false;//钱的权限，false表示有，true表示没有
        /// <summary>
        /// Document header given by setInfo; rCode keys the selected lines, rBaseNo scopes goods
        /// queries, and rTuihuoMark switches between the stock-in and the return behaviour.
        /// </summary>
        JXC.Models.TRuku mr = null;
        string BaseName = "";
        JXC.Models.TUser user = null;
        JXC.Models.TProject proj = null;
        /// <summary>
        /// Set true after a line is added, modified or deleted while rows remain; FormClosing
        /// prompts only when it is true and the right grid still has rows.
        /// </summary>
        bool hasAdd = false;//判断是否有新增过记录
        /// <summary>
        /// Filled by FillGoodFenLeiComboBox in step with cbFenLei, so the item at a combo index is
        /// looked up at the same index here to get the category value passed to the query.
        /// </summary>
        ArrayList myList = null;
        /// <summary>
        /// Last full goods list loaded by refreshGoodsData, btnFenLeiSelect_Click or
        /// buttonJastNoClazz_Click; the text filters select from it and bind a copy, so dt itself
        /// is never narrowed and each filter starts again from the whole list.
        /// </summary>
        DataTable dt = null;//DataGridView商品的数据


        /// <summary>
        /// True until the first Activated event has loaded the grids, so later activations, such as
        /// returning from a child dialog, do not reload.
        /// </summary>
        bool isFmLoad = true;

        /// <summary>
        /// Creates default user and project objects so those fields are never null, but mr stays
        /// null until setInfo is called.
        /// </summary>
        public frmSRukuAdd()
        {
            InitializeComponent();
            this.mcf = com.PelraVo.Common.TConfigFile.Instance;
            this.user = new JXC.Models.TUser();
            this.proj = new JXC.Models.TProject();
            this.myList = new ArrayList();
        }


        /// <summary>
        /// Must run before the form is shown; Load dereferences mr right away, and _HasPrice fixes
        /// which columns the grids keep for the life of the form.
        /// </summary>
        public void setInfo(JXC.Models.TRuku _tr, string _BaseName, bool _HasPrice)
        {
            this.mr = _tr;
            this.BaseName = _BaseName;
            this.HasPriceForAdd = _HasPrice;
        }
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.proj = _tp;
        }
        /// <summary>
        /// Queries the goods for the given key (every caller here passes mr.rBaseNo), keeps the
        /// table in dt for local filtering, and rethrows any error so the calling handler shows and
        /// logs it.
        /// </summary>
        private void refreshGoodsData(string a)
        {
            try
            {
                JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                dt = tgm.GetGoodsDataForSRukuForSelectForDGV(a); ;
                if (HasPriceForAdd == false)
                {
                    // Drops column 8 before binding so the grid never shows it; the later column
                    // indexes shift down by one.
                    dt.Columns.RemoveAt(8);
                }
                dataGridView1.DataSource = dt; //买入
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 刷新已选择商品数据
        /// </summary>
        public void refreshSelectedData(string rukuCode)
        {
            // Reloads the right grid from the database for one document code; called after each
            // add, edit and delete so the grid reflects stored rows rather than local edits.
            try
            {
                JXC.Models.TRukuGoodsManage trgm = new JXC.Models.TRukuGoodsManage();
                DataTable dataB = trgm.GetSRukuGoodsDataByRukuCodeForDGV(rukuCode, false);
                if (HasPriceForAdd == false)
                {
                    // Calling RemoveAt(8) twice removes the original columns 8 and 9, because
                    // after the first removal the old column 9 moves to index 8; for example,
                    // columns 0..11 become 0..7 followed by the old 10 and 11.
                    dataB.Columns.RemoveAt(8);
                    dataB.Columns.RemoveAt(8);
                }
                dataGridView2.DataSource = dataB;
            }catch(Exception ex) { throw ex; }
        }
        /// <summary>
        /// Adds one extended window style bit to the base parameters with a bitwise OR, so the
        /// styles set by Form are kept; it takes effect when the window handle is created.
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

        /// <summary>
        /// Applies shared styling, then sets the title and the nudNum range from the return mark:
        /// return documents allow quantities from -100000000 to 0, stock-in documents from 0 to
        /// 100000000. Any failure is shown and logged instead of aborting the form.
        /// </summary>
        private void frmSRukuAdd_Load(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, mcf);//初使化界面风格和布置;
                this.routedPanel.BackColor = Color.FromArgb(int.Parse(mcf.BGColor));
                // On return documents edited quantities are negative, which is why nudNum is
                // capped at 0 here and the quick-add path below negates nudCount.
                if (mr.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + "  [出库退货]";
                    nudNum.Maximum = 0;
                    nudNum.Minimum = -100000000;
                }
                else
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + "  [入库商品]";
                    nudNum.Maximum = 100000000;
                    nudNum.Minimum = 0;
                }

                // Enter triggers the Save button and Esc triggers the Back button; button2_Click
                // later points Enter at nudOk while the quantity panel is open.
                this.AcceptButton = btnAdd;
                this.CancelButton = btnBack;
                // nudCount is the quick-add quantity, starting at 1; its minimum of 0 allows a
                // zero that the add paths later reject with a message.
                this.nudCount.Value = 1;
                this.nudCount.Maximum = 50000000;
                this.nudCount.Minimum = 0;

                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView1, mcf, false);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView2, mcf, true);

                tbCode.Text = mr.rCode;
                tbDate.Text = mr.rDate;
                tbSupplyName.Text = mr.SupplyName;
                tbBaseName.Text = this.BaseName;

                // Fills cbFenLei and myList together for the current project; the lookup in
                // btnFenLeiSelect_Click relies on their indexes matching.
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref myList,proj.ProjectCode);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        private void nudCount_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Turns a double-clicked good into a document line. Column 0 of the current row gives the
        /// goods code, the good is reloaded for the warehouse, and its fields are copied into a new
        /// TRukuGood. With quick add checked the line is written directly from nudCount; otherwise
        /// frmSRukuAddNum collects the details. Any exception is shown and logged with the document
        /// code in front.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    JXC.Models.TRukuGood tr = new JXC.Models.TRukuGood();

                    tr.rgCode = mr.rCode;
                    tr.rgGoodDate = tbDate.Text;

                    // Reads the current row rather than the row under the cursor, so a
                    // double-click on a header still acts on whichever row is current.
                    tr.rgGoodCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TGood tg = JXC.Models.TGoodsManage.GetGoodData(tr.rgGoodCode, mr.rBaseNo); 
                    if (tg == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("未找到商品");
                        return;
                    }

                    tr.rgGoodDate = this.tbDate.Text.Trim();
                    tr.GoodHuoHao = tg.gTiaoMa;
                    tr.GoodName = tg.gName;
                    tr.GoodType = tg.gType;
                    tr.GoodGuiGe = tg.gLeiBie;
                    tr.GoodDanWei = tg.gDanWei;
                 // Starts the line quantity at the good's current stock; curN below keeps that
                 // stock value for the return checks.
                 tr.rgGoodNum = tg.gCurrentNum;
                    tr.rgGoodBuyPrice = tg.gBuyPrice;
                    tr.rgGoodMemo = tg.gMemo;
                    tr.GoodColor = tg.gColor;
                    tr.rgGoodWeight = tg.gWeight;
                    tr.GoodWeightDanWei = tg.gWeightDanWei;
                    tr.rgGoodSize = tg.gSize;
                    tr.GoodSizeDanWei = tg.gSizeDanWei;
                    tr.Rate = 1;
                    tr.ProjectCode = this.proj.ProjectCode;


                    decimal curN = tr.rgGoodNum;
                    // Quick add: return documents first subtract the quick-add quantity from stock
                    // and ask for confirmation when the result drops below zero; stock-in
                    // documents store the positive quantity.
                    if (checkBox1.Checked)
                    {
                        //如果是退货 
                        if (this.mr.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                        {
                            // Worked example: stock 10 and nudCount 3 give curN 7, so the line is
                            // added without a prompt; stock 2 and nudCount 3 give curN -1, so the
                            // user must confirm first.
                            curN = curN - nudCount.Value;//当前已选择的数量，大于0是正常的 退货值
                            if (curN < 0)
                            {
                                if (com.PelraVo.Common.TMsgBox.showAskTip("你确定将此库存量数为0，并与原单据绑定吗？")
                           == System.Windows.Forms.DialogResult.Yes)
                                {
                                    tr.rgGoodNum = nudCount.Value;
                                    tr.rgGoodIsCaigou = com.PelraVo.Common.TConst.GoodIsNotCaigou;
                                    tr.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk;
                                    tr.rgGoodMemo = "";
                                    tr.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                                    tr.UpdateUser = this.user.username;
                                    //添加

                                    decimal num = 0.00M;
                                    // Return lines are stored negative: nudCount 3 becomes a
                                    // quantity of -3, and at a buy price of 4 the total becomes
                                    // -(3*4) = -12.
                                    num = decimal.Zero - tr.rgGoodNum;
                                    //设置总价
                                    decimal zp = 0.00M;
                                    zp = nudCount.Value * tr.rgGoodBuyPrice;
                                    zp = 0.00M - zp;
                                    //设置总价
                                    tr.rgGoodZongJia = zp;
                                    // A zero quick-add quantity makes num zero, so nothing is
                                    // written and the user is told the quantity cannot be 0.
                                    if (num == 0.00M)
                                    {
                                        com.PelraVo.Common.TMsgBox.showMsg("库存量不能为0");
                                        return;
                                    }
                                    JXC.Models.TRukuGoodsManage trm = new JXC.Models.TRukuGoodsManage();
                                    // Exists checks for another line with the same document and
                                    // goods code; answering anything but Yes cancels, while Yes
                                    // adds a second line for the same good.
                                    if (trm.Exists(tr.rgCode, tr.rgGoodCode))
                                    {
                                        if (com.PelraVo.Common.TMsgBox.showAskTip("此商品已有相同记录 ，是否添加？") !=
                                            System.Windows.Forms.DialogResult.Yes)
                                            return;
                                    }
                                    tr.rgGoodNum = num;
                                    // Writes the line immediately, then reloads the right grid,
                                    // marks the form as changed, and passes the goods code and
                                    // column 0 to SetTheLocation for dataGridView2.
                                    tr.Add();

                                    refreshSelectedData(tr.rgCode);
                                    hasAdd = true;
                                 
                                    com.PelraVo.Common.TFormUtil.SetTheLocation(tr.rgGoodCode, this.dataGridView2, 0);
                                }
                            }
                            else
                            {
                                // Stock stays at or above zero after the return, so the same
                                // negative line is written with no confirmation.
                                tr.rgGoodNum = nudCount.Value;
                                tr.rgGoodIsCaigou = com.PelraVo.Common.TConst.GoodIsNotCaigou;
                                tr.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk;
                                tr.rgGoodMemo = "";
                                tr.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                                tr.UpdateUser = this.user.username;
                                //添加

                                decimal num = 0.00M;
                                num = decimal.Zero - tr.rgGoodNum;
                                if (num == 0.00M)
                                {
                                    com.PelraVo.Common.TMsgBox.showMsg("库存量不能为0");
                                    return;
                                }
                                JXC.Models.TRukuGoodsManage trm = new JXC.Models.TRukuGoodsManage();
                                if (trm.Exists(tr.rgCode, tr.rgGoodCode))
                                {
                                    if (com.PelraVo.Common.TMsgBox.showAskTip("此商品已有相同记录 ，是否添加？") !=
                                        System.Windows.Forms.DialogResult.Yes)
                                        return;
                                }
                                tr.rgGoodNum = num;


                                //设置总价
                                decimal zp = 0.00M;
                                zp = nudCount.Value * tr.rgGoodBuyPrice;
                                zp = 0.00M - zp;
                                //设置总价
                                tr.rgGoodZongJia = zp;
                                tr.Add();
                                refreshSelectedData(tr.rgCode);
                                hasAdd = true;
                                com.PelraVo.Common.TFormUtil.SetTheLocation(tr.rgGoodCode, this.dataGridView2, 0);

                            }
                        }
                        else
                        {
                            // Stock-in quick add stores nudCount unchanged; for example 5 units at
                            // a buy price of 2.5 give a total of 12.5.
                            tr.rgGoodNum = nudCount.Value;

                            tr.rgGoodIsCaigou = com.PelraVo.Common.TConst.GoodIsNotCaigou;
                            tr.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsNotOk;
                            tr.rgGoodMemo = "";
                            tr.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                            tr.UpdateUser = this.user.username;
                            //添加

                            decimal num = 0.00M;
                            num = tr.rgGoodNum;
                            if (num == 0.00M)
                            {
                                com.PelraVo.Common.TMsgBox.showMsg("库存量不能为0");
                                return;
                            }
                            JXC.Models.TRukuGoodsManage trm = new JXC.Models.TRukuGoodsManage();
                            if (trm.Exists(tr.rgCode, tr.rgGoodCode) )
                            {
                                if (com.PelraVo.Common.TMsgBox.showAskTip("此商品已有相同记录 ，是否添加？") !=
                                    System.Windows.Forms.DialogResult.Yes)
                                    return;
                            }
                            
                            //设置总价
                            decimal zp= 0.00M;
                            zp = nudCount.Value * tr.rgGoodBuyPrice;
                            tr.rgGoodZongJia = zp;

                            tr.Add();

                            refreshSelectedData(tr.rgCode);
                            hasAdd = true;
                            
                            com.PelraVo.Common.TFormUtil.SetTheLocation(tr.rgGoodCode, this.dataGridView2, 0);
                        }
                    }
                    else
                    {
                        // Without quick add, the line object is handed to frmSRukuAddNum with true
                        // as its third argument, where btnModify_Click passes false; the right
                        // grid reloads only when that dialog returns OK.
                        JXC.Forms.frmSRukuAddNum ff = new frmSRukuAddNum();
                        ff.SetUserInfo(this.user);
                        ff.SetProjectInfo(proj);
                        ff.ShowInTaskbar = false;

                        // Here curN still equals the good's stock, so a return document with stock
                        // at or below zero asks for confirmation before the dialog opens, and a No
                        // answer opens nothing.
                        if (this.mr.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark
                            && curN <= 0)
                        {
                            if (com.PelraVo.Common.TMsgBox.showAskTip("你确定将此库存量数为0，并与原单据绑定吗？")
                                == System.Windows.Forms.DialogResult.Yes)
                            {
                                ff.SetInfo(mr, tr, true, HasPriceForAdd);
                                if (ff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    refreshSelectedData(mr.rCode);
                                    hasAdd = true;//表示要刷新原来的数据
                                    com.PelraVo.Common.TFormUtil.SetTheLocation(tr.rgGoodCode,this.dataGridView2,0);
                                }
                            }
                        }else{
                        ff.SetInfo(mr, tr, true, HasPriceForAdd);
                        if (ff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            refreshSelectedData(mr.rCode);
                            hasAdd = true;//表示要刷新原来的数据
                            com.PelraVo.Common.TFormUtil.SetTheLocation(tr.rgGoodCode,this.dataGridView2,0);
                        }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = tbCode.Text + ex.Message;
                tl.ErrorLog();
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Deletes every selected line of the right grid inside one database transaction, taking
        /// each line's key from the last column, then reloads and restores the selection near where
        /// it was. An error rolls back and is shown and logged.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (dataGridView2.Rows.Count > 0)
            {
                if (com.PelraVo.Common.TMsgBox.showAskTip("你确定要删除选中的记录吗？")
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // Saves the current row index before the reload so a nearby row can be
                        // selected again afterwards.
                        int Index = dataGridView2.CurrentRow.Index;
                        JXC.Models.TDBTransation.BeginTransation();
                        for (int i = 0; i < dataGridView2.SelectedRows.Count; i++)
                        {
                            JXC.Models.TRukuGood tr = new JXC.Models.TRukuGood();
                            tr.rgGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(i, dataGridView2, dataGridView2.SelectedRows);
                            tr.Delete();
                        }
                        JXC.Models.TDBTransation.CommitTransation();
                        refreshSelectedData(mr.rCode);
                        if (dataGridView2.Rows.Count > 0)
                        {
                            // If the old index still exists it is reused; otherwise it steps back
                            // one and is clamped. For example, with 5 rows and the current index
                            // 4, deleting that row leaves 4 rows, so the index becomes 3, the new
                            // last row.
                            if (Index >= 0 && Index < this.dataGridView2.Rows.Count)
                            {
                                this.dataGridView2.Rows[Index].Selected = true;
                                this.dataGridView2.CurrentCell = this.dataGridView2.Rows[Index].Cells[0];
                            }
                            else
                            {
                                Index--;
                                if (Index < 0)
                                {
                                    Index = 0;
                                }
                                if (Index >= this.dataGridView2.Rows.Count)
                                {
                                    Index = this.dataGridView2.Rows.Count - 1;
                                }
                                this.dataGridView2.Rows[Index].Selected = true;
                                this.dataGridView2.CurrentCell = this.dataGridView2.Rows[Index].Cells[0];
                            }
                            hasAdd = true;
                        }
                        else
                        {
                            // With no lines left the quantity panel is hidden, Enter goes back to
                            // Save, and hasAdd is cleared so closing will not prompt.
                            routedPanel.Visible = false;
                            hasAdd = false;
                            this.AcceptButton = btnAdd;
                        }
                    }
                    catch (Exception ex)
                    {
                        JXC.Models.TDBTransation.RollBackTransation();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);
                        com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                        tl.PageName = this.Text;
                        tl.Message = tbCode.Text + ex.Message;
                        tl.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the Save button: hasAdd is cleared before Close so FormClosing takes its
        /// no-prompt branch and the lines already written stay in place, with the dialog result OK.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            hasAdd = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Wired to the Back button and reached by Esc; closing from here still goes through the
        /// FormClosing prompt when hasAdd is set.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close. With lines present and hasAdd set, Yes keeps the lines, No deletes
        /// all lines of the document code, and Cancel keeps the form open. Without hasAdd, or with
        /// an empty grid, the form closes as is.
        /// </summary>
        private void frmATOAdd1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataGridView2.Rows.Count > 0)
            {
                if (hasAdd)
                {
                    DialogResult result = com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip("单据中存在商品，请确定是否需要保存？");
                    if (result == DialogResult.Yes)
                    {
                        hasAdd = false;//表示要刷新原来的数据,也不需要退货状态返回了。
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (result == DialogResult.No)
                    {
                        JXC.Models.TRukuGood trg = new JXC.Models.TRukuGood();
                        trg.rgCode = mr.rCode;
                        try
                        {
                            // Removes every stored line of this document code, not only those
                            // added in this session; if that fails the close is cancelled so the
                            // lines are not left in an unknown state unnoticed.
                            trg.DeleteOnlyRukuCode();
                            hasAdd = false;
                            e.Cancel = false;
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            com.PelraVo.Common.TMsgBox.showError(ex.Message);
                            com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                            tl.PageName = this.Text;
                            tl.Message = tbCode.Text + ex.Message;
                            tl.ErrorLog();
                            e.Cancel = true;//不会退出窗体
                        }
                    }
                    else
                    {
                        e.Cancel = true;//不会退出窗体
                        return;
                    }
                }
                else
                {
                    e.Cancel = false;//退出整个窗体 
                    return;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Sizes each column to its contents and totals the widths. When the total exceeds the grid
        /// width, DisplayedCells keeps the natural widths and scrolls; otherwise Fill stretches the
        /// columns. For example, three columns of 200 pixels give 600, which is more than the
        /// 537-pixel grid.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int m = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                m = m + dataGridView1.Columns[i].Width;
            }

            if (m > this.dataGridView1.Size.Width)
            {
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same column sizing rule as dataGridView1, applied to the selected-lines grid each time
        /// it is rebound.
        /// </summary>
        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int m = 0;
            for (int i = 0; i < dataGridView2.Columns.Count; i++)
            {
                dataGridView2.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                m = m + dataGridView2.Columns[i].Width;
            }

            if (m > this.dataGridView2.Size.Width)
            {
                dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Reloads the full goods list for the document's warehouse behind the loading screen; it
        /// also replaces dt, so later text filters work on this list.
        /// </summary>
        private void btnLoadGoods_Click(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                refreshGoodsData(mr.rBaseNo);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = tbCode.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads the goods of the category chosen in cbFenLei, translating the combo index into a
        /// key through myList. An empty combo is refused with a message, and a SelectedIndex of -1
        /// makes the myList lookup throw, which is then shown and logged.
        /// </summary>
        private void btnFenLeiSelect_Click(object sender, EventArgs e)
        {
            try
            {
                JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                if (cbFenLei.Items.Count <= 0)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("没有可选择的商品分类");
                    return;
                }
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Replaces dt, so the text filters that follow narrow this category's goods rather
                // than the whole warehouse.
                dt = tgm.GetGoodsDataByFenLeiForSRukuForSelectForDGV(mr.rBaseNo, myList[cbFenLei.SelectedIndex].ToString());
                if (HasPriceForAdd == false)
                {
                    dt.Columns.RemoveAt(8);
                }
                dataGridView1.DataSource = dt;//买入
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = tbCode.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 修改已选择商品
        /// </summary>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            // Edits the current line of the right grid through frmSRukuAddNum. A fresh header
            // object is built from the form and mr, with an unreviewed mark and empty review
            // fields, and the line is reloaded from the database by its key in the last column.
            // When the dialog returns OK the grid is reloaded and the same row index is selected
            // again if it still exists.
            try
            {
                if (dataGridView2.Rows.Count > 0)
                {
                    JXC.Models.TRuku ruku = new JXC.Models.TRuku();
                    ruku.rCode = tbCode.Text;
                    ruku.rDanhao = "";
                    string date = tbDate.Text;
                    ruku.rDate = date;
                    ruku.rShenHeDate = "";
                    ruku.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    ruku.rShenHeUser = "";
                    ruku.rUpdateUser = this.user.username;
                    ruku.SupplyName = mr.SupplyName;
                    ruku.rSupplyNo = mr.rSupplyNo;
                    ruku.rBaseNo = mr.rBaseNo;
                    ruku.rTuihuoMark = mr.rTuihuoMark;
                    ruku.rIsCaigou = com.PelraVo.Common.TConst.NotCaigou;
                    ruku.rUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    ruku.rUpdateUser = this.user.username;

                    JXC.Models.TRukuGood tr = new JXC.Models.TRukuGood();
                    tr.rgGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dataGridView2.CurrentRow.Index, dataGridView2);
                    // Replaces the placeholder object with the stored line; a null result means
                    // the key no longer exists, so the edit stops with a message.
                    tr = JXC.Models.TRukuGoodsManage.GetRukuGoodByID(tr.rgGuid, mr.rBaseNo);
                    if (tr == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("未找到商品");
                        return;
                    }
                    tr.ProjectCode = this.proj.ProjectCode;
                    int Index = dataGridView2.CurrentRow.Index;

                    JXC.Forms.frmSRukuAddNum ff = new frmSRukuAddNum();
                    ff.SetProjectInfo(proj);
                    ff.ShowInTaskbar = false;
                    ff.SetInfo(ruku, tr, false, HasPriceForAdd);
                    ff.SetUserInfo(this.user);
                    if (ff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        refreshSelectedData(tbCode.Text);
                        hasAdd = true;
                        if (Index >= 0 && Index < this.dataGridView2.Rows.Count)
                        {
                            this.dataGridView2.Rows[Index].Selected = true;
                            this.dataGridView2.CurrentCell = this.dataGridView2.Rows[Index].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Double-clicking a selected line runs the same edit as the Modify button.
        /// </summary>
        private void dataGridView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnModify_Click(sender, e);
        }

        /// <summary>
        /// Opens the new-goods form only when the user's type has the right for the page code;
        /// after a good is saved, the full goods list is reloaded so it appears in the left grid.
        /// </summary>
        private void btnAddGood_Click(object sender, EventArgs e)
        {
            try
            {
                string pageCode = "frmGoodsAdd";
                string pageName = JXC.Models.TUserPagesManage.getPageName(pageCode);
                if (!JXC.Models.TUserRightsManage.HasRight(this.user.usertype, pageCode))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("你没有[" + pageName + "]的权限");
                    return;
                }
                frmGoodsAdd fg = new frmGoodsAdd();
                fg.ShowInTaskbar = false;
                fg.SetProjectInfo(proj);
                fg.SetInfo(null);
                fg.SetUserInfo(user);
                if (fg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    refreshGoodsData(mr.rBaseNo);
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Brings the form to the front and activates it again each time it loses activation.
        /// </summary>
        private void frmSRukuAdd_Deactivate(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// Loads the data once, on the first activation. The full goods list is fetched only when
        /// the configuration's isLoadData equals Yes, while the selected lines are always fetched.
        /// isFmLoad is cleared only after both loads succeed, so a failure leads to another attempt
        /// on the next activation.
        /// </summary>
        private void frmNAVSRukuAdd_Activated(object sender, EventArgs e)
        {   
            try
            {
                 
                if (isFmLoad)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    if (mcf.isLoadData == com.PelraVo.Common.TConst.Yes)
                    {
                        refreshGoodsData(mr.rBaseNo);
                    }
                    refreshSelectedData(mr.rCode);

                    isFmLoad = false;
                }
                
                
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog(); 
            }
            finally
            {
                // The loading screen is closed on every path; when CloseForm returns OK the form
                // is raised and activated again.
                if (com.PelraVo.Common.TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    // 让窗体回到最顶部
                    this.BringToFront();
                    // 激活窗体
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Hides the quantity panel and returns Enter to the Save button.
        /// </summary>
        private void F3Panel1Visible_Click(object sender, EventArgs e)
        {
            this.routedPanel.Visible = false;
            this.AcceptButton = btnAdd;
        }

        /// <summary>
        /// Opens the quantity panel only when there are lines to edit, placing it relative to
        /// button2 (30 pixels left and 200 down) and making Enter press nudOk.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView2.Rows.Count > 0)
            {
                this.routedPanel.Visible = true;
                this.routedPanel.Location = new Point( button2.Location.X-30,button2.Location.Y+200);
                this.AcceptButton = nudOk;
            }
        }
         
        /// <summary>
        /// 拖动控件做法
        /// </summary>
        bool isMD = false;
        /// <summary>
        /// Mouse position inside routedPanel when the left button went down; used as the anchor for
        /// dragging.
        /// </summary>
        Point point = new Point();
        /// <summary>
        /// 鼠标按下--鼠标左键
        /// </summary>
        private void routedPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Left press starts a drag and records the cursor position relative to the panel.
            if (e.Button == MouseButtons.Left)
            {
                isMD=true;
                point = new Point(e.X, e.Y);//记录位置点
            }
        }
        /// <summary>
        /// 鼠标弹起
        /// </summary>
        private void routedPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the left button ends the drag, so later mouse moves no longer shift the
            // panel.
            if (e.Button == MouseButtons.Left)
            {
                isMD=false;
            }
        }
        /// <summary>
        /// 拖动
        /// </summary>
        private void routedPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the control by how far the cursor has left the recorded anchor. For example,
            // an anchor of (10,5) and a move to (14,8) shifts the panel by (4,3), after which the
            // cursor again sits at (10,5) inside it.
            if (isMD)
            {
                int x = e.X - point.X;
                int y = e.Y - point.Y;
                Control ctr = (Control)sender;
                ctr.Location = new Point(ctr.Location.X + x, ctr.Location.Y + y);
            }
        }

        /// <summary>
        /// Wired to CurrentCellChanged: copies the current line's key from the last column into
        /// tbGuid and its quantity from cell 7 into nudNum, so the panel always describes the
        /// current row. A quantity outside the nudNum range set in Load makes the assignment throw,
        /// which is shown and logged.
        /// </summary>
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView2.Rows.Count >0 && dataGridView2.CurrentRow != null)
                {
                    tbGuid.Text = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dataGridView2.CurrentRow.Index, dataGridView2);
                    nudNum.Value =decimal.Parse(dataGridView2.Rows[dataGridView2.CurrentRow.Index].Cells[7].Value.ToString());
                    //如果弹出窗口选中，则自动选择数量来改数量
                    if (routedPanel.Visible) {
                        // While the panel is open, the quantity is selected and focused so typing
                        // replaces it directly.
                        com.PelraVo.Common.TCUtil.SelectAll(nudNum);
                        nudNum.Focus(); 
                    }
                }
                
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// 修改已添加商品数量
        /// </summary>
        private void nudOk_Click(object sender, EventArgs e)
        {
            // Saves a new quantity for the current line from the panel. It proceeds only when
            // tbGuid still matches the current row's key, the value has changed and is not zero.
            // Return documents confirm when stock would go negative. Only the quantity and the
            // total are updated, and the grid cells are patched in place instead of reloaded.
            try
            {
                if (dataGridView2.Rows.Count > 0)
                {
                    string code = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dataGridView2.CurrentRow.Index, dataGridView2);
                    decimal old = decimal.Parse(dataGridView2.Rows[dataGridView2.CurrentRow.Index].Cells[7].Value.ToString());
                    // A mismatch means the panel's key does not belong to the current row, so
                    // nothing is saved.
                    if (tbGuid.Text == code)
                    {
                        if (old == nudNum.Value)
                            return;

                        if (nudNum.Value == 0)
                        { 
                            com.PelraVo.Common.TMsgBox.showMsg("数量不能为0");
                            return;
                        }
                        JXC.Models.TRukuGood tr = new JXC.Models.TRukuGood();

                        tr.rgCode = tbCode.Text;
                        tr.rgGuid = code;
                        tr = JXC.Models.TRukuGoodsManage.GetRukuGoodByID(tr.rgGuid, mr.rBaseNo);
                        if (tr == null)
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("未找到商品");
                            return;
                        }
                        decimal   stock = decimal.Parse(tr.GoodStorageNum);

                       
                        // Worked example: stock 5 and a new quantity of -8 give 5 + (-8) = -3,
                        // which is below zero, so the user must confirm; a quantity of -4 leaves 1
                        // and passes silently.
                        if (this.mr.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark
                         && stock + nudNum.Value < 0
                         )
                        {
                            if (com.PelraVo.Common.TMsgBox.showAskTip("此商品库存量不足出库 ，确定是否添加？") !=
                                           System.Windows.Forms.DialogResult.Yes)
                                return;
                        }
                        //此处单位转换，默认为1

                        decimal rate = 1.00M;
                            
                        
                        //计算价格等应该改变了
                       
                        decimal gum = tr.rgGoodBuyPrice * nudNum.Value*rate;
                        tr.rgGoodNum = nudNum.Value;
                        tr.rgGoodZongJia = gum;//总价=单价*数量
                        tr.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                        tr.UpdateUser = this.user.username;
                        tr.Rate = rate;

                        // The grid cells are patched only when the update reports at least one
                        // changed row; cell 9 holds the total only while price columns are kept,
                        // and cell 7 holds the quantity.
                        if (tr.UpdateGoodNumAndPriceOnly() > 0)
                        { 
                            if (HasPriceForAdd)
                            {
                                dataGridView2.Rows[dataGridView2.CurrentRow.Index].Cells[9].Value =
                                gum.ToString();
                            }
                            dataGridView2.Rows[dataGridView2.CurrentRow.Index].Cells[7].Value =
                                nudNum.Value.ToString();//7==num
                        }
                        //为了解决修改之后还出现两个背景颜色，其实是nudNum.value在控件数值上没有改变
                        if (routedPanel.BackColor == Color.FromArgb(int.Parse(mcf.BGColor)))
                        {
                            routedPanel.BackColor = Color.FromArgb(int.Parse(mcf.BGColorT));
                        }
                        else
                        {
                            routedPanel.BackColor = Color.FromArgb(int.Parse(mcf.BGColor));
                        }
                    
                        
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        
        }

        /// <summary>
        /// Wired to the goods-number box's TextChanged, so it runs on every keystroke. With dt
        /// loaded, it filters dt locally with a LIKE '%text%' match on that column read as a string
        /// and binds a copy; an empty dt changes nothing. With no dt yet, it queries the database
        /// by that text instead. Focus goes back to the box afterwards.
        /// </summary>
        private void buttonGoodHuoHaoSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The text passes through ReplaceSQLSpecialChar before it is placed inside the
                // Select filter expression and the query argument.
                string ss = com.PelraVo.TUtil.ReplaceSQLSpecialChar(GoodHuoHaos.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Convert to System.String lets LIKE work even if the column is numeric;
                        // the matches are imported into a clone so dt keeps the full list for the
                        // next keystroke.
                        DataRow[] dr = dt.Select("Convert(商品货号,'System.String') like '%" + ss + "%' ");
                        DataTable dtB = dt.Clone();//克隆表结构
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dtB.ImportRow(dr[i]);
                        }
                        dataGridView1.DataSource = dtB;//重新绑定
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    // The database result is bound but not stored in dt, so while dt is still null
                    // every keystroke queries again.
                    DataTable dtResult = tgm.GetGoodsDataByHuoHaoForSRukuForSelectForDGV(mr.rBaseNo, ss);
                    if (HasPriceForAdd == false)
                    {
                        dtResult.Columns.RemoveAt(8);
                    }
                    dataGridView1.DataSource = dtResult;//买入
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                GoodHuoHaos.Focus();
            }
        }

        /// <summary>
        /// Filters by the name column using the same local-or-database pattern as the goods-number
        /// search; the database path uses the same query method as refreshGoodsData, with the text
        /// as a second argument.
        /// </summary>
        private void GoodNames_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string ss = com.PelraVo.TUtil.ReplaceSQLSpecialChar(GoodNames.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] dr = dt.Select("Convert(名称,'System.String') like '%" + ss + "%' ");
                        DataTable dtB = dt.Clone();//克隆表结构
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dtB.ImportRow(dr[i]);
                        }
                        dataGridView1.DataSource = dtB;//重新绑定
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    DataTable dtResult = tgm.GetGoodsDataForSRukuForSelectForDGV(mr.rBaseNo, ss);
                    if (HasPriceForAdd == false)
                    {
                        dtResult.Columns.RemoveAt(8);
                    }
                    dataGridView1.DataSource = dtResult;//买入
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                GoodNames.Focus();
            }
        }

        /// <summary>
        /// Filters locally on the 规格 column; when dt is null the database path calls
        /// GetGoodsDataByTiaoMaForSRukuForSelectForDGV with the text.
        /// </summary>
        private void GoodGuiges_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string ss = com.PelraVo.TUtil.ReplaceSQLSpecialChar(GoodGuiges.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] dr = dt.Select("Convert(规格,'System.String') like '%" + ss + "%' ");
                        DataTable dtB = dt.Clone();//克隆表结构
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dtB.ImportRow(dr[i]);
                        }
                        dataGridView1.DataSource = dtB;//重新绑定
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    DataTable dtResult = tgm.GetGoodsDataByTiaoMaForSRukuForSelectForDGV(mr.rBaseNo, ss);
                    if (HasPriceForAdd == false)
                    {
                        dtResult.Columns.RemoveAt(8);
                    }
                    dataGridView1.DataSource = dtResult;//买入
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message; tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                GoodGuiges.Focus();
            }
        }


        /// <summary>
        /// Labels each row header 第n行 with n = index + 1, so the first row reads 第1行; the label
        /// follows the row's index.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            //这里的Index不会因为排序等原因更改顺序号
            try{
                e.Row.HeaderCell.Value = String.Format("第{0}行", e.Row.Index + 1); 
            }
             catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Same row-header numbering for the selected-lines grid.
        /// </summary>
        private void dataGridView2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = String.Format("第{0}行", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Callback for the category tree dialog. It refills cbFenLei and myList, then expects the
        /// value in the form "a|b" and shows the part after the first '|'. A value without '|'
        /// throws on sArr[1], and that error is shown and logged.
        /// </summary>
        private void setGoodFenLeiComboBox(string fenlei)
        {
            try {
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref myList, proj.ProjectCode);
                string[] sArr = fenlei.Split('|');
                cbFenLei.Text = sArr[1];
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }
        /// <summary>
        /// Subscribes setGoodFenLeiComboBox to TransfEvent before ShowDialog, so a category chosen
        /// in the tree updates the combo while the dialog is still open; the query itself still
        /// needs btnFenLeiSelect.
        /// </summary>
        private void buttonAClazz_Click(object sender, EventArgs e)
        {
            //打开一个 树状结构进行选择固定要选择的分类
            frmGoodFenLeiTreeSelect gf = new frmGoodFenLeiTreeSelect();
            gf.ShowInTaskbar = false; 
            gf.SetProjectInfo(proj);
            gf.SetUserInfo(user);
            gf.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(setGoodFenLeiComboBox);
            gf.ShowDialog();
        }
        /// <summary>
        /// Loads the goods for this warehouse into dt, passing mr.rBaseNo as both arguments, with
        /// the same column trimming as the other loads.
        /// </summary>
        private void buttonJastNoClazz_Click(object sender, EventArgs e)
        {
            try
            {
                JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                dt = tgm.GetGoodsDataBySuoShuBaseNoForSRukuForSelectForDGV(mr.rBaseNo,mr.rBaseNo);
               if (HasPriceForAdd == false)
                     {
                         dt.Columns.RemoveAt(8);
                     }
                    
                    dataGridView1.DataSource = dt;//买入
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = tbCode.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Filters by the goods code column using the same local-or-database pattern as the other
        /// search boxes, calling the code-specific query when dt is null.
        /// </summary>
        private void CodeSelecteds_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string ss = com.PelraVo.TUtil.ReplaceSQLSpecialChar(CodeSelecteds.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] dr = dt.Select("Convert(编码,'System.String') like '%" + ss + "%' ");
                        DataTable dtB = dt.Clone();//克隆表结构
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dtB.ImportRow(dr[i]);
                        }
                        dataGridView1.DataSource = dtB;//重新绑定
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    DataTable dtResult = tgm.GetGoodsDataByCodeForSRukuForSelectForDGV(mr.rBaseNo, ss);
                    if (HasPriceForAdd == false)
                    {
                        dtResult.Columns.RemoveAt(8);
                    }
                    dataGridView1.DataSource = dtResult;//买入
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tl = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message; tl.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                CodeSelecteds.Focus();
            }
        }

        /// <summary>
        /// Designer container; Dispose releases it together with the form.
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
        /// Builds and lays out the controls. Several handlers are wired under other names: Save
        /// runs button5_Click, Back runs button3_Click, the goods-number box's TextChanged runs
        /// buttonGoodHuoHaoSelect_Click, and dataGridView2's CurrentCellChanged runs
        /// dataGridView2_SelectionChanged. The quantity panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSRukuAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGoods = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.buttonJastNoClazz = new System.Windows.Forms.Button();
            this.buttonAClazz = new System.Windows.Forms.Button();
            this.cbFenLei = new ZenraTor.ComboBoxEx();
            this.labelFenLei = new System.Windows.Forms.Label();
            this.GoodGuiges = new JXC.Controls.DLenTextBox();
            this.labelGuiGe = new System.Windows.Forms.Label();
            this.GoodHuoHaos = new JXC.Controls.DLenTextBox();
            this.GoodNames = new JXC.Controls.DLenTextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelHuoHao = new System.Windows.Forms.Label();
            this.groupBoxAddMode = new System.Windows.Forms.GroupBox();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.labelCount = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnAddGood = new System.Windows.Forms.Button();
            this.tbBaseName = new JXC.Controls.DLenTextBox();
            this.labelBaseName = new System.Windows.Forms.Label();
            this.btnLoadGoods = new System.Windows.Forms.Button();
            this.btnFenLeiSelect = new System.Windows.Forms.Button();
            this.tbSupplyName = new JXC.Controls.DLenTextBox();
            this.labelSupply = new System.Windows.Forms.Label();
            this.tbDate = new JXC.Controls.DLenTextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.tbCode = new JXC.Controls.DLenTextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.groupBoxSelected = new System.Windows.Forms.GroupBox();
            this.routedPanel = new System.Windows.Forms.Panel();
            this.F3Panel1Visible = new System.Windows.Forms.PictureBox();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.tbGuid = new System.Windows.Forms.TextBox();
            this.labelGuid = new System.Windows.Forms.Label();
            this.labelNum = new System.Windows.Forms.Label();
            this.nudOk = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.CodeSelecteds = new JXC.Controls.DLenTextBox();
            this.labelCodeSelect = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxAddMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.groupBoxSelected.SuspendLayout();
            this.routedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.F3Panel1Visible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBoxButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxGoods);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxInfo);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxSelected);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 543;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBoxGoods
            // 
            this.groupBoxGoods.Controls.Add(this.dataGridView1);
            this.groupBoxGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGoods.Location = new System.Drawing.Point(0, 225);
            this.groupBoxGoods.Name = "groupBoxGoods";
            this.groupBoxGoods.Size = new System.Drawing.Size(543, 486);
            this.groupBoxGoods.TabIndex = 0;
            this.groupBoxGoods.TabStop = false;
            this.groupBoxGoods.Text = "商品列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(537, 466);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.CodeSelecteds);
            this.groupBoxInfo.Controls.Add(this.labelCodeSelect);
            this.groupBoxInfo.Controls.Add(this.buttonJastNoClazz);
            this.groupBoxInfo.Controls.Add(this.buttonAClazz);
            this.groupBoxInfo.Controls.Add(this.cbFenLei);
            this.groupBoxInfo.Controls.Add(this.labelFenLei);
            this.groupBoxInfo.Controls.Add(this.GoodGuiges);
            this.groupBoxInfo.Controls.Add(this.labelGuiGe);
            this.groupBoxInfo.Controls.Add(this.GoodHuoHaos);
            this.groupBoxInfo.Controls.Add(this.GoodNames);
            this.groupBoxInfo.Controls.Add(this.labelName);
            this.groupBoxInfo.Controls.Add(this.labelHuoHao);
            this.groupBoxInfo.Controls.Add(this.groupBoxAddMode);
            this.groupBoxInfo.Controls.Add(this.btnAddGood);
            this.groupBoxInfo.Controls.Add(this.tbBaseName);
            this.groupBoxInfo.Controls.Add(this.labelBaseName);
            this.groupBoxInfo.Controls.Add(this.btnLoadGoods);
            this.groupBoxInfo.Controls.Add(this.btnFenLeiSelect);
            this.groupBoxInfo.Controls.Add(this.tbSupplyName);
            this.groupBoxInfo.Controls.Add(this.labelSupply);
            this.groupBoxInfo.Controls.Add(this.tbDate);
            this.groupBoxInfo.Controls.Add(this.labelDate);
            this.groupBoxInfo.Controls.Add(this.tbCode);
            this.groupBoxInfo.Controls.Add(this.labelCode);
            this.groupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(543, 225);
            this.groupBoxInfo.TabIndex = 0;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "入库单信息";
            // 
            // buttonJastNoClazz
            // 
            this.buttonJastNoClazz.BackColor = System.Drawing.SystemColors.Control;
            this.buttonJastNoClazz.FlatAppearance.BorderSize = 0;
            this.buttonJastNoClazz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonJastNoClazz.Image = JXC.Properties.Resources.Refresh16;
            this.buttonJastNoClazz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonJastNoClazz.Location = new System.Drawing.Point(385, 145);
            this.buttonJastNoClazz.Name = "buttonJastNoClazz";
            this.buttonJastNoClazz.Size = new System.Drawing.Size(153, 23);
            this.buttonJastNoClazz.TabIndex = 112;
            this.buttonJastNoClazz.Text = "本仓库商品";
            this.buttonJastNoClazz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonJastNoClazz.UseVisualStyleBackColor = false;
            this.buttonJastNoClazz.Click += new System.EventHandler(this.buttonJastNoClazz_Click);
            // 
            // buttonAClazz
            // 
            this.buttonAClazz.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAClazz.FlatAppearance.BorderSize = 0;
            this.buttonAClazz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAClazz.Location = new System.Drawing.Point(235, 145);
            this.buttonAClazz.Name = "buttonAClazz";
            this.buttonAClazz.Size = new System.Drawing.Size(32, 23);
            this.buttonAClazz.TabIndex = 110;
            this.buttonAClazz.Text = "...";
            this.buttonAClazz.UseVisualStyleBackColor = false;
            this.buttonAClazz.Click += new System.EventHandler(this.buttonAClazz_Click);
            // 
            // cbFenLei
            // 
            this.cbFenLei.BackColor = System.Drawing.Color.White;
            this.cbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFenLei.FormattingEnabled = true;
            this.cbFenLei.Location = new System.Drawing.Point(71, 145);
            this.cbFenLei.Name = "cbFenLei";
            this.cbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbFenLei.Size = new System.Drawing.Size(155, 20);
            this.cbFenLei.TabIndex = 3;
            // 
            // labelFenLei
            // 
            this.labelFenLei.AutoSize = true;
            this.labelFenLei.Location = new System.Drawing.Point(12, 150);
            this.labelFenLei.Name = "labelFenLei";
            this.labelFenLei.Size = new System.Drawing.Size(65, 12);
            this.labelFenLei.TabIndex = 34;
            this.labelFenLei.Text = "商品分类：";
            // 
            // GoodGuiges
            // 
            this.GoodGuiges.Location = new System.Drawing.Point(72, 113);
            this.GoodGuiges.MaxLength = 32;
            this.GoodGuiges.Name = "GoodGuiges";
            this.GoodGuiges.Size = new System.Drawing.Size(154, 21);
            this.GoodGuiges.TabIndex = 2;
            this.GoodGuiges.TextChanged += new System.EventHandler(this.GoodGuiges_TextChanged);
            // 
            // labelGuiGe
            // 
            this.labelGuiGe.AutoSize = true;
            this.labelGuiGe.Location = new System.Drawing.Point(13, 119);
            this.labelGuiGe.Name = "labelGuiGe";
            this.labelGuiGe.Size = new System.Drawing.Size(65, 12);
            this.labelGuiGe.TabIndex = 33;
            this.labelGuiGe.Text = "商品规格：";
            // 
            // GoodHuoHaos
            // 
            this.GoodHuoHaos.Location = new System.Drawing.Point(72, 82);
            this.GoodHuoHaos.MaxLength = 32;
            this.GoodHuoHaos.Name = "GoodHuoHaos";
            this.GoodHuoHaos.Size = new System.Drawing.Size(154, 21);
            this.GoodHuoHaos.TabIndex = 0;
            this.GoodHuoHaos.TextChanged += new System.EventHandler(this.buttonGoodHuoHaoSelect_Click);
            // 
            // GoodNames
            // 
            this.GoodNames.Location = new System.Drawing.Point(290, 82);
            this.GoodNames.MaxLength = 32;
            this.GoodNames.Name = "GoodNames";
            this.GoodNames.Size = new System.Drawing.Size(152, 21);
            this.GoodNames.TabIndex = 1;
            this.GoodNames.TextChanged += new System.EventHandler(this.GoodNames_TextChanged);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(232, 88);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(65, 12);
            this.labelName.TabIndex = 31;
            this.labelName.Text = "商品名称：";
            // 
            // labelHuoHao
            // 
            this.labelHuoHao.AutoSize = true;
            this.labelHuoHao.Location = new System.Drawing.Point(13, 88);
            this.labelHuoHao.Name = "labelHuoHao";
            this.labelHuoHao.Size = new System.Drawing.Size(65, 12);
            this.labelHuoHao.TabIndex = 30;
            this.labelHuoHao.Text = "商品货号：";
            // 
            // groupBoxAddMode
            // 
            this.groupBoxAddMode.Controls.Add(this.nudCount);
            this.groupBoxAddMode.Controls.Add(this.labelCount);
            this.groupBoxAddMode.Controls.Add(this.labelTip);
            this.groupBoxAddMode.Controls.Add(this.checkBox1);
            this.groupBoxAddMode.Location = new System.Drawing.Point(6, 174);
            this.groupBoxAddMode.Name = "groupBoxAddMode";
            this.groupBoxAddMode.Size = new System.Drawing.Size(531, 45);
            this.groupBoxAddMode.TabIndex = 17;
            this.groupBoxAddMode.TabStop = false;
            this.groupBoxAddMode.Text = "添加方式";
            // 
            // nudCount
            // 
            this.nudCount.DecimalPlaces = 3;
            this.nudCount.Location = new System.Drawing.Point(425, 15);
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(97, 21);
            this.nudCount.TabIndex = 5;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(363, 21);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(65, 12);
            this.labelCount.TabIndex = 0;
            this.labelCount.Text = "数    量：";
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Location = new System.Drawing.Point(83, 21);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(245, 12);
            this.labelTip.TabIndex = 3;
            this.labelTip.Text = "勾选后双击商品按右侧数量直接添加";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(13, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "快速添加";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnAddGood
            // 
            this.btnAddGood.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddGood.FlatAppearance.BorderSize = 0;
            this.btnAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGood.Image = JXC.Properties.Resources.Add16;
            this.btnAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGood.Location = new System.Drawing.Point(448, 80);
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.Size = new System.Drawing.Size(89, 23);
            this.btnAddGood.TabIndex = 4;
            this.btnAddGood.Text = "新增商品";
            this.btnAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGood.UseVisualStyleBackColor = false;
            this.btnAddGood.Click += new System.EventHandler(this.btnAddGood_Click);
            // 
            // tbBaseName
            // 
            this.tbBaseName.BackColor = System.Drawing.Color.White;
            this.tbBaseName.Location = new System.Drawing.Point(290, 50);
            this.tbBaseName.Name = "tbBaseName";
            this.tbBaseName.ReadOnly = true;
            this.tbBaseName.Size = new System.Drawing.Size(245, 21);
            this.tbBaseName.TabIndex = 15;
            this.tbBaseName.TabStop = false;
            // 
            // labelBaseName
            // 
            this.labelBaseName.AutoSize = true;
            this.labelBaseName.Location = new System.Drawing.Point(233, 56);
            this.labelBaseName.Name = "labelBaseName";
            this.labelBaseName.Size = new System.Drawing.Size(65, 12);
            this.labelBaseName.TabIndex = 14;
            this.labelBaseName.Text = "仓    库：";
            // 
            // btnLoadGoods
            // 
            this.btnLoadGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoadGoods.FlatAppearance.BorderSize = 0;
            this.btnLoadGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadGoods.Image = JXC.Properties.Resources.Refresh16;
            this.btnLoadGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadGoods.Location = new System.Drawing.Point(431, 113);
            this.btnLoadGoods.Name = "btnLoadGoods";
            this.btnLoadGoods.Size = new System.Drawing.Size(107, 23);
            this.btnLoadGoods.TabIndex = 3;
            this.btnLoadGoods.Text = "全部商品";
            this.btnLoadGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadGoods.UseVisualStyleBackColor = false;
            this.btnLoadGoods.Click += new System.EventHandler(this.btnLoadGoods_Click);
            // 
            // btnFenLeiSelect
            // 
            this.btnFenLeiSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLeiSelect.FlatAppearance.BorderSize = 0;
            this.btnFenLeiSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLeiSelect.Image = JXC.Properties.Resources.Search16;
            this.btnFenLeiSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFenLeiSelect.Location = new System.Drawing.Point(273, 145);
            this.btnFenLeiSelect.Name = "btnFenLeiSelect";
            this.btnFenLeiSelect.Size = new System.Drawing.Size(106, 23);
            this.btnFenLeiSelect.TabIndex = 4;
            this.btnFenLeiSelect.Text = "按分类查询";
            this.btnFenLeiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFenLeiSelect.UseVisualStyleBackColor = false;
            this.btnFenLeiSelect.Click += new System.EventHandler(this.btnFenLeiSelect_Click);
            // 
            // tbSupplyName
            // 
            this.tbSupplyName.BackColor = System.Drawing.Color.White;
            this.tbSupplyName.Location = new System.Drawing.Point(290, 18);
            this.tbSupplyName.Name = "tbSupplyName";
            this.tbSupplyName.ReadOnly = true;
            this.tbSupplyName.Size = new System.Drawing.Size(245, 21);
            this.tbSupplyName.TabIndex = 12;
            this.tbSupplyName.TabStop = false;
            // 
            // labelSupply
            // 
            this.labelSupply.AutoSize = true;
            this.labelSupply.Location = new System.Drawing.Point(232, 24);
            this.labelSupply.Name = "labelSupply";
            this.labelSupply.Size = new System.Drawing.Size(65, 12);
            this.labelSupply.TabIndex = 11;
            this.labelSupply.Text = "供 应 商：";
            // 
            // tbDate
            // 
            this.tbDate.BackColor = System.Drawing.Color.White;
            this.tbDate.Location = new System.Drawing.Point(72, 50);
            this.tbDate.Name = "tbDate";
            this.tbDate.ReadOnly = true;
            this.tbDate.Size = new System.Drawing.Size(154, 21);
            this.tbDate.TabIndex = 10;
            this.tbDate.TabStop = false;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(14, 56);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(65, 12);
            this.labelDate.TabIndex = 9;
            this.labelDate.Text = "入库日期：";
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.Color.White;
            this.tbCode.Location = new System.Drawing.Point(71, 18);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(155, 21);
            this.tbCode.TabIndex = 8;
            this.tbCode.TabStop = false;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(13, 24);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(65, 12);
            this.labelCode.TabIndex = 7;
            this.labelCode.Text = "入库单号：";
            // 
            // groupBoxSelected
            // 
            this.groupBoxSelected.Controls.Add(this.routedPanel);
            this.groupBoxSelected.Controls.Add(this.dataGridView2);
            this.groupBoxSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSelected.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSelected.Name = "groupBoxSelected";
            this.groupBoxSelected.Size = new System.Drawing.Size(737, 656);
            this.groupBoxSelected.TabIndex = 1;
            this.groupBoxSelected.TabStop = false;
            this.groupBoxSelected.Text = "已选择商品";
            // 
            // routedPanel
            // 
            this.routedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.routedPanel.Controls.Add(this.F3Panel1Visible);
            this.routedPanel.Controls.Add(this.nudNum);
            this.routedPanel.Controls.Add(this.tbGuid);
            this.routedPanel.Controls.Add(this.labelGuid);
            this.routedPanel.Controls.Add(this.labelNum);
            this.routedPanel.Controls.Add(this.nudOk);
            this.routedPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.routedPanel.Location = new System.Drawing.Point(92, 251);
            this.routedPanel.Name = "routedPanel";
            this.routedPanel.Size = new System.Drawing.Size(373, 36);
            this.routedPanel.TabIndex = 16;
            this.routedPanel.Visible = false;
            this.routedPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.routedPanel_MouseDown);
            this.routedPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.routedPanel_MouseMove);
            this.routedPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.routedPanel_MouseUp);
            // 
            // F3Panel1Visible
            // 
            this.F3Panel1Visible.BackColor = System.Drawing.Color.Transparent;
            this.F3Panel1Visible.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.F3Panel1Visible.Image = JXC.Properties.Resources.NO16;
            this.F3Panel1Visible.Location = new System.Drawing.Point(362, 0);
            this.F3Panel1Visible.Name = "F3Panel1Visible";
            this.F3Panel1Visible.Size = new System.Drawing.Size(10, 10);
            this.F3Panel1Visible.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.F3Panel1Visible.TabIndex = 20;
            this.F3Panel1Visible.TabStop = false;
            this.F3Panel1Visible.Click += new System.EventHandler(this.F3Panel1Visible_Click);
            // 
            // nudNum
            // 
            this.nudNum.DecimalPlaces = 3;
            this.nudNum.Location = new System.Drawing.Point(229, 7);
            this.nudNum.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(67, 21);
            this.nudNum.TabIndex = 18;
            // 
            // tbGuid
            // 
            this.tbGuid.BackColor = System.Drawing.Color.White;
            this.tbGuid.Location = new System.Drawing.Point(38, 7);
            this.tbGuid.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGuid.Name = "tbGuid";
            this.tbGuid.ReadOnly = true;
            this.tbGuid.Size = new System.Drawing.Size(127, 21);
            this.tbGuid.TabIndex = 16;
            // 
            // labelGuid
            // 
            this.labelGuid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGuid.Location = new System.Drawing.Point(2, 8);
            this.labelGuid.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelGuid.Name = "labelGuid";
            this.labelGuid.Size = new System.Drawing.Size(47, 17);
            this.labelGuid.TabIndex = 15;
            this.labelGuid.Text = "编号：";
            this.labelGuid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNum
            // 
            this.labelNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNum.Location = new System.Drawing.Point(167, 12);
            this.labelNum.Name = "labelNum";
            this.labelNum.Size = new System.Drawing.Size(65, 12);
            this.labelNum.TabIndex = 17;
            this.labelNum.Text = "数    量：";
            // 
            // nudOk
            // 
            this.nudOk.BackColor = System.Drawing.SystemColors.Control;
            this.nudOk.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nudOk.FlatAppearance.BorderSize = 0;
            this.nudOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nudOk.Image = JXC.Properties.Resources.Edit16;
            this.nudOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nudOk.Location = new System.Drawing.Point(301, 6);
            this.nudOk.Name = "nudOk";
            this.nudOk.Size = new System.Drawing.Size(55, 23);
            this.nudOk.TabIndex = 19;
            this.nudOk.Text = "确定";
            this.nudOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nudOk.UseVisualStyleBackColor = false;
            this.nudOk.Click += new System.EventHandler(this.nudOk_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 17);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(731, 636);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.TabStop = false;
            this.dataGridView2.CurrentCellChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            this.dataGridView2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            this.dataGridView2.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView2_RowStateChanged);
            this.dataGridView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDoubleClick);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxButtons.Location = new System.Drawing.Point(0, 656);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(737, 55);
            this.groupBoxButtons.TabIndex = 3;
            this.groupBoxButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnBack);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnModify);
            this.flowLayoutPanel1.Controls.Add(this.button2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(731, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.SystemColors.Control;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = JXC.Properties.Resources.Back16;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(658, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(70, 23);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "返回";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = JXC.Properties.Resources.Save16;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(582, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "保存";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = JXC.Properties.Resources.Delete16;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(506, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.SystemColors.Control;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Image = JXC.Properties.Resources.Edit16;
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.Location = new System.Drawing.Point(430, 3);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(70, 23);
            this.btnModify.TabIndex = 7;
            this.btnModify.Text = "修改";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(349, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 34;
            this.button2.Text = "修改数量";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // CodeSelecteds
            // 
            this.CodeSelecteds.Location = new System.Drawing.Point(290, 114);
            this.CodeSelecteds.MaxLength = 32;
            this.CodeSelecteds.Name = "CodeSelecteds";
            this.CodeSelecteds.Size = new System.Drawing.Size(135, 21);
            this.CodeSelecteds.TabIndex = 125;
            this.CodeSelecteds.TextChanged += new System.EventHandler(this.CodeSelecteds_TextChanged);
            // 
            // labelCodeSelect
            // 
            this.labelCodeSelect.AutoSize = true;
            this.labelCodeSelect.Location = new System.Drawing.Point(231, 120);
            this.labelCodeSelect.Name = "labelCodeSelect";
            this.labelCodeSelect.Size = new System.Drawing.Size(65, 12);
            this.labelCodeSelect.TabIndex = 126;
            this.labelCodeSelect.Text = "商品编码：";
            // 
            // frmSRukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmSRukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库商品";
            this.Activated += new System.EventHandler(this.frmNAVSRukuAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmSRukuAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmATOAdd1_FormClosing);
            this.Load += new System.EventHandler(this.frmSRukuAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxAddMode.ResumeLayout(false);
            this.groupBoxAddMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.groupBoxSelected.ResumeLayout(false);
            this.routedPanel.ResumeLayout(false);
            this.routedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.F3Panel1Visible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBoxButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent; the handlers above reach them through these
        /// fields.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBoxSelected;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Button btnLoadGoods;
        private System.Windows.Forms.Button btnFenLeiSelect;
        private JXC.Controls.DLenTextBox GoodHuoHaos;
        private JXC.Controls.DLenTextBox tbSupplyName;
        private System.Windows.Forms.Label labelSupply;
        private JXC.Controls.DLenTextBox tbDate;
        private System.Windows.Forms.Label labelDate;
        private JXC.Controls.DLenTextBox tbCode;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.GroupBox groupBoxGoods;
        private System.Windows.Forms.DataGridView dataGridView1;
        private JXC.Controls.DLenTextBox tbBaseName;
        private System.Windows.Forms.Label labelBaseName;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnAddGood;
        private System.Windows.Forms.GroupBox groupBoxAddMode;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.CheckBox checkBox1;
        private ZenraTor.ComboBoxEx cbFenLei;
        private System.Windows.Forms.Panel routedPanel;
        private System.Windows.Forms.PictureBox F3Panel1Visible;
        private System.Windows.Forms.NumericUpDown nudNum;
        private System.Windows.Forms.TextBox tbGuid;
        private System.Windows.Forms.Label labelGuid;
        private System.Windows.Forms.Label labelNum;
        private System.Windows.Forms.Button nudOk;
        private System.Windows.Forms.Button button2;
        private JXC.Controls.DLenTextBox GoodNames;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelHuoHao;
        private JXC.Controls.DLenTextBox GoodGuiges;
        private System.Windows.Forms.Label labelGuiGe;
        private System.Windows.Forms.Label labelFenLei;
        private System.Windows.Forms.Button buttonAClazz;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button buttonJastNoClazz;
        private JXC.Controls.DLenTextBox CodeSelecteds;
        private System.Windows.Forms.Label labelCodeSelect;
    }
}
