/*
 * Shows the purchase bill of materials for one order and project in two grids, and turns it into
 * registered purchase lists. Callers pass in the user, project and order through SetUserInfo,
 * SetProjectInfo and SetInfo before the form is first activated. The first Activated event calls
 * InitOrderGood, which writes TOrderGoodDetailBom records for the order if none exist and then
 * binds the stored records. Toolbar handlers clear or rebuild those records, or open edit dialogs,
 * and then call InitOrderGood again. The transfer handler groups rows by supplier into TPlan
 * headers with TPlanGood lines inside one TDBTransation, then sets the order status and closes the
 * form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
namespace JXC.Forms
{
    /// <summary>
    ///采购物料清单
    /// </summary>
    public class frmOrderDetailViewBom : Form
    {

        /// <summary>
        /// Shared configuration instance, used to style the form, the grids and the toolstrip
        /// renderer.
        /// </summary>
        private TConfigFile tc;

        /// <summary>
        /// Replaced by SetUserInfo; its username is stamped on every record this form writes, and
        /// userRealName fills the plan's OJingbanren field.
        /// </summary>
        private TUser user;       //操作用户
       
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode scopes every read, insert and delete the
        /// form performs.
        /// </summary>
        private TProject p;//项目

        /// <summary>
        /// Stays null until SetInfo is called, and every handler reads OCode or OStatus from it, so
        /// SetInfo must come before the form is activated.
        /// </summary>
        private TOrder TR;//订单信息

        /// <summary>
        /// Full copy of the stored BOM table, bound to dgv_order_supply; unlike the table shown in
        /// dgv_order_good it still has column 8, and the cell indexes used by the edit and transfer
        /// handlers depend on that.
        /// </summary>
        private DataTable dtOrderGood; //订单物料
        /// <summary>
        /// Delivery date text set by incomeString when the date dialog raises its TransfEvent; the
        /// transfer handler treats an empty value as no valid date.
        /// </summary>
        private string transfString;
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// True until the first Activated event has run InitOrderGood, so later activations do not
        /// reload the grids; it is also cleared when that first load fails.
        /// </summary>
        private bool isLoad;//窗口是不是第一次加载

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_order_Modify;
        private System.Windows.Forms.ToolStripButton btn_refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btn_close;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgv_order_supply;
        private System.Windows.Forms.ToolStripButton btn_transfer_to_plan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView dgv_order_good;
        private System.Windows.Forms.ToolStripButton btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btn_transfer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel lbl_all_num;
        private System.Windows.Forms.ToolStripComboBox cmb_Spec;
        private System.Windows.Forms.ToolStripButton btn_supply_Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripDropDownButton ddb_layout;
        private System.Windows.Forms.ToolStripMenuItem mi_fill;
        private System.Windows.Forms.ToolStripMenuItem mi_fit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;

        /// <summary>
        /// 初始化
        /// </summary>
        public frmOrderDetailViewBom()
        {
            // The configuration is a singleton, so every form shares the same styling values.
            tc = TConfigFile.Instance;
            // Placeholder user and project objects, so the fields are not null before the setters
            // replace them.
            user = new TUser();
            p = new TProject();
            transfString = "";
            isLoad = true;
            // Must run before the renderer is assigned, because InitializeComponent is what
            // creates toolStrip1.
            InitializeComponent();
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, tc);
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user">用户信息</param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp">项目信息</param>
        public void SetProjectInfo(TProject _tp)
        {
            this.p = _tp;
        }


        /// <summary>
        /// Stores the order whose code, status, memo and product number the whole form works on;
        /// call it before the form is shown, since the first activation reads TR.OCode.
        /// </summary>
        public void SetInfo(TOrder _tr)
        {
            this.TR = _tr;
        }

        /// <summary>
        /// 初始化订单物料
        /// </summary>
        private void InitOrderGood(string a)
        {

            // Loads the BOM for order code a. When no TOrderGoodDetailBom records exist for the
            // order and project, it first builds them from the order's goods inside a transaction.
            // It then reads the stored records back and binds them to both grids. Any exception
            // rolls the transaction back and is rethrown, so each caller's own catch block shows
            // and logs the message.
            try
            {
                DataTable dt;


                // This existence check makes generation happen once; the clear and regenerate
                // buttons delete the records, so the next call builds them again from the order.
                if(!TOrderGoodDetailBom.Exists(a,p.ProjectCode))
                { 
                    var tr = new TOrderGoodManage();
                    // The source table lists the order's goods together with their half-finished
                    // goods; the loop below reads its columns by position, so any change to this
                    // query's column order changes every value written.
                    dt = tr.GetOrderGoodAttachDetailByCodeWithHalfGood(a, p.ProjectCode);
                    // Removing column 22 moves the column after it down to index 22, which the
                    // loop reads for BOM rows and overwrites with the computed quantity for the
                    // others.
                    dt.Columns.RemoveAt(22);

                    // Every insert in the loop shares one transaction, so if a parse fails partway
                    // the catch rolls back the records already added for this order.
                    TDBTransation.BeginTransation();
                    // The row count is read once into l; the loop only changes cell values and
                    // never adds or removes rows, so the cached count stays correct.
                    for (int i = 0,l= dt.Rows.Count; i < l ; i++)
                    {
                        TOrderGoodDetailBom tb = new TOrderGoodDetailBom();
                        tb.OGoodDate = TR.ODate;
                        tb.OCode = TR.OCode;
                        tb.OMainGoodCode = dt.Rows[i][0].ToString();
                        tb.OGoodCode = dt.Rows[i][1].ToString();
                        // Column mapping: 0 main good code, 1 good code, 8 price, 9 order
                        // quantity, 13 weight, 15 size, 17 supplier name, 18 supplier number, 19
                        // purchase flag, 20 BOM flag, 21 allocation quantity. decimal.Parse throws
                        // on empty text, which aborts the whole generation.
                        tb.OGoodPrice = decimal.Parse(dt.Rows[i][8].ToString());
                        tb.OGoodNum = decimal.Parse(dt.Rows[i][9].ToString());
                        tb.OGoodWeight = decimal.Parse(dt.Rows[i][13].ToString());
                        tb.OGoodSize = decimal.Parse(dt.Rows[i][15].ToString());
                        tb.OSupplyName = dt.Rows[i][17].ToString();
                        tb.OSupplyNo = dt.Rows[i][18].ToString();
                        tb.OIsCaigou = dt.Rows[i][19].ToString();
                        tb.OIsBOM = dt.Rows[i][20].ToString();
                        tb.OLowNum = decimal.Parse(dt.Rows[i][21].ToString());//配货数量
                        tb.OUpdateDate = TDate.getNowDateTime();
                        tb.OUpdateUser = user.username;
                        tb.ProjectCode = p.ProjectCode;


                       



                        // For rows whose BOM flag is not TConst.Yes, the quantity to order is
                        // computed from stock figures; BOM rows take the value already in column
                        // 22.
                        if (tb.OIsBOM != TConst.Yes)
                        {
                            var num = tb.OGoodNum;
                            var low_num = tb.OLowNum;

                            decimal yiding ;
                            yiding = 0;
                            // Columns 10 and 11 may be empty, and empty text counts as 0 in that
                            // case; column 12 gets no such check and must hold a number.
                            if(dt.Rows[i][10].ToString()!="")
                            {
                                yiding = decimal.Parse(dt.Rows[i][10].ToString());
                            }


                            decimal yiding2;
                            yiding2 = 0;

                            if (dt.Rows[i][11].ToString() != "")
                            {
                                yiding2 = decimal.Parse(dt.Rows[i][11].ToString());
                            }

                            var yu= decimal.Parse(dt.Rows[i][12].ToString());//剩余的——当前

                            // Needed = order quantity − (current stock + column 10 − column 11 −
                            // allocation). Example: num 100, yu 30, yiding 20, yiding2 5, low_num
                            // 10 gives 100 − (30 + 20 − 5 − 10) = 65.
                            decimal suoxu = num - (yu+yiding-yiding2 -low_num);
                            // A zero or negative result means stock already covers the order, so
                            // ONum is clamped to 0. Example: with yu 120 instead, 100 − 125 = −25,
                            // which is stored as 0.
                            if(suoxu <=0)
                            {
                                tb.ONum = 0;
                            }
                            else
                            {
                                tb.ONum = suoxu;
                            }

                            dt.Rows[i][22] = tb.ONum;
                        }
                        else
                        {
                            tb.ONum = decimal.Parse(dt.Rows[i][22].ToString());
                        }

                        // Each record is inserted inside the open transaction; nothing is visible
                        // until CommitTransation runs after the loop.
                        tb.Add();
                    }

                    TDBTransation.CommitTransation();
                }

                // The grids are always bound to the stored records, both after fresh generation
                // and when records already existed, so the two paths produce the same column
                // layout.
                dt = TOrderGoodDetailBom.ToDataTableList(a, p.ProjectCode);

                // Sorts by column 18, the supplier number, so rows from one supplier sit next to
                // each other; the grouping loop in the transfer handler relies on this order.
                TCUtil.SortDataTableDataASC(dt, 18);
                // The copy is taken before column 8 is removed, so dtOrderGood keeps the price
                // column at index 8 and the later indexes that dgv_order_supply's readers use.
                dtOrderGood = dt.Copy();
                dt.Columns.RemoveAt(8);
                // dgv_order_good shows the table without column 8; its row order matches
                // dgv_order_supply because both come from the same sorted rows.
                dgv_order_good.DataSource = dt;



                TCUtil.SortDataTableDataASC(dtOrderGood, 18);
                dgv_order_supply.DataSource = dtOrderGood;

               
                // The kind count comes from the supply grid; both grids hold the same number of
                // rows.
                lbl_all_num.Text = "当前合计种类(" + dgv_order_supply.Rows.Count.ToString() + ")";
                dgv_order_good.AlternatingRowsDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // Columns resize to fit the displayed cells whenever the data changes.
                dgv_order_good.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;//让DataGridView上的数据在变化的时候自动调整列宽



              

            }
            catch (Exception er)
            {
                // Rolls back any pending generation before rethrowing.
                TDBTransation.RollBackTransation();
                throw er;
            }

        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOrderDetailView_Load(object sender, EventArgs e)
        {

            // Only sets up the appearance here; the data is loaded on the first Activated event,
            // once the setter methods have supplied user, project and order.
            try
            {
                //初始
                TFormUtil.SetFormSetting(this, tc);
                this.Text = TConst.ProgramName + "采购物料报价";
                TFormUtil.FormatDataGridView(dgv_order_good, tc, true);

                //物料
                dgv_order_supply.RowHeadersVisible = false;
                // These settings override the designer values for dgv_order_supply: columns become
                // resizable but can no longer be reordered.
                dgv_order_supply.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv_order_supply.AllowUserToAddRows = false;
                dgv_order_supply.AllowUserToDeleteRows = false;
                dgv_order_supply.AllowUserToResizeRows = false;
                dgv_order_supply.AllowUserToResizeColumns = true;//允许修改宽度
                dgv_order_supply.AllowUserToOrderColumns = false;//不允许移动   

                dgv_order_supply.ReadOnly = true;
                dgv_order_supply.MultiSelect = false;//多选大

                // Index 0 is "按订单数量转入" (transfer by order quantity) and index 1 is "按所需数量转入"
                // (transfer by needed quantity); the transfer handler branches on this index.
                cmb_Spec.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                // Errors are shown to the user and written to TConst.LogFileName with the form
                // title as the page name; the other handlers use the same pattern.
                TMsgBox.showError(er.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = er.Message
                };
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOrderDetailView_close(object sender, EventArgs e)
        {
            this.Close();
        }

        //修改物料的数量
        private void btn_order_Modify_Click(object sender, EventArgs e)
        {
            // Builds a TOrderGoodDetailBom from the selected row and opens
            // frmOrderDetailViewEditBom for it; when the dialog returns OK, the grids are
            // reloaded.
            try
            {
                // With no rows in the grid, the click does nothing.
                if(dgv_order_supply.Rows.Count>0)
                {
                    var oCode = TR.OCode;
                    // Quantities may only be changed while the order status equals
                    // TConst.HasShenHe.
                    if (TR.OStatus != TConst.HasShenHe)
                    {
                        TMsgBox.showMsg("订单未审核,不能修改数量");
                        return;
                    }



                   

                    var t = new TOrderGoodDetailBom();

                    t.OGoodDate = TR.ODate;
                    t.OCode = TR.OCode;
                    // The row index comes from dgv_order_good's current row but is used to read
                    // dgv_order_supply, so both grids must keep the same row order. If there is no
                    // current row, the resulting exception is caught and shown.
                    t.OMainGoodCode=dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[0].Value.ToString();
                    

                    t.OGoodCode = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[1].Value.ToString();
                   t.GoodHuoHao= dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[2].Value.ToString();
                    t.GoodName = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[3].Value.ToString();
                    t.GoodType = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[4].Value.ToString();
                    t.GoodGuiGe = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[5].Value.ToString();
                    t.GoodColor = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[6].Value.ToString();

                    t.GoodDanWei = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[7].Value.ToString();//单位


                    // Cells 8 and 9 must parse as decimals; unlike cells 10 and 11 below, they
                    // have no empty-text check.
                    t.OGoodPrice = decimal.Parse(dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[8].Value.ToString());


                    t.OGoodNum = decimal.Parse(dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[9].Value.ToString());


                    // Empty cells 10 and 11 are replaced with TConst.notNull instead of being
                    // passed on as empty text.
                    if (dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[10].Value.ToString() != "")
                    {
                        t.YiDingNum = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[10].Value.ToString();
                       
                    }
                    else
                    {
                        t.YiDingNum = TConst.notNull;
                        }

                    if (dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[11].Value.ToString() != "")
                    {
                        t.SuoXuNum = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[11].Value.ToString();
                        
                    }
                    else
                    {
                        t.SuoXuNum = TConst.notNull;
                    }




                    // Cell 12 is passed to the dialog as text, without being parsed.
                    t.CurrentNum = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[12].Value.ToString();
                    
                    t.OGoodWeight = decimal.Parse(dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[13].Value.ToString());

                    t.GoodWeightDanWei = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[14].Value.ToString();//修改重量单位


                    t.OGoodSize = decimal.Parse(dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[15].Value.ToString());

                    t.GoodSizeDanWei = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[16].Value.ToString();


                    t.OSupplyName = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[17].Value.ToString();
                    t.OSupplyNo = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[18].Value.ToString();
                    t.OIsCaigou = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[19].Value.ToString();
                    // Cell 20 holds the record's GUID, which identifies which stored record the
                    // edit dialog changes.
                    t.OGuid = dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[20].Value.ToString();



                    // Cell 22 is the allocation quantity and cell 23 the needed quantity (ONum);
                    // these are the same columns the transfer handler reads for its two quantity
                    // modes.
                    t.OLowNum = decimal.Parse(dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[22].Value.ToString());

                    t.ONum = decimal.Parse(dgv_order_supply.Rows[dgv_order_good.CurrentRow.Index].Cells[23].Value.ToString());





                    var frm = new  frmOrderDetailViewEditBom();
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(p);
                    frm.SetInfo(t);
                    frm.ShowInTaskbar = false;

                    // Only an OK result reloads the grids; the loading screen shown here is closed
                    // again in finally.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        InitOrderGood(TR.OCode);
                    }
                }
           }
            catch (Exception error)
            {

                // On failure CloseForm runs both here and in finally.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                };
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

 

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Wired to dgv_order_supply's double-click and empty, so double-clicking that grid does
        /// nothing; dgv_order_good uses dgvData_MouseDoubleClick_1 instead.
        /// </summary>
        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        //刷新
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the grids. InitOrderGood only rebuilds records if they are missing, so after
            // a clear this also regenerates the BOM.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                InitOrderGood(TR.OCode);
            }
            catch (Exception er)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = er.Message
                };
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Empty handler for dgv_order_supply's binding event.
        /// </summary>
        private void dgv_order_supply_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Empty closing handler; closing is never cancelled.
        /// </summary>
        private void frmOrderDetailView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Because a handler is attached, the grid does not show its default data-error dialog; the
        /// error is ignored.
        /// </summary>
        private void dgv_order_supply_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

 

        private void frmOrderDetailView_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form gains focus, so isLoad limits the load to the
            // first activation.
            try
            {
                if (isLoad)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    InitOrderGood(TR.OCode);
                    isLoad = false;
                }

            }
            catch (Exception er)
            {

                // Cleared on failure too, so a load error is not repeated each time the form is
                // reactivated.
                isLoad = false;
                // When the loading screen reports OK on closing, this form is brought back to the
                // front so that it regains focus from it.
                if(TLoadingHelper.CloseForm()==DialogResult.OK)
                {

                    this.BringToFront();
                    this.Activate();
                }
   

                TMsgBox.showError(er.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = er.Message
                };

                tl.ErrorLog();
            }
            finally
            {
                // The finally block also runs after the catch, so CloseForm is called a second
                // time on the error path.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }


        //从总的里面删除
        private void btn_Delete_Click(object sender, EventArgs e)
        {

            // Shown on the toolbar as "重新生成" (regenerate). After confirmation it deletes all BOM
            // records for the order and project, then reloads; because the records are gone,
            // InitOrderGood builds them again from the order.
            try
            {
                // Only orders whose status is TConst.HasShenHe can be regenerated.
                if (TR.OStatus != TConst.HasShenHe)
                {
                    TMsgBox.showMsg("订单未审核,不能添加采购清单");
                    return;
                }



                DialogResult dResult = TMsgBox.showAskTip("您确定清空所有订单信息？");
                if (dResult == DialogResult.Yes)
                {

                    TLoadingHelper.ShowLoadingScreen();



                    var tp = new TOrderGoodDetailBom();

                    tp.OCode = TR.OCode;
                    tp.ProjectCode = p.ProjectCode;
                    // The delete is keyed by order code and project code and runs outside any
                    // transaction, before the rebuild starts.
                    tp.Delete();


                    // Regeneration happens here through InitOrderGood's existence check.
                    InitOrderGood(TR.OCode);







                }


            }
            catch (Exception er)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = er.Message
                };

                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Shown on the toolbar as "清空清单" (clear list). It runs only when dgv_order_good has rows
        /// and the order status is TConst.HasShenHe, deletes the stored BOM records, and binds an
        /// empty table to both grids. Refresh or the next InitOrderGood call will rebuild the
        /// records.
        /// </summary>
        private void btn_transfer_Click(object sender, EventArgs e)
        {

            try
            {
               if (dgv_order_good.Rows.Count > 0)
                {
                    if (TR.OStatus != TConst.HasShenHe)
                    {
                        TMsgBox.showMsg("订单未审核,不能添加采购清单");
                        return;
                    }


                    DialogResult dResult = TMsgBox.showAskTip("您确定清空所有订单信息？");
                    if (dResult == DialogResult.Yes)
                    {

                        TLoadingHelper.ShowLoadingScreen();



                        var tp = new TOrderGoodDetailBom();

                        tp.OCode = TR.OCode;
                        tp.ProjectCode = p.ProjectCode;

                        tp.Delete();


                        // The empty table has 22 string columns, so both grids show headers with
                        // no rows; no stored data is read here.
                        var dt = new DataTable();

                        dt.Columns.Add("大类编号", Type.GetType("System.String"));
                        dt.Columns.Add("器件编号", Type.GetType("System.String"));
                        dt.Columns.Add("器件名称", Type.GetType("System.String"));



                        dt.Columns.Add("器件类型", Type.GetType("System.String"));

                        dt.Columns.Add("器件规格", Type.GetType("System.String"));

                        dt.Columns.Add("器件型号", Type.GetType("System.String"));

                        dt.Columns.Add("器件出厂编号", Type.GetType("System.String"));

                        dt.Columns.Add("器件单位", Type.GetType("System.String"));

                        dt.Columns.Add("器件单价", Type.GetType("System.String"));

                        dt.Columns.Add("订单数量", Type.GetType("System.String"));


                        dt.Columns.Add("用量", Type.GetType("System.String"));

                        dt.Columns.Add("库存", Type.GetType("System.String"));



                        dt.Columns.Add("现有存量", Type.GetType("System.String"));
                        dt.Columns.Add("重量", Type.GetType("System.String"));


                        dt.Columns.Add("重量单位", Type.GetType("System.String"));

                        dt.Columns.Add("体积", Type.GetType("System.String"));

                        dt.Columns.Add("体积单位", Type.GetType("System.String"));

                        dt.Columns.Add("供应商", Type.GetType("System.String"));
                        dt.Columns.Add("供应商编号", Type.GetType("System.String"));
                        dt.Columns.Add("是否采购", Type.GetType("System.String"));
                        dt.Columns.Add("所需数量", Type.GetType("System.String"));
                        dt.Columns.Add("配货数量", Type.GetType("System.String"));
                      



                        dgv_order_supply.DataSource = dt;
                        dgv_order_good.DataSource = dt;



                        // After the clear the label shows a count of 0.
                        lbl_all_num.Text = "当前合计种类(" + dgv_order_supply.Rows.Count.ToString() + ")";


                    }



                   


                }
               


            }
            catch (Exception er)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = er.Message
                };
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
          
        }

  

        /// <summary>
        /// Turns the BOM into registered purchase lists. Purchased rows are grouped by supplier
        /// number, giving one TPlan header per group with TPlanGood lines. Each non-purchased row
        /// gets its own TPlan, and the order's special goods go into one extra TPlan. cmb_Spec
        /// decides whether order or needed quantities are used, and all writes share one
        /// transaction.
        /// </summary>
        private void btn_transfer_to_plan_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when dgv_order_good has rows.
                if (dgv_order_good.Rows.Count > 0)
                {
                  

                    if (TR.OStatus != TConst.HasShenHe)
                    {
                        TMsgBox.showMsg("订单未审核,不能添加生物料");
                        return;
                    }

                    // Any answer other than Yes returns before anything is written.
                    if (TMsgBox.showAskTip("您确定添加所有订单物料信息？") != DialogResult.Yes)
                        return;

                    var oCode = TR.OCode;

                    //判断供应商信息是不是齐全

                    var rc = dgv_order_supply.Rows.Count;

                    // Rejects the transfer when any row has both the supplier name (cell 17) and
                    // the supplier number (cell 18) empty; a row with either one filled passes.
                    for (var i = 0; i < rc; i++)
                    {
                        if (dgv_order_supply.Rows[i].Cells[17].Value.ToString() == "" && dgv_order_supply.Rows[i].Cells[18].Value.ToString() == "")
                        {
                            TMsgBox.showMsg("所有的供应商或者供应商编号不能为空");
                            return;
                        }
                    }

                    // The date dialog reports the chosen delivery date through TransfEvent into
                    // incomeString, which sets transfString before ShowDialog returns.
                    var td = new frmOrderDetailViewCreateDate();
                    td.SetUserInfo(user);
                    td.SetProjectInfo(p);

                    td.setInfo(TR.OCode, TR.OEndDate);
                    td.ShowInTaskbar = false;
                    td.TransfEvent += new frmOrderDetailViewCreateDate.TransfDelegate(incomeString);
                    if (td.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // An empty transfString is treated as an invalid delivery date and stops the
                    // transfer before any write.
                    if (transfString == "")
                    {
                        TMsgBox.showMsg("交货日期无效，请重新选择");
                        return;
                    }


                    TLoadingHelper.ShowLoadingScreen();




                    // Index 0: transfer by order quantity, using rows of both purchase states.
                    if (cmb_Spec.SelectedIndex == 0)
                    {

                        // Splits the bound table by OIsCaigou: dt36 gets TConst.NotCaigou rows and
                        // dt37 gets TConst.IsCaigou rows. Rows with any other flag value go into
                        // neither and are not transferred.
                        DataTable dtpirce = dgv_order_supply.DataSource as DataTable;

                        DataRow[] row1 = dtpirce.Select("OIsCaigou = '" + TConst.NotCaigou + "'");
                        DataTable dt36 = dtpirce.Clone();
                        for (int i = 0; i < row1.Length; i++)
                        {
                            dt36.ImportRow(row1[i]);
                        }

                        var row2 = dtpirce.Select("OIsCaigou = '" + TConst.IsCaigou + "'");
                        var dt37 = dtpirce.Clone();
                        for (int i = 0; i < row2.Length; i++)
                        {
                            dt37.ImportRow(row2[i]);
                        }
                        // dt37 is sorted by supplier number and bound to the grid, and the loop
                        // below reads the grid; grouping only works because equal supplier numbers
                        // end up next to each other.
                        TCUtil.SortDataTableDataASC(dt37, 18);
                        dgv_order_supply.DataSource = dt37;


                        // From here on rc counts only purchased rows.
                        rc = dgv_order_supply.Rows.Count;

                        // Proceeds if either list has rows; otherwise the else branch reloads the
                        // grids and reports the error.
                        if (rc > 0 || dt36.Rows.Count > 0)
                        {

                            var jd = transfString;
                            // df and da hold the current group's supplier number and purchase
                            // flag, starting from the first row; they stay empty when there are no
                            // purchased rows.
                            var df = rc > 0 ? dgv_order_supply.Rows[0].Cells[18].Value.ToString() : "";
                            var da = rc > 0 ? dgv_order_supply.Rows[0].Cells[19].Value.ToString() : "";


                            // One transaction covers every plan, line, stock reservation and the
                            // order status change; it is committed near the end and rolled back in
                            // the catch.
                            TDBTransation.BeginTransation();

                            var t = new TPlanManage();
                            // Code for the first group: CreateCode() followed by
                            // IntToThreeByteLenthString(0); later groups use the row index instead
                            // of 0.
                            var t_code = t.CreateCode() + TString.IntToThreeByteLenthString(0);

                            Decimal total;
                            total = 0;
                            // Rows with the current supplier number are added to the current code
                            // and added to total. On the first row with another supplier, the
                            // previous group's header is written, then df, da and t_code switch to
                            // that row, which becomes the first line of the new group. Example:
                            // suppliers A, A, B give rows 0 and 1 under suffix 0, and row 2 under
                            // suffix 2.
                            for (int i = 0; i < rc; i++)
                            {
                                if (dgv_order_supply.Rows[i].Cells[18].Value.ToString() == df)
                                {
                                    var tog = new TPlanGood();



                                    tog.OGoodDate = TDate.getNowDate();
                                    tog.OCode = t_code;

                                    tog.OOrderNo = TR.OCode;
                                    tog.OGoodCode = dgv_order_supply.Rows[i].Cells[1].Value.ToString();
                                    // Inside this branch SelectedIndex is 0, so the quantity is
                                    // read from cell 9, the order quantity.
                                    if (cmb_Spec.SelectedIndex == 0)
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[9].Value.ToString());
                                    }
                                    else
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[23].Value.ToString());
                                    }

                                    tog.OGoodWeight = decimal.Parse(dgv_order_supply.Rows[i].Cells[13].Value.ToString());
                                    tog.OGoodSize = decimal.Parse(dgv_order_supply.Rows[i].Cells[15].Value.ToString());
                                    var OGoodNum = tog.OGoodNum;
                                    var OGoodprice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());
                                    // Line amount = quantity × unit price; for example 10 × 2.5
                                    // gives 25, which is added to the group total.
                                    OGoodprice = OGoodNum * OGoodprice;
                                    total = total + OGoodprice;

                                    // Only rows whose cell 19 text is "采购" keep their price and
                                    // amount on the line; for any other text both are stored as 0,
                                    // though the amount is still added to total.
                                    if (dgv_order_supply.Rows[i].Cells[19].Value.ToString() == "采购")
                                    {
                                        tog.OGoodZongJia = OGoodprice;
                                        tog.OGoodPrice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());

                                    }
                                    else
                                    {
                                        tog.OGoodZongJia = 0;
                                        tog.OGoodPrice = 0;
                                    }

                                    tog.OSupplyNo = dgv_order_supply.Rows[i].Cells[18].Value.ToString();
                                    tog.OIsCaigou = dgv_order_supply.Rows[i].Cells[19].Value.ToString();

                                    tog.ProjectCode = p.ProjectCode;
                                    tog.OUpdateDate = TDate.getNowDateTime();
                                    tog.OUpdateUser = user.username;
                                    tog.OGoodIsOk = TConst.GoodIsNotOk;
                                    tog.Add();

                                    //对于登记的单，添加了物料，因为这些物料可能不会被执行审核操作，所以在这里预备物料的记录
                                    if (TR.OStatus == TConst.HasShenHe)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNum(tog.OGoodCode, p.ProjectCode, OGoodNum);
                                    }



                                }
                                else
                                {
                                    var t1 = new TPlan();


                                    t1.OCode = t_code;
                                    t1.ODanhao = TR.ODanhao;
                                    t1.ODate = TDate.getNowDate();
                                    t1.OEndDate = jd;




                                    // The memo quotes the order's ODanhao after passing it through
                                    // ReplaceSQLSpecialChar; when ODanhao is blank, the memo stays
                                    // empty.
                                    if (TR.ODanhao.Trim() != "")
                                    {
                                        t1.OMemo = "清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                    }
                                    else
                                    {
                                        t1.OMemo = "";
                                    }


                                    // The header carries the group total only when the group's
                                    // flag equals TConst.IsCaigou; otherwise its total is 0.
                                    if (da == TConst.IsCaigou)
                                    {
                                        t1.OZongJia = total;
                                    }

                                    else
                                    {
                                        t1.OZongJia = 0;
                                    }
                                    t1.OStatus = TConst.HasReg;
                                    t1.ProjectCode = p.ProjectCode;

                                    t1.OSupplyNo = df;

                                    t1.PIsCaigou = da;

                                    t1.OUpdateDate = TDate.getNowDateTime();
                                    t1.OUpdateUser = user.username;

                                    t1.OOrderNo = TR.OCode;
                                    t1.OBaseNo = "";
                                    t1.OJingbanren = user.userRealName;//借办人
                                    // The group switch happens only when the header insert reports
                                    // more than zero rows. Otherwise total, df, da and t_code stay
                                    // unchanged, and this row joins the previous group's code.
                                    if (t1.Add() > 0)
                                    {
                                        TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);


                                        total = 0;


                                        df = dgv_order_supply.Rows[i].Cells[18].Value.ToString();
                                        da = dgv_order_supply.Rows[i].Cells[19].Value.ToString();

                                        // The new code's suffix is the index of the row that
                                        // starts the group.
                                        t_code = t.CreateCode() + TString.IntToThreeByteLenthString(i);

                                    }


                                    // The row that triggered the switch is written as the first
                                    // line of the new group.
                                    var tog = new TPlanGood();



                                    tog.OGoodDate = TDate.getNowDate();
                                    tog.OCode = t_code;

                                    tog.OOrderNo = TR.OCode;
                                    tog.OGoodCode = dgv_order_supply.Rows[i].Cells[1].Value.ToString();
                                    if (cmb_Spec.SelectedIndex == 0)
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[9].Value.ToString());
                                    }
                                    else
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[23].Value.ToString());
                                    }

                                    tog.OGoodWeight = decimal.Parse(dgv_order_supply.Rows[i].Cells[13].Value.ToString());
                                    tog.OGoodSize = decimal.Parse(dgv_order_supply.Rows[i].Cells[15].Value.ToString());
                                    var OGoodNum = tog.OGoodNum;
                                    var OGoodprice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());
                                    OGoodprice = OGoodNum * OGoodprice;
                                    total = total + OGoodprice;

                                    if (dgv_order_supply.Rows[i].Cells[19].Value.ToString() == "采购")
                                    {
                                        tog.OGoodZongJia = OGoodprice;
                                        tog.OGoodPrice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());

                                    }
                                    else
                                    {
                                        tog.OGoodZongJia = 0;
                                        tog.OGoodPrice = 0;
                                    }

                                    tog.OSupplyNo = dgv_order_supply.Rows[i].Cells[18].Value.ToString();
                                    tog.OIsCaigou = dgv_order_supply.Rows[i].Cells[19].Value.ToString();
                                    tog.ProjectCode = p.ProjectCode;
                                    tog.OUpdateDate = TDate.getNowDateTime();
                                    tog.OUpdateUser = user.username;
                                    tog.OGoodIsOk = TConst.GoodIsNotOk;
                                    tog.Add();

                                    //对于登记的单，添加了物料，因为这些物料可能不会被执行审核操作，所以在这里预备物料的记录
                                    if (TR.OStatus == TConst.HasShenHe)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNum(tog.OGoodCode, p.ProjectCode, OGoodNum);
                                    }
                                }
                            }

                            // The last group's header is written after the loop, since no later
                            // supplier change triggers it; it is skipped when there were no
                            // purchased rows.
                            if (rc > 0)
                            {
                                var t1 = new TPlan();


                                t1.OCode = t_code;
                                t1.ODanhao = TR.ODanhao;
                                t1.ODate = TDate.getNowDate();
                                t1.OEndDate = jd;





                                if (TR.ODanhao.Trim() != "")
                                {
                                    t1.OMemo = "清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                }
                                else
                                {
                                    t1.OMemo = "";
                                }


                                if (da == TConst.IsCaigou)
                                {
                                    t1.OZongJia = total;
                                }

                                else
                                {
                                    t1.OZongJia = 0;
                                }
                                t1.OStatus = TConst.HasReg;
                                t1.ProjectCode = p.ProjectCode;

                                t1.OSupplyNo = df;

                                t1.PIsCaigou = da;

                                t1.OBaseNo = "";

                                t1.OUpdateDate = TDate.getNowDateTime();
                                t1.OUpdateUser = user.username;
                                t1.OOrderNo = TR.OCode;


                                t1.OJingbanren = user.userRealName;//借办人
                                t1.Add();

                                TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);
                            }




                            //下面的单独插入




                            {
                                // Each non-purchased row becomes its own plan, with a fresh code
                                // suffixed by its index in dt36, a single line, OBaseNo "备用", and
                                // a header total equal to that line's amount when cell 19 reads
                                // "采购".
                                int rows36 = dt36.Rows.Count;
                                for (int i = 0; i < rows36; i++)
                                {
                                    TPlanManage t1 = new TPlanManage();
                                    var t_code1 = t1.CreateCode() + TString.IntToThreeByteLenthString(i);

                                    TPlanGood or = new TPlanGood();



                                    or.OGoodDate = TDate.getNowDate();
                                    or.OCode = t_code1;

                                    or.OOrderNo = TR.OCode;
                                    or.OGoodCode = dt36.Rows[i][1].ToString();
                                    if (cmb_Spec.SelectedIndex == 0)
                                    {
                                        or.OGoodNum = decimal.Parse(dt36.Rows[i][9].ToString());
                                    }
                                    else
                                    {
                                        or.OGoodNum = decimal.Parse(dt36.Rows[i][23].ToString());
                                    }

                                    or.OGoodWeight = decimal.Parse(dt36.Rows[i][13].ToString());
                                    or.OGoodSize = decimal.Parse(dt36.Rows[i][15].ToString());
                                    var OGoodNum = or.OGoodNum;
                                    var OGoodprice = decimal.Parse(dt36.Rows[i][8].ToString());
                                    OGoodprice = OGoodNum * OGoodprice;

                                    if (dt36.Rows[i][19].ToString() == "采购")
                                    {
                                        or.OGoodZongJia = OGoodprice;
                                        or.OGoodPrice = decimal.Parse(dt36.Rows[i][8].ToString());

                                    }
                                    else
                                    {
                                        or.OGoodZongJia = 0;
                                        or.OGoodPrice = 0;
                                    }

                                    or.OSupplyNo = dt36.Rows[i][18].ToString();
                                    or.OIsCaigou = dt36.Rows[i][19].ToString();
                                    or.ProjectCode = p.ProjectCode;
                                    or.OUpdateDate = TDate.getNowDateTime();
                                    or.OUpdateUser = user.username;
                                    or.OGoodIsOk = TConst.GoodIsNotOk;
                                    or.Add();

                                    //对于登记的单，添加了物料，因为这些物料可能不会被执行审核操作，所以在这里预备物料的记录
                                    if (TR.OStatus == TConst.HasShenHe)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNum(or.OGoodCode, p.ProjectCode, OGoodNum);
                                    }

                                    TPlan t2 = new TPlan();


                                    t2.OCode = t_code1;
                                    t2.ODanhao = TR.ODanhao;
                                    t2.ODate = TDate.getNowDate();
                                    t2.OEndDate = jd;





                                    if (TR.ODanhao.Trim() != "")
                                    {
                                        t2.OMemo = "清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                    }
                                    else
                                    {
                                        t2.OMemo = "";
                                    }


                                    if (dt36.Rows[i][19].ToString() == "采购")
                                    {
                                        // With only one line, the header total is simply that
                                        // line's amount.
                                        t2.OZongJia = OGoodprice;
                                    }

                                    else
                                    {
                                        t2.OZongJia = 0;
                                    }
                                    t2.OStatus = TConst.HasReg;
                                    t2.ProjectCode = p.ProjectCode;
                                    t2.OSupplyNo = dt36.Rows[i][18].ToString();
                                    t2.PIsCaigou = dt36.Rows[i][19].ToString();
                                    t2.OBaseNo = "备用";
                                    t2.OUpdateDate = TDate.getNowDateTime();
                                    t2.OUpdateUser = user.username;
                                    t2.OOrderNo = TR.OCode;


                                    t2.OJingbanren = user.userRealName;//借办人
                                    t2.Add();

                                    TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t2.OCode, TConst.LogActionNameInsert, p.isStartLog);
                                }
                            }





                            // Special goods for the order, loaded by
                            // GetOrderGoodsByCodeExceptSignalGoodForDGV, go into one extra plan
                            // suffixed by 888, with zero prices, TR.OProductNo as its supplier
                            // number and the not-purchased flag.
                            var tom = new TOrderGoodManage();
                            var d_order_com = tom.GetOrderGoodsByCodeExceptSignalGoodForDGV(TR.OCode);

                            if (d_order_com.Rows.Count > 0)
                            {

                                var t1 = new TPlan();
                                var t_code_com = t.CreateCode() + TString.IntToThreeByteLenthString(888);


                                t1.OCode = t_code_com;
                                t1.ODanhao = TR.ODanhao;
                                t1.ODate = TDate.getNowDate();
                                t1.OEndDate = jd;



                                if (TR.ODanhao.Trim() != "")
                                {
                                    // In this branch the special plan's memo also appends the
                                    // order's OMemo; the index-1 branch leaves it out.
                                    t1.OMemo = "(特殊物料单)清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao) + "," + TR.OMemo;

                                }
                                else
                                {
                                    t1.OMemo = "(特殊物料单)" + TR.OMemo;
                                }


                                t1.OZongJia = 0;


                                t1.OStatus = TConst.HasReg;
                                t1.ProjectCode = p.ProjectCode;
                                t1.OSupplyNo = TR.OProductNo;
                                t1.PIsCaigou = TConst.NotCaigou;
                                t1.OUpdateDate = TDate.getNowDateTime();
                                t1.OUpdateUser = user.username;
                                t1.OOrderNo = TR.OCode;
                                t1.OBaseNo = "备用";

                                t1.OJingbanren = user.userRealName;//借办人

                                // Lines are added only if the special header insert succeeds. They
                                // read columns 0 (code), 7 (quantity), 12 (weight), 14 (size) and
                                // 10 (memo).
                                if (t1.Add() > 0)
                                {
                                    TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);

                                    for (int i = 0; i < d_order_com.Rows.Count; i++)
                                    {
                                        var to = new TPlanGood();



                                        to.OGoodDate = TDate.getNowDate();
                                        to.OCode = t_code_com;

                                        to.OGoodCode = d_order_com.Rows[i][0].ToString();
                                        to.OOrderNo = TR.OCode;
                                        to.OGoodNum = decimal.Parse(d_order_com.Rows[i][7].ToString());

                                        to.OGoodWeight = decimal.Parse(d_order_com.Rows[i][12].ToString());
                                        to.OGoodSize = decimal.Parse(d_order_com.Rows[i][14].ToString());



                                        to.OGoodZongJia = 0;
                                        to.OGoodPrice = 0;



                                        to.OSupplyNo = TR.OProductNo;
                                        to.OIsCaigou = TConst.NotCaigou;
                                        to.ProjectCode = p.ProjectCode;
                                        to.OGoodMemo = d_order_com.Rows[i][10].ToString();
                                        to.OUpdateDate = TDate.getNowDateTime();
                                        to.OUpdateUser = user.username;
                                        to.OGoodIsOk = TConst.GoodIsNotOk;
                                        to.Add();
                                    }
                                }
                            }






                            // The order moves from TConst.HasShenHe to TConst.HasCreate inside the
                            // same transaction, so a failure before commit also undoes this status
                            // change.
                            if (TR.OStatus == TConst.HasShenHe)
                            {
                                var smcb = new TOrder();
                                smcb.OCode = TR.OCode;
                                smcb.OStatus = TConst.HasCreate;
                                smcb.OUpdateUser = user.username;
                                smcb.OUpdateDate = TDate.getNowDateTime();
                                smcb.UpdateStatus();
                            }


                            // After the commit the form closes with DialogResult.OK, so the caller
                            // can tell that the transfer finished.
                            TDBTransation.CommitTransation();
                            TLoadingHelper.CloseForm();


                            TMsgBox.showMsg("数据已全部转换到登记清单中");


                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            // Nothing to transfer: the grids are reloaded, which also undoes the
                            // dt37 binding above, and no transaction was opened in this branch.
                            InitOrderGood(TR.OCode);
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("添加订单物料错误，物料出现长期未采购情况(分不同供应商采购),或者订单日期过长");
                            return;
                        }


                    }
                    else
                    {
                        //当前转换模式是将所有物料都归并到登记清单中
                        var dt = System.Data.DataTableExtensions.CopyToDataTable<DataRow>((this.dgv_order_supply.DataSource as DataTable).Select("OIsCaigou  ='" + TConst.IsCaigou + "'"));





                        // Any other index: transfer by needed quantity. dt was already limited to
                        // TConst.IsCaigou rows, so dt36 is filled from that filtered table.
                        // CopyToDataTable throws InvalidOperationException when no row matches,
                        // and the catch then reports the error.
                        var row1 = dt.Select("OIsCaigou = '" + TConst.NotCaigou + "'");
                        var dt36 = dt.Clone();
                        for (int i = 0; i < row1.Length; i++)
                        {
                            dt36.ImportRow(row1[i]);
                        }

                        var row2 = dt.Select("OIsCaigou = '" + TConst.IsCaigou + "'");
                        var dt37 = dt.Clone();
                        for (int i = 0; i < row2.Length; i++)
                        {
                            dt37.ImportRow(row2[i]);
                        }
                        // Same sort-and-bind as the order-quantity branch, so the grouping loop
                        // below sees rows ordered by supplier number.
                        TCUtil.SortDataTableDataASC(dt37, 18);
                        this.dgv_order_supply.DataSource = dt37;



                        var tom = new TPlanManage();

                        var jd = transfString;



                        rc = this.dgv_order_supply.Rows.Count;

                        // Same group-by-supplier flow as the order-quantity branch, using the
                        // TPlanManage created above for every code.
                        if (rc > 0 || dt36.Rows.Count > 0)
                        {
                            var df = rc > 0 ? dgv_order_supply.Rows[0].Cells[18].Value.ToString() : "";
                            var da = rc > 0 ? dgv_order_supply.Rows[0].Cells[19].Value.ToString() : "";

                            TDBTransation.BeginTransation();

                            var t_code = tom.CreateCode() + TString.IntToThreeByteLenthString(0);

                            Decimal total;
                            total = 0;
                            // Same grouping loop as above; each change of supplier number writes
                            // the previous group's header and starts a new code.
                            for (int i = 0; i < rc; i++)
                            {
                                if (dgv_order_supply.Rows[i].Cells[18].Value.ToString() == df)
                                {
                                    var tog = new TPlanGood();



                                    tog.OGoodDate = TDate.getNowDate();
                                    tog.OCode = t_code;

                                    tog.OOrderNo = TR.OCode;
                                    tog.OGoodCode = dgv_order_supply.Rows[i].Cells[1].Value.ToString();
                                    if (cmb_Spec.SelectedIndex == 0)
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[9].Value.ToString());
                                    }
                                    else
                                    {
                                        // Here SelectedIndex is not 0, so the quantity comes from
                                        // cell 23, the needed quantity (ONum) computed in
                                        // InitOrderGood.
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[23].Value.ToString());
                                    }

                                    tog.OGoodWeight = decimal.Parse(dgv_order_supply.Rows[i].Cells[13].Value.ToString());
                                    tog.OGoodSize = decimal.Parse(dgv_order_supply.Rows[i].Cells[15].Value.ToString());
                                    var OGoodNum = tog.OGoodNum;
                                    var OGoodprice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());
                                    OGoodprice = OGoodNum * OGoodprice;
                                    total = total + OGoodprice;

                                    if (dgv_order_supply.Rows[i].Cells[19].Value.ToString() == "采购")
                                    {
                                        tog.OGoodZongJia = OGoodprice;
                                        tog.OGoodPrice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());

                                    }
                                    else
                                    {
                                        tog.OGoodZongJia = 0;
                                        tog.OGoodPrice = 0;
                                    }

                                    tog.OSupplyNo = dgv_order_supply.Rows[i].Cells[18].Value.ToString();
                                    tog.OIsCaigou = dgv_order_supply.Rows[i].Cells[19].Value.ToString();

                                    tog.ProjectCode = p.ProjectCode;
                                    tog.OUpdateDate = TDate.getNowDateTime();
                                    tog.OUpdateUser = user.username;
                                    tog.OGoodIsOk = TConst.GoodIsNotOk;
                                    tog.Add();

                                    //对于登记的单，添加了物料，因为这些物料可能不会被执行审核操作，所以在这里预备物料的记录
                                    if (TR.OStatus == TConst.HasShenHe)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNum(tog.OGoodCode, p.ProjectCode, OGoodNum);
                                    }
                                }
                                else
                                {


                                    var t1 = new TPlan();


                                    t1.OCode = t_code;
                                    t1.ODanhao = TR.ODanhao;
                                    t1.ODate = TDate.getNowDate();
                                    t1.OEndDate = jd;



                                    if (TR.ODanhao.Trim() != "")
                                    {
                                        t1.OMemo = "清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                    }
                                    else
                                    {
                                        t1.OMemo = "";
                                    }


                                    if (da == TConst.IsCaigou)
                                    {
                                        t1.OZongJia = total;
                                    }

                                    else
                                    {
                                        t1.OZongJia = 0;
                                    }
                                    t1.OStatus = TConst.HasReg;
                                    t1.ProjectCode = p.ProjectCode;

                                    t1.OSupplyNo = df;

                                    t1.PIsCaigou = da;

                                    t1.OUpdateDate = TDate.getNowDateTime();
                                    t1.OUpdateUser = user.username;

                                    t1.OOrderNo = TR.OCode;
                                    t1.OBaseNo = "";


                                    t1.OJingbanren = user.userRealName;//借办人
                                    // As in the other branch, a header insert that reports zero
                                    // rows leaves the group variables unchanged.
                                    if (t1.Add() > 0)
                                    {
                                        TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);



                                        total = 0;


                                        df = dgv_order_supply.Rows[i].Cells[18].Value.ToString();
                                        da = dgv_order_supply.Rows[i].Cells[19].Value.ToString();

                                        t_code = tom.CreateCode() + TString.IntToThreeByteLenthString(i);

                                    }


                                    var tog = new TPlanGood();



                                    tog.OGoodDate = TDate.getNowDate();
                                    tog.OCode = t_code;

                                    tog.OOrderNo = TR.OCode;
                                    tog.OGoodCode = dgv_order_supply.Rows[i].Cells[1].Value.ToString();
                                    if (cmb_Spec.SelectedIndex == 0)
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[9].Value.ToString());
                                    }
                                    else
                                    {
                                        tog.OGoodNum = decimal.Parse(dgv_order_supply.Rows[i].Cells[23].Value.ToString());
                                    }

                                    tog.OGoodWeight = decimal.Parse(dgv_order_supply.Rows[i].Cells[13].Value.ToString());
                                    tog.OGoodSize = decimal.Parse(dgv_order_supply.Rows[i].Cells[15].Value.ToString());
                                    var OGoodNum = tog.OGoodNum;
                                    var OGoodprice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());
                                    OGoodprice = OGoodNum * OGoodprice;
                                    total = total + OGoodprice;

                                    if (dgv_order_supply.Rows[i].Cells[19].Value.ToString() == "采购")
                                    {
                                        tog.OGoodZongJia = OGoodprice;
                                        tog.OGoodPrice = decimal.Parse(dgv_order_supply.Rows[i].Cells[8].Value.ToString());

                                    }
                                    else
                                    {
                                        tog.OGoodZongJia = 0;
                                        tog.OGoodPrice = 0;
                                    }

                                    tog.OSupplyNo = dgv_order_supply.Rows[i].Cells[18].Value.ToString();
                                    tog.OIsCaigou = dgv_order_supply.Rows[i].Cells[19].Value.ToString();

                                    tog.ProjectCode = p.ProjectCode;
                                    tog.OUpdateDate = TDate.getNowDateTime();
                                    tog.OUpdateUser = user.username;
                                    tog.OGoodIsOk = TConst.GoodIsNotOk;
                                    tog.Add();

                                    //对于登记的单，添加了物料，因为这些物料可能不会被执行审核操作，所以在这里预备物料的记录
                                    if (TR.OStatus == TConst.HasShenHe)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNum(tog.OGoodCode, p.ProjectCode, OGoodNum);
                                    }
                                }
                            }
                            // Writes the last group's header, as in the order-quantity branch.
                            if (rc > 0)
                            {
                                var t1 = new TPlan();


                                t1.OCode = t_code;
                                t1.ODanhao = TR.ODanhao;
                                t1.ODate = TDate.getNowDate();
                                t1.OEndDate = jd;





                                if (TR.ODanhao.Trim() != "")
                                {
                                    t1.OMemo = "清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                }
                                else
                                {
                                    t1.OMemo = "";
                                }


                                if (da == TConst.IsCaigou)
                                {
                                    t1.OZongJia = total;
                                }

                                else
                                {
                                    t1.OZongJia = 0;
                                }
                                t1.OStatus = TConst.HasReg;
                                t1.ProjectCode = p.ProjectCode;

                                t1.OSupplyNo = df;

                                t1.PIsCaigou = da;

                                t1.OBaseNo = "";

                                t1.OUpdateDate = TDate.getNowDateTime();
                                t1.OUpdateUser = user.username;
                                t1.OOrderNo = TR.OCode;


                                t1.OJingbanren = user.userRealName;//借办人
                                t1.Add();

                                TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);
                            }



                            //下面的单独插入




                            {
                                // Single-row plans for the rows in dt36, built the same way as in
                                // the order-quantity branch.
                                int rows36 = dt36.Rows.Count;
                                for (int i = 0; i < rows36; i++)
                                {
                                    TPlanManage t1 = new TPlanManage();
                                    var t_code1 = t1.CreateCode() + TString.IntToThreeByteLenthString(i);

                                    TPlanGood or = new TPlanGood();



                                    or.OGoodDate = TDate.getNowDate();
                                    or.OCode = t_code1;

                                    or.OOrderNo = TR.OCode;
                                    or.OGoodCode = dt36.Rows[i][1].ToString();
                                    if (cmb_Spec.SelectedIndex == 0)
                                    {
                                        or.OGoodNum = decimal.Parse(dt36.Rows[i][9].ToString());
                                    }
                                    else
                                    {
                                        or.OGoodNum = decimal.Parse(dt36.Rows[i][23].ToString());
                                    }
                                    or.OGoodWeight = decimal.Parse(dt36.Rows[i][13].ToString());
                                    or.OGoodSize = decimal.Parse(dt36.Rows[i][15].ToString());
                                    var OGoodNum = or.OGoodNum;
                                    var OGoodprice = decimal.Parse(dt36.Rows[i][8].ToString());
                                    OGoodprice = OGoodNum * OGoodprice;

                                    if (dt36.Rows[i][19].ToString() == "采购")
                                    {
                                        or.OGoodZongJia = OGoodprice;
                                        or.OGoodPrice = decimal.Parse(dt36.Rows[i][8].ToString());

                                    }
                                    else
                                    {
                                        or.OGoodZongJia = 0;
                                        or.OGoodPrice = 0;
                                    }

                                    or.OSupplyNo = dt36.Rows[i][18].ToString();
                                    or.OIsCaigou = dt36.Rows[i][19].ToString();
                                    or.ProjectCode = p.ProjectCode;
                                    or.OUpdateDate = TDate.getNowDateTime();
                                    or.OUpdateUser = user.username;
                                    or.OGoodIsOk = TConst.GoodIsNotOk;
                                    or.Add();

                                    //对于登记的单，添加了物料，因为这些物料可能不会被执行审核操作，所以在这里预备物料的记录
                                    if (TR.OStatus == TConst.HasShenHe)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNum(or.OGoodCode, p.ProjectCode, OGoodNum);
                                    }

                                    TPlan t2 = new TPlan();


                                    t2.OCode = t_code1;
                                    t2.ODanhao = TR.ODanhao;
                                    t2.ODate = TDate.getNowDate();
                                    t2.OEndDate = jd;





                                    if (TR.ODanhao.Trim() != "")
                                    {
                                        t2.OMemo = "清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                    }
                                    else
                                    {
                                        t2.OMemo = "";
                                    }


                                    if (dt36.Rows[i][19].ToString() == "采购")
                                    {
                                        t2.OZongJia = OGoodprice;
                                    }

                                    else
                                    {
                                        t2.OZongJia = 0;
                                    }
                                    t2.OStatus = TConst.HasReg;
                                    t2.ProjectCode = p.ProjectCode;
                                    t2.OSupplyNo = dt36.Rows[i][18].ToString();
                                    t2.PIsCaigou = dt36.Rows[i][19].ToString();
                                    t2.OBaseNo = "备用";
                                    t2.OUpdateDate = TDate.getNowDateTime();
                                    t2.OUpdateUser = user.username;
                                    t2.OOrderNo = TR.OCode;


                                    t2.OJingbanren = user.userRealName;//借办人
                                    t2.Add();

                                    TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t2.OCode, TConst.LogActionNameInsert, p.isStartLog);
                                }
                            }






                            // Special-goods plan, the same as the other branch except that its
                            // memo leaves out the order's OMemo.
                            var tom_com = new TOrderGoodManage();
                            var d_order_com = tom_com.GetOrderGoodsByCodeExceptSignalGoodForDGV(TR.OCode);

                            if (d_order_com.Rows.Count > 0)
                            {

                                var t1 = new TPlan();
                                var t_code_com = tom.CreateCode() + TString.IntToThreeByteLenthString(888);


                                t1.OCode = t_code_com;
                                t1.ODanhao = TR.ODanhao;
                                t1.ODate = TDate.getNowDate();
                                t1.OEndDate = jd;



                                if (TR.ODanhao.Trim() != "")
                                {
                                    t1.OMemo = "(特殊物料单)清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                }
                                else
                                {
                                    t1.OMemo = "(特殊物料单)";
                                }


                                t1.OZongJia = 0;


                                t1.OStatus = TConst.HasReg;
                                t1.ProjectCode = p.ProjectCode;
                                t1.OSupplyNo = TR.OProductNo;
                                t1.PIsCaigou = TConst.NotCaigou;
                                t1.OUpdateDate = TDate.getNowDateTime();
                                t1.OUpdateUser = user.username;
                                t1.OOrderNo = TR.OCode;
                                t1.OBaseNo = "备用";

                                t1.OJingbanren = user.userRealName;//借办人

                                if (t1.Add() > 0)
                                {
                                    TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);

                                    for (int i = 0; i < d_order_com.Rows.Count; i++)
                                    {
                                        var to = new TPlanGood();



                                        to.OGoodDate = TDate.getNowDate();
                                        to.OCode = t_code_com;

                                        to.OGoodCode = d_order_com.Rows[i][0].ToString();
                                        to.OOrderNo = TR.OCode;
                                        to.OGoodNum = decimal.Parse(d_order_com.Rows[i][7].ToString());

                                        to.OGoodWeight = decimal.Parse(d_order_com.Rows[i][12].ToString());
                                        to.OGoodSize = decimal.Parse(d_order_com.Rows[i][14].ToString());



                                        to.OGoodZongJia = 0;
                                        to.OGoodPrice = 0;



                                        to.OSupplyNo = TR.OProductNo;
                                        to.OIsCaigou = TConst.NotCaigou;
                                        to.ProjectCode = p.ProjectCode;
                                        to.OUpdateDate = TDate.getNowDateTime();
                                        to.OUpdateUser = user.username;
                                        to.OGoodIsOk = TConst.GoodIsNotOk;
                                        to.Add();
                                    }
                                }
                            }



                            // Sets the order status to TConst.HasCreate inside the transaction, as
                            // in the other branch.
                            if (TR.OStatus == TConst.HasShenHe)
                            {
                                var smcb = new TOrder();
                                smcb.OCode = TR.OCode;
                                smcb.OStatus = TConst.HasCreate;
                                smcb.OUpdateUser = user.username;
                                smcb.OUpdateDate = TDate.getNowDateTime();
                                smcb.UpdateStatus();
                            }


                            TDBTransation.CommitTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("数据已全部转换到登记清单中");


                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            // With no BOM rows to transfer, a plan is still created when the order
                            // has special goods, inside its own transaction. If it has none,
                            // nothing is written and the form stays open.
                            var tom_com = new TOrderGoodManage();
                            var d_order_com = tom_com.GetOrderGoodsByCodeExceptSignalGoodForDGV(TR.OCode);

                            //单子数据不存在，但还有专用料，此时需要生成专用料
                            if (d_order_com.Rows.Count > 0)
                            {
                                TDBTransation.BeginTransation();
                                var t1 = new TPlan();

                                var t_code_com = tom.CreateCode() + TString.IntToThreeByteLenthString(888);


                                t1.OCode = t_code_com;
                                t1.ODanhao = TR.ODanhao;
                                t1.ODate = TDate.getNowDate();
                                t1.OEndDate = jd;



                                if (TR.ODanhao.Trim() != "")
                                {
                                    t1.OMemo = "(特殊物料单)清单信息=>单位:" + TUtil.ReplaceSQLSpecialChar(TR.ODanhao);

                                }
                                else
                                {
                                    t1.OMemo = "(特殊物料单)";
                                }


                                t1.OZongJia = 0;


                                t1.OStatus = TConst.HasReg;
                                t1.ProjectCode = p.ProjectCode;
                                t1.OSupplyNo = TR.OProductNo;
                                t1.PIsCaigou = TConst.NotCaigou;
                                t1.OUpdateDate = TDate.getNowDateTime();
                                t1.OUpdateUser = user.username;
                                t1.OOrderNo = TR.OCode;
                                t1.OBaseNo = "备用";

                                t1.OJingbanren = user.userRealName;//借办人

                                if (t1.Add() > 0)
                                {
                                    TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, "", t1.OCode, TConst.LogActionNameInsert, p.isStartLog);

                                    for (int i = 0; i < d_order_com.Rows.Count; i++)
                                    {
                                        var to = new TPlanGood();



                                        to.OGoodDate = TDate.getNowDate();
                                        to.OCode = t_code_com;

                                        to.OGoodCode = d_order_com.Rows[i][0].ToString();
                                        to.OOrderNo = TR.OCode;
                                        to.OGoodNum = decimal.Parse(d_order_com.Rows[i][7].ToString());

                                        to.OGoodWeight = decimal.Parse(d_order_com.Rows[i][12].ToString());
                                        to.OGoodSize = decimal.Parse(d_order_com.Rows[i][14].ToString());



                                        to.OGoodZongJia = 0;
                                        to.OGoodPrice = 0;



                                        to.OSupplyNo = TR.OProductNo;
                                        to.OIsCaigou = TConst.NotCaigou;
                                        to.ProjectCode = p.ProjectCode;
                                        to.OUpdateDate = TDate.getNowDateTime();
                                        to.OUpdateUser = user.username;
                                        to.OGoodIsOk = TConst.GoodIsNotOk;
                                        to.Add();
                                    }
                                }

                                TDBTransation.CommitTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showMsg("数据已全部转换到登记清单中");


                                DialogResult = DialogResult.OK;
                                this.Close();
                               
                            }

                        






                        }
                    }



                }
            }
            catch (Exception er)
            {
                // Rolls back everything written since BeginTransation, including the order status
                // change, then rebinds the grids from storage so that the dt37 binding is
                // replaced.
                TDBTransation.RollBackTransation();
                
                InitOrderGood(TR.OCode);
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = er.Message
                };
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }


        }

        private void dgvData_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            // Double-clicking dgv_order_good runs the same path as the modify button.
            btn_order_Modify_Click(sender, e);
        }

        private void incomeString(string value)
        {
            // Callback for the date dialog's TransfEvent; it only stores the value, and the
            // transfer handler checks it after the dialog closes.
            transfString = value;

        }

        private void frmOrderDetailView_Deactivate(object sender, EventArgs e)
        {
            // Each time the form loses activation it brings itself to the front and activates
            // again.
            this.BringToFront();
            this.Activate();
        }

 
        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based numbers, so row index 0 shows "1"; formatting errors
                // are shown and logged.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);

            }
            catch (Exception error)
            {

                TMsgBox.showError(error.Message);
                TLog tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                };
                tl.ErrorLog();

            }

        }

        private void dgvData_Modify_Click(object sender, EventArgs e)
        {
            // Opens frmOrderDetailViewEditBomSupply for all rows selected in dgv_order_good and
            // reloads when it returns OK. Nothing happens without rows or a selection, and the
            // order status must be TConst.HasShenHe.
            try
            {
                if (this.dgv_order_good.Rows.Count > 0)
                {
                    var oCode = TR.OCode;
                    if (TR.OStatus != TConst.HasShenHe)
                    {
                        TMsgBox.showMsg("订单未审核,不能修改数量");
                        return;
                    }




                    if (this.dgv_order_good.SelectedRows.Count > 0)
                    {


                        var frm = new frmOrderDetailViewEditBomSupply();
                        frm.SetUserInfo(user);
                        frm.SetProjectInfo(p);

                        frm.setInfo(dgv_order_good.SelectedRows);
                        frm.ShowInTaskbar = false;

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            InitOrderGood(TR.OCode);
                        }
                    }

                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                var tl = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = error.Message
                };
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void dgvData_Fill_Click(object sender, EventArgs e)
        {
            // Fill and fit apply only to dgv_order_good, not to dgv_order_supply.
            TFormUtil.ForceDGVColumFill(dgv_order_good);
        }

        private void dgvData_Fit_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(dgv_order_good);
        }

        /// <summary>
        /// Disposes the designer's components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the toolbar buttons and menu items are wired to the handlers above, and
        /// both grids sit in groupBox1 with dgv_order_good docked to fill it. The Load handler
        /// later overrides some of dgv_order_supply's settings made here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderDetailViewBom));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_transfer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_order_Modify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_supply_Modify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmb_Spec = new System.Windows.Forms.ToolStripComboBox();
            this.btn_transfer_to_plan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ddb_layout = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_fill = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_fit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.lbl_all_num = new System.Windows.Forms.ToolStripLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv_order_good = new System.Windows.Forms.DataGridView();
            this.dgv_order_supply = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_order_good)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_order_supply)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_refresh,
            this.toolStripSeparator1,
            this.btn_transfer,
            this.toolStripSeparator2,
            this.btn_Delete,
            this.toolStripSeparator3,
            this.btn_order_Modify,
            this.toolStripSeparator4,
            this.btn_supply_Modify,
            this.toolStripSeparator5,
            this.cmb_Spec,
            this.btn_transfer_to_plan,
            this.toolStripSeparator6,
            this.ddb_layout,
            this.toolStripSeparator7,
            this.btn_close,
            this.toolStripSeparator8,
            this.lbl_all_num});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(810, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_refresh
            // 
            this.btn_refresh.Image = global::JXC.Properties.Resources.refresh;
            this.btn_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(84, 46);
            this.btn_refresh.Text = "刷新清单";
            this.btn_refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_refresh.ToolTipText = "刷新";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_transfer
            // 
            this.btn_transfer.Image = global::JXC.Properties.Resources.clear;
            this.btn_transfer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_transfer.Name = "btn_transfer";
            this.btn_transfer.Size = new System.Drawing.Size(84, 46);
            this.btn_transfer.Text = "清空清单";
            this.btn_transfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_transfer.Click += new System.EventHandler(this.btn_transfer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::JXC.Properties.Resources.delete;
            this.btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(84, 46);
            this.btn_Delete.Text = "重新生成";
            this.btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_order_Modify
            // 
            this.btn_order_Modify.Image = global::JXC.Properties.Resources.edit;
            this.btn_order_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_order_Modify.Name = "btn_order_Modify";
            this.btn_order_Modify.Size = new System.Drawing.Size(36, 46);
            this.btn_order_Modify.Text = "修改";
            this.btn_order_Modify.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btn_order_Modify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_order_Modify.Click += new System.EventHandler(this.btn_order_Modify_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_supply_Modify
            // 
            this.btn_supply_Modify.Image = global::JXC.Properties.Resources.edit_supply;
            this.btn_supply_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_supply_Modify.Name = "btn_supply_Modify";
            this.btn_supply_Modify.Size = new System.Drawing.Size(72, 46);
            this.btn_supply_Modify.Text = "修改供应商";
            this.btn_supply_Modify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_supply_Modify.Click += new System.EventHandler(this.dgvData_Modify_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // cmb_Spec
            // 
            this.cmb_Spec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Spec.Items.AddRange(new object[] {
            "按订单数量转入",
            "按所需数量转入"});
            this.cmb_Spec.Name = "cmb_Spec";
            this.cmb_Spec.Size = new System.Drawing.Size(121, 49);
            // 
            // btn_transfer_to_plan
            // 
            this.btn_transfer_to_plan.Image = global::JXC.Properties.Resources.transfer;
            this.btn_transfer_to_plan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_transfer_to_plan.Name = "btn_transfer_to_plan";
            this.btn_transfer_to_plan.Size = new System.Drawing.Size(72, 46);
            this.btn_transfer_to_plan.Text = "转入清单";
            this.btn_transfer_to_plan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_transfer_to_plan.Click += new System.EventHandler(this.btn_transfer_to_plan_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // ddb_layout
            // 
            this.ddb_layout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_fill,
            this.mi_fit});
            this.ddb_layout.Image = global::JXC.Properties.Resources.layout;
            this.ddb_layout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddb_layout.Name = "ddb_layout";
            this.ddb_layout.Size = new System.Drawing.Size(69, 46);
            this.ddb_layout.Text = "列宽";
            this.ddb_layout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mi_fill
            // 
            this.mi_fill.Image = global::JXC.Properties.Resources.fill;
            this.mi_fill.Name = "mi_fill";
            this.mi_fill.Size = new System.Drawing.Size(148, 22);
            this.mi_fill.Text = "填充";
            this.mi_fill.Click += new System.EventHandler(this.dgvData_Fill_Click);
            // 
            // mi_fit
            // 
            this.mi_fit.Image = global::JXC.Properties.Resources.fit;
            this.mi_fit.Name = "mi_fit";
            this.mi_fit.Size = new System.Drawing.Size(148, 22);
            this.mi_fit.Text = "适应内容";
            this.mi_fit.Click += new System.EventHandler(this.dgvData_Fit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // btn_close
            // 
            this.btn_close.Image = global::JXC.Properties.Resources.exit;
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(36, 46);
            this.btn_close.Text = "关闭";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_close.Click += new System.EventHandler(this.frmOrderDetailView_close);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // lbl_all_num
            // 
            this.lbl_all_num.Name = "lbl_all_num";
            this.lbl_all_num.Size = new System.Drawing.Size(0, 46);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv_order_good);
            this.groupBox1.Controls.Add(this.dgv_order_supply);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(810, 525);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "采购物料信息";
            // 
            // dgv_order_good
            // 
            this.dgv_order_good.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_order_good.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_order_good.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_order_good.Location = new System.Drawing.Point(3, 17);
            this.dgv_order_good.Name = "dgv_order_good";
            this.dgv_order_good.RowTemplate.Height = 23;
            this.dgv_order_good.Size = new System.Drawing.Size(804, 505);
            this.dgv_order_good.TabIndex = 1;
            this.dgv_order_good.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgv_order_good.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick_1);
            // 
            // dgv_order_supply
            // 
            this.dgv_order_supply.AllowUserToAddRows = false;
            this.dgv_order_supply.AllowUserToDeleteRows = false;
            this.dgv_order_supply.AllowUserToOrderColumns = true;
            this.dgv_order_supply.AllowUserToResizeColumns = false;
            this.dgv_order_supply.AllowUserToResizeRows = false;
            this.dgv_order_supply.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_order_supply.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_order_supply.Location = new System.Drawing.Point(3, 250);
            this.dgv_order_supply.Name = "dgv_order_supply";
            this.dgv_order_supply.ReadOnly = true;
            this.dgv_order_supply.RowTemplate.Height = 23;
            this.dgv_order_supply.Size = new System.Drawing.Size(804, 272);
            this.dgv_order_supply.TabIndex = 0;
            this.dgv_order_supply.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_order_supply_DataBindingComplete);
            this.dgv_order_supply.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_order_supply_DataError);
            this.dgv_order_supply.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // frmOrderDetailViewBom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(810, 574);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderDetailViewBom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购物料清单";
            this.Activated += new System.EventHandler(this.frmOrderDetailView_Activated);
            this.Deactivate += new System.EventHandler(this.frmOrderDetailView_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderDetailView_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderDetailView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_order_good)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_order_supply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
