/*
 * Shows, for one product, two read-only grids over a chosen department, warehouse and date range:
 * dgvLingyong from TXiaoshouGoodsManage, queried with the product number in txtNo, and dgvRuku
 * from TRukuGoodsManage, queried with the product's gWaiProdunctTiaoma. Callers hand in the user,
 * project and product through SetUserInfo, SetProjectInfo and setInfo before the form loads. Load
 * styles both grids, fills the text boxes from the product and fills the two combos with their
 * parallel ID lists. btnList_Click runs both queries, appends a "总计" row to each result, drops two
 * columns and binds it. The binding and row-state handlers then size the columns and number the
 * rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using JXC.Models;
using JXC.Properties;
using System.Media;
using System.Data.Sql;
using System.Data.SqlClient;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmGoodDWeiWaiSum : Form
    {
        /// <summary>
        /// Supplies the colour strings that Load parses as integers into ARGB colours for both
        /// grids.
        /// </summary>
        TConfigFile configFile = TConfigFile.Instance;
        /// <summary>
        /// Stays a blank TUser unless SetUserInfo is called; only its username is read, for the
        /// entry log.
        /// </summary>
        TUser currentUser = new TUser();
        /// <summary>
        /// Stays a blank TProject unless SetProjectInfo is called; Load reads its ProjectCode to
        /// fill both combos and its isStartLog flag for logging.
        /// </summary>
        TProject currentProject = new TProject();
        /// <summary>
        /// Null until setInfo is called. Load skips the text boxes when it is null, but
        /// btnList_Click reads its gWaiProdunctTiaoma for the second query, so a search needs it
        /// set.
        /// </summary>
        TGood currentGood;                         //要查询的产品
        /// <summary>
        /// Filled by reference in Load and read at cmbBumen.SelectedIndex, so its order must match
        /// the combo's items one for one.
        /// </summary>
        ArrayList bumenIdList = new ArrayList();
        /// <summary>
        /// Same pairing as bumenIdList, here with cmbCangKu.
        /// </summary>
        ArrayList cangkuIdList = new ArrayList();

        public frmGoodDWeiWaiSum()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            currentProject = _tp;
        }

        public void setInfo(TGood tg) {
            currentGood = tg;
        }

        private void frmGoodDWeiWaiSum_Load(object sender, EventArgs e)
        {
           try
            {
                 //初始化查询时间
                dtpStart.Format = DateTimePickerFormat.Custom;
                dtpStart.CustomFormat = TConst.TTODayStyle;
                dtpEnd.Format = DateTimePickerFormat.Custom;
                dtpEnd.CustomFormat = TConst.TTODayStyle;
                Text = TConst.ProgramName + "──领用合计查询";
                // The search window defaults to the last three months; dtpEnd keeps its own
                // initial value.
                dtpStart.Value = DateTime.Now.AddMonths(-3);
                AcceptButton = btnList;
                CancelButton = btnReturn;
                // The text boxes stay empty when no product was supplied.
                if (currentGood != null)
                {
                    txtColor.Text = currentGood.gColor;
                    txtTiaoMa.Text = currentGood.gTiaoMa;
                    txtNo.Text = currentGood.gNo;
                    txtName.Text = currentGood.gName;
                    txtDanWei.Text = currentGood.gDanWei;
                    txtLeiBie.Text = currentGood.gLeiBie;
                    txtType.Text = currentGood.gType;
                    txtWaiTiaoma.Text = currentGood.gWaiProdunctTiaoma;
                    txtWaiPeiBi.Text = currentGood.gWaiPeiBi.ToString();
                }
                 
                dgvLingyong.RowHeadersVisible = true;
                dgvLingyong.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvLingyong.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //设置选择模式为选中行
                dgvLingyong.AllowUserToAddRows = false; //禁止用户增加行
                dgvLingyong.AllowUserToDeleteRows = false; //禁止用户删除行
                dgvLingyong.AllowUserToResizeRows = false; //禁止用户调整行大小
                dgvLingyong.AllowUserToResizeColumns = true; //允许用户调整列宽
                dgvLingyong.AllowUserToOrderColumns = true;
                dgvLingyong.ReadOnly = true; //禁止编辑
                dgvLingyong.MultiSelect = false; //禁止一次选中多行

                //设置行交替颜色
                dgvLingyong.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(configFile.BGColor));
                dgvLingyong.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(configFile.FColor));
                //设置行默认颜色
                dgvLingyong.RowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(configFile.BGColorT));
                dgvLingyong.RowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(configFile.FColor));

                dgvLingyong.DefaultCellStyle.SelectionBackColor = Color.FromArgb(Int32.Parse(configFile.BGColorSelected));
                dgvLingyong.DefaultCellStyle.SelectionForeColor = Color.FromArgb(Int32.Parse(configFile.FSelectedColor));

                dgvRuku.RowHeadersVisible = true;
                dgvRuku.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvRuku.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //设置选择模式为选中行
                dgvRuku.AllowUserToAddRows = false; //禁止用户增加行
                dgvRuku.AllowUserToDeleteRows = false; //禁止用户删除行
                dgvRuku.AllowUserToResizeRows = false; //禁止用户调整行大小
                dgvRuku.AllowUserToResizeColumns = true; //允许用户调整列宽
                dgvRuku.AllowUserToOrderColumns = true;
                dgvRuku.ReadOnly = true; //禁止编辑
                dgvRuku.MultiSelect = false; //禁止一次选中多行

                //设置行交替颜色
                dgvRuku.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(configFile.BGColor));
                dgvRuku.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(configFile.FColor));
                //设置行默认颜色
                dgvRuku.RowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(configFile.BGColorT));
                dgvRuku.RowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(configFile.FColor));

                dgvRuku.DefaultCellStyle.SelectionBackColor = Color.FromArgb(Int32.Parse(configFile.BGColorSelected));
                dgvRuku.DefaultCellStyle.SelectionForeColor = Color.FromArgb(Int32.Parse(configFile.FSelectedColor));

                // Placeholder schema so both grids show headers before the first search; both
                // grids are bound to this same table instance.
                DataTable dtEmpty = new DataTable();
                dtEmpty.Columns.Add("记录编号", typeof(string));
                dtEmpty.Columns.Add("部门ID", typeof(string));
                dtEmpty.Columns.Add("仓库ID", typeof(string));
                dtEmpty.Columns.Add("时间", typeof(string));
                dtEmpty.Columns.Add("送货单号", typeof(string));
                dtEmpty.Columns.Add("单据号码", typeof(string));
                dtEmpty.Columns.Add("产品名称", typeof(string));
                dtEmpty.Columns.Add("产品条码", typeof(string));
                dtEmpty.Columns.Add("颜色", typeof(string));
                dtEmpty.Columns.Add("计量单位", typeof(string));
                dtEmpty.Columns.Add("数量", typeof(string));
                dtEmpty.Columns.Add("单价", typeof(string));
                dtEmpty.Columns.Add("金额", typeof(string));
                dtEmpty.Columns.Add("备注号", typeof(string));
                dtEmpty.Columns.Add("进货金额", typeof(string));
                dtEmpty.Columns.Add("备注2号", typeof(string));

                dgvLingyong.DataSource = dtEmpty;
                dgvRuku.DataSource = dtEmpty;

                // Fills each combo and, through ref, the matching ID list that btnList_Click
                // indexes by the selected position.
                TFormUtil.FillBumenComboBox(cmbBumen, ref bumenIdList, currentProject.ProjectCode);
                TFormUtil.FillCangKuComboBox(cmbCangKu, ref cangkuIdList, currentProject.ProjectCode);

                TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), currentProject.isStartLog);
               
            }
            catch (Exception ex)
            {
                // Any setup failure is shown to the user and written to the error log file; the
                // form still opens.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            //退出
            this.Close();
        }
 
        private void btnList_Click(object sender, EventArgs e)//列出条码明细
        {
            // Both combos need at least one item and a selection, or the user only gets the
            // message at the else branch.
            if (cmbBumen.Items.Count > 0 && cmbCangKu.Items.Count > 0 && cmbBumen.SelectedIndex >= 0 && cmbCangKu.SelectedIndex >= 0)
            {
                // The lingyong query is keyed by the product number box, while the ruku query
                // further down uses the external barcode.
                string tiaoma = txtNo.Text;
                string bmname = cmbBumen.Text;
                string bmID = bumenIdList[cmbBumen.SelectedIndex].ToString();
                string ckID = cangkuIdList[cmbCangKu.SelectedIndex].ToString();

                // Even with an index selected, an empty department text stops the search with a
                // prompt.
                if (bmname == "")
                {
                    TMsgBox.showMsg("请问选择部门后继续。");
                }
                else
                {
                    try
                    {
                        // The loading screen is closed in finally whatever the outcome.
                        TLoadingHelper.ShowLoadingScreen();//显示进度条
                        //本厂产品码领用数量查询
                        TXiaoshouGoodsManage xiaoshouManage = new TXiaoshouGoodsManage();
                        // Dates go to the queries in the same TTODayStyle format the pickers
                        // display.
                        string startTimr = dtpStart.Value.ToString(TConst.TTODayStyle);
                        string endTime = dtpEnd.Value.ToString(TConst.TTODayStyle);

                        DataTable dt = xiaoshouManage.GetOneBumenOneBaseAllLingyongGoodsDataForDGV(tiaoma, bmID, ckID, startTimr, endTime);
                        //统计合计
                        decimal totalJinE = 0;
                        decimal totalShuliang = 0;
                        decimal totalJinhuo = 0;
                        decimal avgPrice = 0;
                        decimal totalBeizhu2 = 0;
                        decimal shuliang = 0;
                        // Columns are read by position: 9 quantity, 11 amount, 13 and 15 per-unit
                        // values weighted by quantity. Example: a row with quantity -2 and 5.00 in
                        // column 13 lowers totalShuliang by 2 but adds 10.00 to totalJinhuo,
                        // because Math.Abs is applied.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i][11].ToString() != "")
                            {
                                totalJinE = totalJinE + decimal.Parse(dt.Rows[i][11].ToString());//总金额
                            }
                            //数量  
                            shuliang = decimal.Parse(dt.Rows[i][9].ToString());
                            totalShuliang = totalShuliang + shuliang;
                            //进货金额求和
                            if (dt.Rows[i][13].ToString() != "" && shuliang != 0)
                            {
                                totalJinhuo = totalJinhuo + decimal.Parse(dt.Rows[i][13].ToString()) * Math.Abs(shuliang);
                            }
                            //备注2
                            if (dt.Rows[i][15].ToString() != "" && shuliang != 0)
                            {
                                totalBeizhu2 = totalBeizhu2 + decimal.Parse(dt.Rows[i][15].ToString()) * Math.Abs(shuliang);
                            }
                        }
                        // An empty result gets no total row, so the grid simply shows no rows.
                        if (dt.Rows.Count > 0)
                        {
                            if (totalShuliang != 0)
                            {
                                // Average price is total amount over total quantity, e.g. 300.00 /
                                // 12 = 25.00; it stays 0 when quantities cancel to zero, avoiding
                                // a divide by zero.
                                avgPrice = totalJinE / totalShuliang;
                            }
                            // The values are placed by position, 17 of them, so the result table
                            // must have at least 17 columns or Rows.Add throws: quantity at 9,
                            // average price at 10, amount at 11, totalJinhuo at 13, totalBeizhu2
                            // at 15.
                            dt.Rows.Add(new object[]{"总计", "", "", "", "", "",
                               "", "", "",
                                   totalShuliang.ToString("F2"),
                                   avgPrice.ToString("F2"),
                                   totalJinE.ToString("F2"),
                                   "",  totalJinhuo.ToString("F2"), "",totalBeizhu2.ToString("F2"), ""});
                        }
                        // Clearing the grid's columns lets it regenerate them from the new table's
                        // schema instead of keeping the placeholder layout.
                        dgvLingyong.Columns.Clear();
                        // Removing index 10 twice drops the original columns 10 and 11, the ones
                        // holding avgPrice and totalJinE in the total row; this runs after the
                        // totals so the loop's positions match the query's layout.
                        dt.Columns.RemoveAt(10);
                        dt.Columns.RemoveAt(10);

                        dgvLingyong.DataSource = dt; ;
                         
                        //上面的针对领用，以下的针对入库，以条码为主
                        tiaoma = currentGood.gWaiProdunctTiaoma;
                        //外部产品码入库数量查询
                        TRukuGoodsManage rukuManage = new TRukuGoodsManage();
                        dt = rukuManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV(tiaoma, bmID, ckID, startTimr, endTime);
                        //统计合计
                        totalJinE = 0;
                        totalShuliang = 0;
                        totalJinhuo = 0;
                        avgPrice = 0;
                        totalBeizhu2 = 0;
                        shuliang = 0;
                        // Same totalling as above, except the weighted sums do not test for zero
                        // quantity; a zero still adds nothing, so the results match.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i][11].ToString() != "")
                            {
                                totalJinE = totalJinE + decimal.Parse(dt.Rows[i][11].ToString());//总金额
                            }
                            //数量  
                            shuliang = decimal.Parse(dt.Rows[i][9].ToString());
                            totalShuliang = totalShuliang + shuliang;
                            //进货金额求和
                            if (dt.Rows[i][13].ToString() != "")
                            {
                                totalJinhuo = totalJinhuo + decimal.Parse(dt.Rows[i][13].ToString()) * Math.Abs(shuliang);
                            }
                            //备注2
                            if (dt.Rows[i][15].ToString() != "")
                            {
                                totalBeizhu2 = totalBeizhu2 + decimal.Parse(dt.Rows[i][15].ToString()) * Math.Abs(shuliang);
                            }
                        }
                        if (dt.Rows.Count > 0)
                        {
                            if (totalShuliang != 0)
                            {
                                avgPrice = totalJinE / totalShuliang;
                            }
                            // Same 17-value layout as the lingyong total row, with the same
                            // column-count requirement.
                            dt.Rows.Add(new object[]{"总计", "", "", "", "", "",
                               "", "", "",
                                   totalShuliang.ToString("F2"),
                                   avgPrice.ToString("F2"),
                                   totalJinE.ToString("F2"),
                                   "",  totalJinhuo.ToString("F2"), "",totalBeizhu2.ToString("F2"), ""});
                        }
                        dgvRuku.Columns.Clear();
                        // Again removes the original columns 10 and 11 after the totals are built.
                        dt.Columns.RemoveAt(10);
                        dt.Columns.RemoveAt(10);
                        dgvRuku.DataSource = dt;
                    }
                    catch (Exception ex)
                    {
                        // Errors from either query or parse end the search; a lingyong result
                        // already bound stays visible while dgvRuku keeps its previous table.
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = ex.Message
                        }.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm(); //无论如何都得关零时等待窗口
                    }
                }
            }
            else
            {
                TMsgBox.showMsg("请选择查询对象后继续");
            }
        }
         

        /// <summary>
        /// Sizes each column to its widest cell and adds up the widths. If the sum exceeds the
        /// grid, DisplayedCells keeps natural widths, so the grid scrolls sideways; otherwise Fill
        /// stretches the columns to use the spare width.
        /// </summary>
        private void dgvLingyong_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dgvLingyong.Columns.Count; i++)
            {
                dgvLingyong.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth = totalWidth + dgvLingyong.Columns[i].Width;
            }
            if (totalWidth > dgvLingyong.Size.Width)
            {
                dgvLingyong.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvLingyong.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvLingyong.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvLingyong.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as dgvLingyong_DataBindingComplete, applied to dgvRuku.
        /// </summary>
        private void dgvRuku_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dgvRuku.Columns.Count; i++)
            {
                dgvRuku.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth = totalWidth + dgvRuku.Columns[i].Width;
            }
            if (totalWidth > dgvRuku.Size.Width)
            {
                dgvRuku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvRuku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Writes the 1-based row index into the header cell each time a row's state changes, so
        /// the first data row shows 1 and a total row shows the last number.
        /// </summary>
        private void dgvLingyong_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {//在DataGridView中显示行号
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        /// Same 1-based row numbering for dgvRuku.
        /// </summary>
        private void dgvRuku_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {//在DataGridView中显示行号
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
    }
}
