/*
 * A modal Windows Forms editor for the detail lines of one sales order. It lets the user search a
 * goods list and add lines to the order, and it lets them edit or delete the lines already saved.
 * The goods list on the left is loaded from the database into the shared table dT. The text boxes
 * then filter that table in memory, or query the database when no table has been loaded yet. Each
 * add, edit or delete writes to the database straight away, then reloads the line grid on the
 * right and sets IsModify. On close, that flag decides whether to ask the user, and whether to
 * remove the lines of a new order. Callers must call setInfo, SetUserInfo and SetProjectInfo
 * before showing the form, because Load and Activated read the order, base and project they store.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Management;
using com.PelraVo;           //引用TDate.cs
using com.PelraVo.Common;    //引用TConfigFile.cs、TFormUtil.cs、TConst.cs、TCodeColum.cs、TDataTable.cs、TFileDialog.cs、TFolderBrowser.cs、TLoadingProgressBar.cs、TMsgBox.cs
using JXC.Models;
using ZenraTor;
using JXC.Controls;    //引用DLenTextBox.cs、DLenComboBox.cs

namespace JXC.Forms
{
    public class frmOrderSAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Singleton taken in the constructor. It supplies the form and grid settings and the
        /// isLoadData switch that decides whether goods load on first activation.
        /// </summary>
        private com.PelraVo.Common.TConfigFile TheConfigFile;           //配置文件管理类	

        /// <summary>
        /// Set by setInfo. Load reads its OCode, ODate and CustomerName, and every detail query and
        /// insert uses OCode, so it must be set before the form is shown.
        /// </summary>
        private JXC.Models.TOrder TheOrder;                           //销售单主表实体
        /// <summary>
        /// Only read when closing: if the user discards changes and this is true, every line saved
        /// under the order code is deleted.
        /// </summary>
        private bool IsNew = true;                                    //标记是否为新单据
        /// <summary>
        /// Base number passed to every goods query, so the goods list is limited to this base.
        /// </summary>
        private string TheBaseNo;                                   //操作员的机构编号
        private string TheBaseName;                                 //操作员的机构名称

        private JXC.Models.TUser TheUser = new JXC.Models.TUser();  //当前操作员所属用户

        private Models.TProject TheProject = new Models.TProject(); //选定的工程信息

        /// <summary>
        /// Keys for the category combo box, filled together with its items, so position N here
        /// belongs to item N. The by-category query looks up the key with the combo's
        /// SelectedIndex.
        /// </summary>
        private ArrayList alFenLeiGUID = new ArrayList();

        /// <summary>
        /// Set to true after each successful add or edit, and after a delete that leaves lines. The
        /// close handler uses it to decide whether to prompt.
        /// </summary>
        private bool IsModify = false;                              //是否修改过数据
        /// <summary>
        /// Full goods table from the last database load. The four filter boxes bind filtered copies
        /// to the grid and leave this table whole, so each new filter starts from the full set. A
        /// null value makes the filters query the database instead.
        /// </summary>
        private DataTable dT;                                     //商品基本信息表，用于后续修改的查询约束
        /// <summary>
        /// Activated fires every time the form regains focus, so this flag keeps the first-time
        /// data load from running again.
        /// </summary>
        private bool isFirstLoad = true;                            //是否首次加载数据

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grp_ShouZhi;
        private System.Windows.Forms.DataGridView dgv_ShouZhi;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.GroupBox grp_Query;
        private JXC.Controls.DLenTextBox txt_suoshuBase;
        private System.Windows.Forms.Label label_SuoShuBase;
        private System.Windows.Forms.Button btn_Add;
        private JXC.Controls.DLenTextBox txt_Customer;
        private System.Windows.Forms.Label label_Customer;
        private JXC.Controls.DLenTextBox txt_ODate;
        private System.Windows.Forms.Label label_ODate;
        private JXC.Controls.DLenTextBox txt_OCode;
        private System.Windows.Forms.Label label_OCode;
        private System.Windows.Forms.GroupBox grp_GoodsInfo;
        private System.Windows.Forms.DataGridView dgv_GoodsInfo;
        private System.Windows.Forms.Button btn_query;
        private System.Windows.Forms.Button btn_AllGoods;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.GroupBox grp_AutoAdd;
        /// <summary>
        /// Quantity used by quick add. It allows three decimal places, and Load sets its range to 0
        /// through 50,000,000.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_Cnt;
        private System.Windows.Forms.Label label_Cnt;
        private System.Windows.Forms.Label label_AutoAddTip;
        /// <summary>
        /// When checked, adding a goods row saves a line at once with num_Cnt as the quantity. When
        /// unchecked, a quantity dialog opens instead.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_AutoAdd;
        private ZenraTor.ComboBoxEx cmb_fenLei;
        private JXC.Controls.DLenTextBox txt_Name;
        private System.Windows.Forms.Label label_Name;
        private JXC.Controls.DLenTextBox txt_XingHao_Code;
        private System.Windows.Forms.Label label_XingHao;
        private JXC.Controls.DLenTextBox txt_Code;
        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.Label label_FenLei;
        private System.Windows.Forms.Button btn_SelectFL;
        private System.Windows.Forms.GroupBox grp_Buttons;
        private System.Windows.Forms.Button btn_AllGood;
        private JXC.Controls.DLenTextBox txt_Bianhao;
        private System.Windows.Forms.Label label_Bianhao;

        #region 构造函数

        public frmOrderSAdd()
        {

            InitializeComponent();

            TheConfigFile = com.PelraVo.Common.TConfigFile.Instance;

        }

        #endregion

        #region 设置参数信息

        /// <summary>
        /// Stores the order, the new/existing flag and the base number and name. Nothing is loaded
        /// here; Load and Activated read these values later.
        /// </summary>
        public void setInfo(JXC.Models.TOrder _tr, bool _isNew, string BaseNo, string BaseName)
        {
            TheOrder = _tr;
            IsNew = _isNew;
            TheBaseNo = BaseNo;
            TheBaseName = BaseName;
        }
        #endregion

        #region 设置当前操作员用户信息

        public void SetUserInfo(JXC.Models.TUser user)
        {
            TheUser = user;
        }
        #endregion

        #region 设置工程信息

        /// <summary>
        /// Project whose code selects the goods categories and is stamped on every new detail line.
        /// </summary>
        public void SetProjectInfo(Models.TProject _tp)
        {
            this.TheProject = _tp;
        }
        #endregion

        #region 加载商品基本信息

        /// <summary>
        /// Loads all goods for the given base into dT and binds them to the goods grid. Column
        /// index 8 is removed from the result before binding, so the grid never shows it.
        /// Exceptions are passed up to the caller, which shows and logs them.
        /// </summary>
        private void Load_GoodsInfo(string suoshuBaseNo)
        {
            try
            {
                JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                dT = tGood.GetGoodsDataForXiaoshouForSelectForDGV(suoshuBaseNo);

                dT.Columns.RemoveAt(8);

                dgv_GoodsInfo.DataSource = dT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 加载销售商品数据

        //按销售单主表(现场单)查询
        private void Load_OrderGoodInfo(string ocode)
        {
            // Reloads the detail grid for one order code. Column index 8 is removed twice, which
            // drops the ninth and tenth columns of the result, because after the first removal the
            // tenth column shifts down to index 8. The delete and edit handlers read the last
            // remaining column as the row key, so this column layout matters.
            try
            {
                JXC.Models.TOrderGoodManage tOG = new JXC.Models.TOrderGoodManage();
                DataTable dt = tOG.GetOrderGoodsByCodeForDGV(ocode);

                dt.Columns.RemoveAt(8);
                dt.Columns.RemoveAt(8);

                dgv_ShouZhi.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 窗体双缓冲绘制

        /// <summary>
        /// 启用WS_EX_COMPOSITED扩展样式，减少控件重绘时的闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // OR keeps every extended style the base class already set and adds the one flag.
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// Applies the stored form and grid settings and fills the read-only header boxes from
        /// TheOrder and TheBaseName. It then fills the category combo and its key list. Data
        /// loading is left to Activated.
        /// </summary>
        private void frmOrderAdd_Load(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, TheConfigFile);

                this.Text = com.PelraVo.Common.TConst.ProgramName + "-生成销售单据";
                this.num_Cnt.Value = 1;
                this.num_Cnt.Maximum = 50000000;
                this.num_Cnt.Minimum = 0;

                // Enter triggers btn_ok and Esc triggers btn_close. Both end in Close, so both
                // pass through FormClosing.
                AcceptButton = btn_ok;
                CancelButton = btn_close;

                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgv_ShouZhi, TheConfigFile, true);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgv_GoodsInfo, TheConfigFile, false);

                this.txt_OCode.Text = TheOrder.OCode;
                this.txt_ODate.Text = TheOrder.ODate;
                this.txt_Customer.Text = TheOrder.CustomerName;
                this.txt_suoshuBase.Text = TheBaseName;

                // The header boxes are read-only, so the form always starts with no pending
                // changes.
                IsModify = false;

                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cmb_fenLei, ref alFenLeiGUID, TheProject.ProjectCode);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
        #endregion

        #region 窗体Deactivate事件

        /// <summary>
        /// Whenever the form loses activation, it brings itself back to the front and activates
        /// again, so the user stays on this dialog.
        /// </summary>
        private void frmOrderAdd_Deactivate(object sender, System.EventArgs e)
        {
            this.BringToFront();
            this.Activate();
        }
        #endregion

        #region 窗体Activated事件

        private void frmOrderAdd_Activated(object sender, System.EventArgs e)
        {
            try
            {
                if (isFirstLoad)
                {
                    // The loading screen is closed in finally, whether the loads succeed or throw.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    //加载商品信息
                    if (TheConfigFile.isLoadData == com.PelraVo.Common.TConst.Yes)
                    {
                        this.Load_GoodsInfo(TheBaseNo);
                    }
                    this.Load_OrderGoodInfo(TheOrder.OCode);

                    // Only cleared after both loads succeed. If a load throws, the next activation
                    // tries again.
                    isFirstLoad = false;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                // Closing the loading screen can move activation away from this form. When
                // CloseForm reports OK, the form brings itself back to the front.
                if (com.PelraVo.Common.TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }
        #endregion

        #region 完成关闭

        //完成
        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // Clearing the flag before Close makes FormClosing skip the save prompt and close with
            // OK.
            IsModify = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        //关闭
        private void btn_close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        //窗体关闭事件
        private void frmOrderAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelled by default. Each branch below that allows closing sets it back to false,
            // and any other path keeps the form open.
            e.Cancel = true;
            // With no lines, or with lines but no changes, the form closes with OK and no prompt.
            // The prompt only appears when lines exist and IsModify is set.
            if (dgv_ShouZhi.Rows.Count > 0)
            {
                if (IsModify)
                {
                    System.Windows.Forms.DialogResult res = com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip("数据发生变化,是否保存退出?");
                    // Yes closes with the saved lines kept. The lines were already written when
                    // they were added, so nothing more is saved here.
                    if (res == System.Windows.Forms.DialogResult.Yes)
                    {
                        IsModify = false;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    else if (res == System.Windows.Forms.DialogResult.No)
                    {
                        //如果是新增要作废之前增加的明细
                        JXC.Models.TOrderGood tOG = new Models.TOrderGood();
                        tOG.OCode = this.TheOrder.OCode;
                        if (IsNew)
                        {
                            try
                            {
                                tOG.DeleteOnlyOrderCode();

                                IsModify = false;
                                DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                                tLog.PageName = this.Text;
                                tLog.Message = this.txt_OCode.Text + ex.Message;
                                tLog.ErrorLog();

                                // If the delete fails, the error is shown and logged, and the form
                                // stays open so the user can try again.
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            IsModify = false;
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                            return;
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
                    // Every path that lets the form close sets DialogResult to OK, so the caller
                    // sees OK whatever the user chose.
                    DialogResult = DialogResult.OK;
                    e.Cancel = false;
                    return;
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }
        #endregion

        #region dgv加载事件

        /// <summary>
        /// Sizes every column to its content and adds up the widths. If the total is wider than the
        /// grid, columns size to the displayed cells; otherwise they fill the grid's width.
        /// </summary>
        private void dgv_ShouZhi_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int colWith = 0;
            for (int i = 0; i < dgv_ShouZhi.Columns.Count; i++)
            {
                dgv_ShouZhi.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                colWith += dgv_ShouZhi.Columns[i].Width;
            }

            if (colWith > dgv_ShouZhi.Size.Width)
            {
                dgv_ShouZhi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv_ShouZhi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }
        #endregion

        #region 新增商品

        /// <summary>
        /// Opens the goods creation form if the user's type has the right for the page code. A null
        /// goods record opens it for a new item, and on OK the goods list reloads for this base.
        /// </summary>
        private void btn_Add_Click(object sender, System.EventArgs e)
        {
            try
            {
                string pageCode = "Fms_GoodsAdd";
                string pagename = JXC.Models.TUserPagesManage.getPageName(pageCode);
                if (!JXC.Models.TUserRightsManage.HasRight(TheUser.usertype, pageCode))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("您没有" + pagename + "的操作权限");
                    return;
                }

                frmGoodsAdd frm3 = new frmGoodsAdd();
                frm3.ShowInTaskbar = false;
                frm3.SetProjectInfo(this.TheProject);
                frm3.SetInfo(null);
                frm3.SetUserInfo(this.TheUser);
                if (DialogResult.OK == frm3.ShowDialog())
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    //加载商品信息
                    Load_GoodsInfo(TheBaseNo);
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 查询仓库按商品分类查询商品

        private void btn_AllGoods_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty combo has no key to look up, so the search stops with a message.
                if ((cmb_fenLei.Items.Count == 0))
                {
                    com.PelraVo.Common.TMsgBox.showMsg("没有可查询的商品类型");
                    return;
                }

                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                // The key is taken from alFenLeiGUID at the combo's selected position, relying on
                // the two lists being filled in the same order. The result replaces dT, so later
                // text filters work within this category.
                dT = tGood.GetGoodsDataByFenLeiForXiaoshouForSelectForDGV(this.TheBaseNo, alFenLeiGUID[cmb_fenLei.SelectedIndex].ToString());

                dT.Columns.RemoveAt(8);

                dgv_GoodsInfo.DataSource = dT;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 销售登记

        /// <summary>
        /// Double-clicking a goods row does the same as adding it.
        /// </summary>
        private void dgv_GoodsInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_add_Click(sender, e);
        }

        /// <summary>
        /// Builds a detail line from the current goods row. The goods code is read from cell 0, and
        /// the rest is copied from the stored goods record: price, units, weight, size and BOM
        /// flag. The line is stamped with the time, user and project. It is then saved either
        /// directly (quick add) or through the quantity dialog. After saving, the detail grid
        /// reloads and the cursor moves to the new goods code.
        /// </summary>
        private void btn_add_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgv_GoodsInfo.Rows.Count > 0)
                {
                    JXC.Models.TOrderGood tOG = new Models.TOrderGood();
                    tOG.OCode = TheOrder.OCode;
                    tOG.OGoodDate = txt_ODate.Text;
                    tOG.OGoodCode = dgv_GoodsInfo.Rows[dgv_GoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();

                    JXC.Models.TGoodsManage gm = new TGoodsManage();
                    JXC.Models.TGood tGoodInfo = JXC.Models.TGoodsManage.GetGoodData(tOG.OGoodCode);
                    // If the code in the grid no longer matches a stored goods record, nothing is
                    // added.
                    if (tGoodInfo == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("商品不存在");
                        return;
                    }

                    tOG.OIsBOM = tGoodInfo.gHasAttach;
                    tOG.GoodHuoHao = tGoodInfo.gTiaoMa;
                    tOG.GoodName = tGoodInfo.gName;
                    tOG.GoodType = tGoodInfo.gType;
                    tOG.GoodGuiGe = tGoodInfo.gLeiBie;
                    tOG.GoodColor = tGoodInfo.gColor;
                    tOG.GoodDanWei = tGoodInfo.gDanWei;
                    tOG.OGoodPrice = tGoodInfo.gSellPrice;
                    tOG.OGoodMemo = "";
                    tOG.OGoodWeight = tGoodInfo.gWeight;
                    tOG.GoodWeightDanWei = tGoodInfo.gWeightDanWei;
                    tOG.OGoodSize = tGoodInfo.gSize;
                    tOG.GoodSizeDanWei = tGoodInfo.gSizeDanWei;
                    tOG.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    tOG.OUpdateUser = this.TheUser.username;
                    tOG.ProjectCode = this.TheProject.ProjectCode;
                    tOG.OGoodIsOk = com.PelraVo.Common.TConst.GoodIsOk;

                    if (this.cb_AutoAdd.Checked)
                    {
                        tOG.OGoodMemo = "";
                        tOG.OGoodNum = this.num_Cnt.Value;
                        decimal OGoodNum = tOG.OGoodNum;
                        decimal OGoodPrice = tOG.OGoodPrice;
                        // Total is quantity times unit sale price. For example, 2.5 units at a
                        // price of 40 gives 100. It is computed before the zero check, but nothing
                        // is saved when the quantity is 0.
                        decimal ZJ = OGoodNum * OGoodPrice;
                        tOG.OGoodZongJia = ZJ;
                        if (OGoodNum == 0)
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("输入的购买数量不能为0");
                            return;
                        }

                        //判断主键是否已存在
                        JXC.Models.TOrderGoodManage tManage = new JXC.Models.TOrderGoodManage();
                        // A line with the same order code and goods code is only a warning. If the
                        // user answers Yes, a second line for the same goods is added.
                        if (tManage.Exists(tOG.OCode, tOG.OGoodCode))
                        {
                            if (DialogResult.Yes != com.PelraVo.Common.TMsgBox.showAskTip("该商品销售明细已存在,是否继续添加?"))
                            {
                                return;
                            }
                        }
                        tOG.Add();
                        this.Load_OrderGoodInfo(tOG.OCode);

                        // Set only after the insert succeeds, so a failed add does not trigger the
                        // close prompt.
                        IsModify = true;

                        com.PelraVo.Common.TFormUtil.SetTheLocation(tOG.OGoodCode, dgv_ShouZhi, 0);
                    }
                    else
                    {
                        JXC.Models.TOrder tO = new JXC.Models.TOrder();
                        tO = this.TheOrder;

                        // In add mode (true), the quantity dialog receives the prepared line. The
                        // grid only reloads and IsModify is only set if the dialog returns OK.
                        frmOrderSAddNum frmOrderAdd = new frmOrderSAddNum();
                        frmOrderAdd.SetUserInfo(this.TheUser);
                        frmOrderAdd.SetProjectInfo(this.TheProject);
                        frmOrderAdd.SetInfo(tO, tOG, true);
                        frmOrderAdd.ShowInTaskbar = false;
                        if (frmOrderAdd.ShowDialog() == DialogResult.OK)
                        {
                            this.Load_OrderGoodInfo(TheOrder.OCode);

                            IsModify = true;

                            com.PelraVo.Common.TFormUtil.SetTheLocation(tOG.OGoodCode, dgv_ShouZhi, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
        }
        #endregion

        #region 明细修改

        /// <summary>
        /// The edit button and double-clicking a detail row both go through EditOrderGood.
        /// </summary>
        private void btn_Update_Click(object sender, System.EventArgs e)
        {
            EditOrderGood(sender, e);
        }

        private void dgv_ShouZhi_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditOrderGood(sender, e);
        }

        //修改
        private void EditOrderGood(object sender, System.EventArgs e)
        {
            try
            {
                if (dgv_ShouZhi.Rows.Count > 0)
                {
                    JXC.Models.TOrder tO = new JXC.Models.TOrder();
                    tO.OCode = txt_OCode.Text;
                    tO.ODate = txt_ODate.Text;
                    JXC.Models.TOrderGoodManage tManage = new JXC.Models.TOrderGoodManage();
                    // The stored line is fetched by the last visible column of the current row,
                    // which Load_OrderGoodInfo leaves as the row key.
                    JXC.Models.TOrderGood tOG = tManage.GetOrderGoodByCodeAndGoodCodeForDGV(TFormUtil.GetDGVRowLastColumnValue(dgv_ShouZhi.CurrentRow.Index, dgv_ShouZhi));
                    if (tOG == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("商品不存在");
                        return;
                    }

                    tOG.OCode = txt_OCode.Text;
                    // The order code, goods code and project are set again from this form, so the
                    // dialog sees the values shown here and not whatever the stored record held.
                    tOG.OGoodCode = dgv_ShouZhi.Rows[dgv_ShouZhi.CurrentRow.Index].Cells[0].Value.ToString();
                    tOG.ProjectCode = TheProject.ProjectCode;

                    frmOrderSAddNum frmOrderAdd = new frmOrderSAddNum();
                    frmOrderAdd.ShowInTaskbar = false;
                    frmOrderAdd.SetProjectInfo(TheProject);
                    // False opens the quantity dialog in edit mode for an existing line.
                    frmOrderAdd.SetInfo(tO, tOG, false);
                    frmOrderAdd.SetUserInfo(TheUser);
                    DialogResult result = frmOrderAdd.ShowDialog();
                    // The row position is read so the same row can be selected again after the
                    // reload. It is only reused if it still lies within the reloaded grid.
                    int index = dgv_ShouZhi.CurrentRow.Index;
                    if (result == DialogResult.OK)
                    {
                        this.Load_OrderGoodInfo(txt_OCode.Text.ToString());

                        IsModify = true;

                        if ((index >= 0 && index < dgv_ShouZhi.Rows.Count))
                        {
                            dgv_ShouZhi.Rows[index].Selected = true;
                            dgv_ShouZhi.CurrentCell = dgv_ShouZhi.Rows[index].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
        #endregion
        #region 删除购物信息
        private void btn_del_Click(object sender, System.EventArgs e)
        {
            if ((dgv_ShouZhi.Rows.Count > 0))
            {
                if (DialogResult.Yes == com.PelraVo.Common.TMsgBox.showAskTip("是否要删除商品明细？"))
                {
                    try
                    {
                        // The current row position is saved before deleting, so a nearby row can
                        // be selected afterwards.
                        int index = dgv_ShouZhi.CurrentRow.Index;
                        // Every selected line is deleted inside one transaction. Any failure rolls
                        // back all of them, so either all the selected lines are removed or none
                        // are.
                        JXC.Models.TDBTransation.BeginTransation();
                        for (int i = 0; i <= dgv_ShouZhi.SelectedRows.Count - 1; i++)
                        {
                            JXC.Models.TOrderGood tOG = new JXC.Models.TOrderGood();
                            // Each selected row's key comes from its last column and is used as
                            // the line's OGuid.
                            tOG.OGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgv_ShouZhi, dgv_ShouZhi.SelectedRows);
                            tOG.Delete();
                        }
                        JXC.Models.TDBTransation.CommitTransation();

                        this.Load_OrderGoodInfo(TheOrder.OCode);

                        if ((dgv_ShouZhi.Rows.Count > 0))
                        {
                            if ((index >= 0 && index < dgv_ShouZhi.Rows.Count))
                            {
                                dgv_ShouZhi.Rows[index].Selected = true;
                                dgv_ShouZhi.CurrentCell = dgv_ShouZhi.Rows[index].Cells[0];
                            }
                            else
                            {
                                // If the old position is past the end, the previous row is tried,
                                // then clamped to the grid's range. For example, with 5 rows,
                                // current index 4 and 2 deleted, 3 rows remain: index 4 becomes 3,
                                // then is clamped to 2.
                                index--;
                                if ((index < 0))
                                {
                                    index = 0;
                                }
                                if ((index >= dgv_ShouZhi.Rows.Count))
                                {
                                    index = dgv_ShouZhi.Rows.Count - 1;
                                }
                                dgv_ShouZhi.Rows[index].Selected = true;
                                dgv_ShouZhi.CurrentCell = dgv_ShouZhi.Rows[index].Cells[0];
                            }
                            IsModify = true;
                        }
                        else
                        {
                            // Once every line is gone, IsModify is cleared, and closing no longer
                            // asks the user anything.
                            IsModify = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        JXC.Models.TDBTransation.RollBackTransation();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);
                        com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                        tLog.PageName = this.Text;
                        tLog.Message = this.txt_OCode.Text + ex.Message;
                        tLog.ErrorLog();
                    }
                }
            }
        }
        #endregion

        #region 增加购物信息备注

        private void btn_Memo_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 查询区域进入事件

        private void grp_Query_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region 商品信息加载
        /// <summary>
        /// Same width rule as the detail grid. Columns size to their content, and then either fill
        /// the grid or size to the displayed cells if their total width is too great.
        /// </summary>
        private void dgv_GoodsInfo_BindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {

            int colWith = 0;
            for (int i = 0; i < dgv_GoodsInfo.Columns.Count; i++)
            {
                dgv_GoodsInfo.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                colWith += dgv_GoodsInfo.Columns[i].Width;
            }

            if (colWith > dgv_GoodsInfo.Size.Width)
            {
                dgv_GoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv_GoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion

        #region 重新查询商品表信息（责任范围）

        /// <summary>
        /// Reloads the full goods list for this base into dT, which drops any category or text
        /// filter in use.
        /// </summary>
        private void btn_query_Click(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                //加载商品信息
                Load_GoodsInfo(TheBaseNo);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 查询商品_商品型号
        //过滤商品基本信息
        //根据商品型号进行过滤
        private void txt_XingHao_Code_TextChanged(object sender, System.EventArgs e)
        {
            // Filters by 货品代号 using an exact match. An empty box matches only rows whose value is
            // the empty string, so clearing the box does not bring back the full list. When dT
            // holds no rows, the grid is left unchanged.
            try
            {
                string XingHao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txt_XingHao_Code.Text.Trim());
                if (dT != null)
                {
                    if (dT.Rows.Count > 0)
                    {
                        System.Data.DataRow[] rs = dT.Select("货品代号='" + XingHao + "'");
                        // Clone copies only the schema, so the matching rows are imported into a
                        // new table. dT itself stays unchanged.
                        System.Data.DataTable wdt = dT.Clone();
                        for (int j = 0; j <= rs.Length - 1; j++)
                        {
                            wdt.ImportRow(rs[j]);
                        }
                        dgv_GoodsInfo.DataSource = wdt;
                    }
                }
                else
                {
                    // With no goods loaded, the search goes to the database for this base and
                    // code. That result is bound without being stored in dT, so later filters
                    // query the database again.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                    DataTable dt = tGood.GetGoodsDataByHuoHaoForXiaoshouForSelectForDGV(TheBaseNo, XingHao);

                    dt.Columns.RemoveAt(8);

                    dgv_GoodsInfo.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                // Focus goes back to the box so typing can continue after the loading screen.
                txt_XingHao_Code.Focus();
            }
        }
        #endregion

        #region 查询商品_商品名称
        //根据商品名称进行过滤
        private void txt_Name_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                string name = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.txt_Name.Text.Trim());
                if (dT != null)
                {
                    if (dT.Rows.Count > 0)
                    {
                        // Substring match on 商品名称. An empty box gives '%%', which matches every
                        // row whose name is not null.
                        System.Data.DataRow[] rs = dT.Select("商品名称 like '%" + name + "%'");
                        System.Data.DataTable wdt = dT.Clone();
                        for (int j = 0; j <= rs.Length - 1; j++)
                        {
                            wdt.ImportRow(rs[j]);
                        }
                        dgv_GoodsInfo.DataSource = wdt;
                    }

                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                    // Database search by name when no goods table is loaded. As with the other
                    // filters, the result is not kept in dT.
                    DataTable dt = tGood.GetGoodsDataForXiaoshouForSelectForDGV(TheBaseNo, name);

                    dt.Columns.RemoveAt(8);

                    dgv_GoodsInfo.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                txt_Name.Focus();
            }
        }
        #endregion

        #region 查询_商品条码
        //过滤商品基本信息
        //根据商品条码进行过滤
        private void txt_Code_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                string tiaoma = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.txt_Code.Text.Trim());

                if (dT != null)
                {
                    if (dT.Rows.Count > 0)
                    {
                        // Exact match on 条码, built the same way as the 货品代号 filter.
                        System.Data.DataRow[] rs = dT.Select("条码='" + tiaoma + "'");
                        System.Data.DataTable wdt = dT.Clone();
                        for (int j = 0; j <= rs.Length - 1; j++)
                        {
                            wdt.ImportRow(rs[j]);
                        }
                        dgv_GoodsInfo.DataSource = wdt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                    DataTable dt = tGood.GetGoodsDataByTiaoMaForXiaoshouForSelectForDGV(TheBaseNo, tiaoma);

                    dt.Columns.RemoveAt(8);

                    dgv_GoodsInfo.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                txt_Code.Focus();
            }
        }
        #endregion


        #region dgv_ShouZhi显示行号
        private void dgv_ShouZhi_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show the one-based row position, so the first row reads "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
        #endregion

        #region dgv_GoodsInfo显示行号
        private void dgv_GoodsInfo_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
        #endregion

        #region 分类查询
        //选中的分类
        private void SelectFenlei(string _selectFL)
        {
            // Handler for the category tree dialog's TransfEvent. It refills the combo and its key
            // list, then selects the item whose text is the part after the first '|'. For example,
            // "X|Y" selects "Y". A value with no '|' makes selstr[1] throw, and the error is shown
            // and logged.
            try
            {
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cmb_fenLei, ref alFenLeiGUID, TheProject.ProjectCode);
                string[] selstr = _selectFL.Split('|');
                this.cmb_fenLei.Text = selstr[1].ToString();
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }
        //选择商品分类
        private void btn_SelectFL_Click(object sender, System.EventArgs e)
        {
            frmGoodFenLeiTreeSelect goodFenLeiDlg = new frmGoodFenLeiTreeSelect();
            goodFenLeiDlg.ShowInTaskbar = false;
            goodFenLeiDlg.SetProjectInfo(TheProject);
            goodFenLeiDlg.SetUserInfo(TheUser);
            // The dialog calls SelectFenlei through this event while it is open. The combo is
            // updated from there, not from the dialog's return value.
            goodFenLeiDlg.TransfEvent += this.SelectFenlei;
            goodFenLeiDlg.ShowDialog();
        }
        #endregion

        #region 加载全部商品
        private void btn_AllGood_Click(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                // The base number is passed as both arguments. The result replaces dT, so the
                // filters then work on this full list.
                dT = tGood.GetGoodsDataBySuoShuBaseNoForXiaoshouForSelectForDGV(TheBaseNo, TheBaseNo);

                dT.Columns.RemoveAt(8);

                dgv_GoodsInfo.DataSource = dT;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region 根据编号查询商品
        private void txt_Bianhao_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                string gCode = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txt_Bianhao.Text.Trim());
                // An empty code leaves the grid as it is, unlike the other filters.
                if (gCode == "")
                {
                    return;
                }
                if (dT != null)
                {
                    if (dT.Rows.Count > 0)
                    {
                        // Exact match on 商品代号 against the loaded table.
                        System.Data.DataRow[] rs = dT.Select("商品代号='" + gCode + "'");
                        System.Data.DataTable wdt = dT.Clone();
                        for (int j = 0; j <= rs.Length - 1; j++)
                        {
                            wdt.ImportRow(rs[j]);
                        }
                        dgv_GoodsInfo.DataSource = wdt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage tGood = new JXC.Models.TGoodsManage();
                    DataTable dt = tGood.GetGoodsDataByCodeForXiaoshouForSelectForDGV(TheBaseNo, gCode);
                    dt.Columns.RemoveAt(8);
                    dgv_GoodsInfo.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = this.txt_OCode.Text + ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                txt_Bianhao.Focus();
            }
        }
        #endregion

        #region 资源释放

        /// <summary>
        /// Frees the designer's component container on an explicit dispose, then lets the base form
        /// release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer layout. The left panel holds the query box above the goods grid, and the right
        /// panel holds the detail grid above a right-to-left button row. It also wires the form,
        /// grid, button and text-box events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderSAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grp_GoodsInfo = new System.Windows.Forms.GroupBox();
            this.dgv_GoodsInfo = new System.Windows.Forms.DataGridView();
            this.grp_Query = new System.Windows.Forms.GroupBox();
            this.btn_AllGood = new System.Windows.Forms.Button();
            this.btn_SelectFL = new System.Windows.Forms.Button();
            this.cmb_fenLei = new ZenraTor.ComboBoxEx();
            this.label_FenLei = new System.Windows.Forms.Label();
            this.txt_Code = new JXC.Controls.DLenTextBox();
            this.label_Code = new System.Windows.Forms.Label();
            this.txt_Name = new JXC.Controls.DLenTextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.txt_XingHao_Code = new JXC.Controls.DLenTextBox();
            this.label_XingHao = new System.Windows.Forms.Label();
            this.grp_AutoAdd = new System.Windows.Forms.GroupBox();
            this.num_Cnt = new System.Windows.Forms.NumericUpDown();
            this.label_Cnt = new System.Windows.Forms.Label();
            this.label_AutoAddTip = new System.Windows.Forms.Label();
            this.cb_AutoAdd = new System.Windows.Forms.CheckBox();
            this.btn_query = new System.Windows.Forms.Button();
            this.btn_AllGoods = new System.Windows.Forms.Button();
            this.txt_suoshuBase = new JXC.Controls.DLenTextBox();
            this.label_SuoShuBase = new System.Windows.Forms.Label();
            this.btn_Add = new System.Windows.Forms.Button();
            this.txt_Customer = new JXC.Controls.DLenTextBox();
            this.label_Customer = new System.Windows.Forms.Label();
            this.txt_ODate = new JXC.Controls.DLenTextBox();
            this.label_ODate = new System.Windows.Forms.Label();
            this.txt_OCode = new JXC.Controls.DLenTextBox();
            this.label_OCode = new System.Windows.Forms.Label();
            this.grp_ShouZhi = new System.Windows.Forms.GroupBox();
            this.dgv_ShouZhi = new System.Windows.Forms.DataGridView();
            this.grp_Buttons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_Update = new System.Windows.Forms.Button();
            this.txt_Bianhao = new JXC.Controls.DLenTextBox();
            this.label_Bianhao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grp_GoodsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GoodsInfo)).BeginInit();
            this.grp_Query.SuspendLayout();
            this.grp_AutoAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Cnt)).BeginInit();
            this.grp_ShouZhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ShouZhi)).BeginInit();
            this.grp_Buttons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.grp_GoodsInfo);
            this.splitContainer1.Panel1.Controls.Add(this.grp_Query);
            this.splitContainer1.Panel2.Controls.Add(this.grp_ShouZhi);
            this.splitContainer1.Panel2.Controls.Add(this.grp_Buttons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 576;
            this.splitContainer1.TabIndex = 0;
            // 
            // grp_GoodsInfo
            // 
            this.grp_GoodsInfo.Controls.Add(this.dgv_GoodsInfo);
            this.grp_GoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_GoodsInfo.Location = new System.Drawing.Point(0, 224);
            this.grp_GoodsInfo.Name = "grp_GoodsInfo";
            this.grp_GoodsInfo.Size = new System.Drawing.Size(576, 487);
            this.grp_GoodsInfo.TabIndex = 0;
            this.grp_GoodsInfo.TabStop = false;
            this.grp_GoodsInfo.Text = "商品信息";
            // 
            // dgv_GoodsInfo
            // 
            this.dgv_GoodsInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_GoodsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_GoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_GoodsInfo.Location = new System.Drawing.Point(3, 17);
            this.dgv_GoodsInfo.Name = "dgv_GoodsInfo";
            this.dgv_GoodsInfo.RowTemplate.Height = 23;
            this.dgv_GoodsInfo.Size = new System.Drawing.Size(570, 467);
            this.dgv_GoodsInfo.TabIndex = 7;
            this.dgv_GoodsInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_GoodsInfo_BindingComplete);
            this.dgv_GoodsInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_GoodsInfo_RowStateChanged);
            this.dgv_GoodsInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_GoodsInfo_MouseDoubleClick);
            // 
            // grp_Query
            // 
            this.grp_Query.Controls.Add(this.txt_Bianhao);
            this.grp_Query.Controls.Add(this.label_Bianhao);
            this.grp_Query.Controls.Add(this.btn_AllGood);
            this.grp_Query.Controls.Add(this.btn_SelectFL);
            this.grp_Query.Controls.Add(this.cmb_fenLei);
            this.grp_Query.Controls.Add(this.label_FenLei);
            this.grp_Query.Controls.Add(this.txt_Code);
            this.grp_Query.Controls.Add(this.label_Code);
            this.grp_Query.Controls.Add(this.txt_Name);
            this.grp_Query.Controls.Add(this.label_Name);
            this.grp_Query.Controls.Add(this.txt_XingHao_Code);
            this.grp_Query.Controls.Add(this.label_XingHao);
            this.grp_Query.Controls.Add(this.grp_AutoAdd);
            this.grp_Query.Controls.Add(this.btn_query);
            this.grp_Query.Controls.Add(this.btn_AllGoods);
            this.grp_Query.Controls.Add(this.txt_suoshuBase);
            this.grp_Query.Controls.Add(this.label_SuoShuBase);
            this.grp_Query.Controls.Add(this.btn_Add);
            this.grp_Query.Controls.Add(this.txt_Customer);
            this.grp_Query.Controls.Add(this.label_Customer);
            this.grp_Query.Controls.Add(this.txt_ODate);
            this.grp_Query.Controls.Add(this.label_ODate);
            this.grp_Query.Controls.Add(this.txt_OCode);
            this.grp_Query.Controls.Add(this.label_OCode);
            this.grp_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_Query.Location = new System.Drawing.Point(0, 0);
            this.grp_Query.Name = "grp_Query";
            this.grp_Query.Size = new System.Drawing.Size(576, 224);
            this.grp_Query.TabIndex = 4;
            this.grp_Query.TabStop = false;
            this.grp_Query.Text = "销售单信息";
            this.grp_Query.Enter += new System.EventHandler(this.grp_Query_Enter);
            // 
            // btn_AllGood
            // 
            this.btn_AllGood.BackColor = System.Drawing.SystemColors.Control;
            this.btn_AllGood.FlatAppearance.BorderSize = 0;
            this.btn_AllGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AllGood.Image = JXC.Properties.Resources.Search;
            this.btn_AllGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AllGood.Location = new System.Drawing.Point(405, 139);
            this.btn_AllGood.Name = "btn_AllGood";
            this.btn_AllGood.Size = new System.Drawing.Size(150, 23);
            this.btn_AllGood.TabIndex = 111;
            this.btn_AllGood.Text = "查询全部商品";
            this.btn_AllGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AllGood.UseVisualStyleBackColor = false;
            this.btn_AllGood.Click += new System.EventHandler(this.btn_AllGood_Click);
            // 
            // btn_SelectFL
            // 
            this.btn_SelectFL.BackColor = System.Drawing.SystemColors.Control;
            this.btn_SelectFL.FlatAppearance.BorderSize = 0;
            this.btn_SelectFL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SelectFL.Location = new System.Drawing.Point(257, 139);
            this.btn_SelectFL.Name = "btn_SelectFL";
            this.btn_SelectFL.Size = new System.Drawing.Size(32, 23);
            this.btn_SelectFL.TabIndex = 108;
            this.btn_SelectFL.Text = "...";
            this.btn_SelectFL.UseVisualStyleBackColor = false;
            this.btn_SelectFL.Click += new System.EventHandler(this.btn_SelectFL_Click);
            // 
            // cmb_fenLei
            // 
            this.cmb_fenLei.BackColor = System.Drawing.Color.White;
            this.cmb_fenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_fenLei.FormattingEnabled = true;
            this.cmb_fenLei.Location = new System.Drawing.Point(65, 139);
            this.cmb_fenLei.Name = "cmb_fenLei";
            this.cmb_fenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmb_fenLei.Size = new System.Drawing.Size(184, 20);
            this.cmb_fenLei.TabIndex = 3;
            // 
            // label_FenLei
            // 
            this.label_FenLei.AutoSize = true;
            this.label_FenLei.Location = new System.Drawing.Point(4, 144);
            this.label_FenLei.Name = "label_FenLei";
            this.label_FenLei.Size = new System.Drawing.Size(65, 12);
            this.label_FenLei.TabIndex = 25;
            this.label_FenLei.Text = "商品分类：";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(65, 108);
            this.txt_Code.MaxLength = 32;
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(184, 21);
            this.txt_Code.TabIndex = 2;
            this.txt_Code.TextChanged += new System.EventHandler(this.txt_Code_TextChanged);
            // 
            // label_Code
            // 
            this.label_Code.AutoSize = true;
            this.label_Code.Location = new System.Drawing.Point(5, 114);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(65, 12);
            this.label_Code.TabIndex = 24;
            this.label_Code.Text = "商品条码：";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(316, 77);
            this.txt_Name.MaxLength = 32;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(143, 21);
            this.txt_Name.TabIndex = 1;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(255, 82);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(65, 12);
            this.label_Name.TabIndex = 22;
            this.label_Name.Text = "商品名称：";
            // 
            // txt_XingHao_Code
            // 
            this.txt_XingHao_Code.Location = new System.Drawing.Point(65, 77);
            this.txt_XingHao_Code.MaxLength = 32;
            this.txt_XingHao_Code.Name = "txt_XingHao_Code";
            this.txt_XingHao_Code.Size = new System.Drawing.Size(184, 21);
            this.txt_XingHao_Code.TabIndex = 0;
            this.txt_XingHao_Code.TextChanged += new System.EventHandler(this.txt_XingHao_Code_TextChanged);
            // 
            // label_XingHao
            // 
            this.label_XingHao.AutoSize = true;
            this.label_XingHao.Location = new System.Drawing.Point(5, 83);
            this.label_XingHao.Name = "label_XingHao";
            this.label_XingHao.Size = new System.Drawing.Size(65, 12);
            this.label_XingHao.TabIndex = 21;
            this.label_XingHao.Text = "货品代号：";
            // 
            // grp_AutoAdd
            // 
            this.grp_AutoAdd.Controls.Add(this.num_Cnt);
            this.grp_AutoAdd.Controls.Add(this.label_Cnt);
            this.grp_AutoAdd.Controls.Add(this.label_AutoAddTip);
            this.grp_AutoAdd.Controls.Add(this.cb_AutoAdd);
            this.grp_AutoAdd.Location = new System.Drawing.Point(7, 168);
            this.grp_AutoAdd.Name = "grp_AutoAdd";
            this.grp_AutoAdd.Size = new System.Drawing.Size(544, 45);
            this.grp_AutoAdd.TabIndex = 17;
            this.grp_AutoAdd.TabStop = false;
            this.grp_AutoAdd.Text = "快速添加";
            // 
            // num_Cnt
            // 
            this.num_Cnt.DecimalPlaces = 3;
            this.num_Cnt.Location = new System.Drawing.Point(417, 15);
            this.num_Cnt.Name = "num_Cnt";
            this.num_Cnt.Size = new System.Drawing.Size(121, 21);
            this.num_Cnt.TabIndex = 6;
            this.num_Cnt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label_Cnt
            // 
            this.label_Cnt.AutoSize = true;
            this.label_Cnt.Location = new System.Drawing.Point(359, 20);
            this.label_Cnt.Name = "label_Cnt";
            this.label_Cnt.Size = new System.Drawing.Size(65, 12);
            this.label_Cnt.TabIndex = 0;
            this.label_Cnt.Text = "购买数量：";
            // 
            // label_AutoAddTip
            // 
            this.label_AutoAddTip.AutoSize = true;
            this.label_AutoAddTip.Location = new System.Drawing.Point(83, 21);
            this.label_AutoAddTip.Name = "label_AutoAddTip";
            this.label_AutoAddTip.Size = new System.Drawing.Size(245, 12);
            this.label_AutoAddTip.TabIndex = 3;
            this.label_AutoAddTip.Text = "选中后双击商品按购买数量直接加入销售明细";
            // 
            // cb_AutoAdd
            // 
            this.cb_AutoAdd.AutoSize = true;
            this.cb_AutoAdd.Location = new System.Drawing.Point(13, 20);
            this.cb_AutoAdd.Name = "cb_AutoAdd";
            this.cb_AutoAdd.Size = new System.Drawing.Size(72, 16);
            this.cb_AutoAdd.TabIndex = 5;
            this.cb_AutoAdd.Text = "自动添加";
            this.cb_AutoAdd.UseVisualStyleBackColor = true;
            // 
            // btn_query
            // 
            this.btn_query.BackColor = System.Drawing.SystemColors.Control;
            this.btn_query.FlatAppearance.BorderSize = 0;
            this.btn_query.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_query.Image = JXC.Properties.Resources.Search;
            this.btn_query.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_query.Location = new System.Drawing.Point(448, 106);
            this.btn_query.Name = "btn_query";
            this.btn_query.Size = new System.Drawing.Size(107, 23);
            this.btn_query.TabIndex = 4;
            this.btn_query.Text = "重新查询";
            this.btn_query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_query.UseVisualStyleBackColor = false;
            this.btn_query.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // btn_AllGoods
            // 
            this.btn_AllGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btn_AllGoods.FlatAppearance.BorderSize = 0;
            this.btn_AllGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AllGoods.Image = JXC.Properties.Resources.Filter;
            this.btn_AllGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AllGoods.Location = new System.Drawing.Point(295, 139);
            this.btn_AllGoods.Name = "btn_AllGoods";
            this.btn_AllGoods.Size = new System.Drawing.Size(104, 23);
            this.btn_AllGoods.TabIndex = 4;
            this.btn_AllGoods.Text = "按分类查询";
            this.btn_AllGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AllGoods.UseVisualStyleBackColor = false;
            this.btn_AllGoods.Click += new System.EventHandler(this.btn_AllGoods_Click);
            // 
            // txt_suoshuBase
            // 
            this.txt_suoshuBase.BackColor = System.Drawing.Color.White;
            this.txt_suoshuBase.Location = new System.Drawing.Point(316, 45);
            this.txt_suoshuBase.Name = "txt_suoshuBase";
            this.txt_suoshuBase.ReadOnly = true;
            this.txt_suoshuBase.Size = new System.Drawing.Size(184, 21);
            this.txt_suoshuBase.TabIndex = 4;
            this.txt_suoshuBase.TabStop = false;
            // 
            // label_SuoShuBase
            // 
            this.label_SuoShuBase.AutoSize = true;
            this.label_SuoShuBase.Location = new System.Drawing.Point(255, 51);
            this.label_SuoShuBase.Name = "label_SuoShuBase";
            this.label_SuoShuBase.Size = new System.Drawing.Size(65, 12);
            this.label_SuoShuBase.TabIndex = 15;
            this.label_SuoShuBase.Text = "所属机构：";
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Add.FlatAppearance.BorderSize = 0;
            this.btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Add.Image = JXC.Properties.Resources.Add;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(465, 75);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(90, 23);
            this.btn_Add.TabIndex = 4;
            this.btn_Add.Text = "新增商品";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // txt_Customer
            // 
            this.txt_Customer.BackColor = System.Drawing.Color.White;
            this.txt_Customer.Location = new System.Drawing.Point(316, 15);
            this.txt_Customer.Name = "txt_Customer";
            this.txt_Customer.ReadOnly = true;
            this.txt_Customer.Size = new System.Drawing.Size(245, 21);
            this.txt_Customer.TabIndex = 2;
            this.txt_Customer.TabStop = false;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(255, 21);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Size = new System.Drawing.Size(65, 12);
            this.label_Customer.TabIndex = 11;
            this.label_Customer.Text = "客户名称：";
            // 
            // txt_ODate
            // 
            this.txt_ODate.BackColor = System.Drawing.Color.White;
            this.txt_ODate.Location = new System.Drawing.Point(65, 45);
            this.txt_ODate.Name = "txt_ODate";
            this.txt_ODate.ReadOnly = true;
            this.txt_ODate.Size = new System.Drawing.Size(184, 21);
            this.txt_ODate.TabIndex = 3;
            this.txt_ODate.TabStop = false;
            // 
            // label_ODate
            // 
            this.label_ODate.AutoSize = true;
            this.label_ODate.Location = new System.Drawing.Point(23, 51);
            this.label_ODate.Name = "label_ODate";
            this.label_ODate.Size = new System.Drawing.Size(47, 12);
            this.label_ODate.TabIndex = 9;
            this.label_ODate.Text = "日期：";
            // 
            // txt_OCode
            // 
            this.txt_OCode.BackColor = System.Drawing.Color.White;
            this.txt_OCode.Location = new System.Drawing.Point(65, 15);
            this.txt_OCode.Name = "txt_OCode";
            this.txt_OCode.ReadOnly = true;
            this.txt_OCode.Size = new System.Drawing.Size(184, 21);
            this.txt_OCode.TabIndex = 1;
            this.txt_OCode.TabStop = false;
            // 
            // label_OCode
            // 
            this.label_OCode.AutoSize = true;
            this.label_OCode.Location = new System.Drawing.Point(5, 21);
            this.label_OCode.Name = "label_OCode";
            this.label_OCode.Size = new System.Drawing.Size(65, 12);
            this.label_OCode.TabIndex = 7;
            this.label_OCode.Text = "单据编号：";
            // 
            // grp_ShouZhi
            // 
            this.grp_ShouZhi.Controls.Add(this.dgv_ShouZhi);
            this.grp_ShouZhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_ShouZhi.Location = new System.Drawing.Point(0, 0);
            this.grp_ShouZhi.Name = "grp_ShouZhi";
            this.grp_ShouZhi.Size = new System.Drawing.Size(704, 656);
            this.grp_ShouZhi.TabIndex = 1;
            this.grp_ShouZhi.TabStop = false;
            this.grp_ShouZhi.Text = "销售明细";
            // 
            // dgv_ShouZhi
            // 
            this.dgv_ShouZhi.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_ShouZhi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ShouZhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ShouZhi.Location = new System.Drawing.Point(3, 17);
            this.dgv_ShouZhi.Name = "dgv_ShouZhi";
            this.dgv_ShouZhi.RowTemplate.Height = 23;
            this.dgv_ShouZhi.Size = new System.Drawing.Size(698, 636);
            this.dgv_ShouZhi.TabIndex = 2;
            this.dgv_ShouZhi.TabStop = false;
            this.dgv_ShouZhi.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_ShouZhi_RowStateChanged);
            this.dgv_ShouZhi.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_ShouZhi_MouseDoubleClick);
            // 
            // grp_Buttons
            // 
            this.grp_Buttons.Controls.Add(this.flowLayoutPanel1);
            this.grp_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_Buttons.Location = new System.Drawing.Point(0, 656);
            this.grp_Buttons.Name = "grp_Buttons";
            this.grp_Buttons.Size = new System.Drawing.Size(704, 55);
            this.grp_Buttons.TabIndex = 1;
            this.grp_Buttons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_close);
            this.flowLayoutPanel1.Controls.Add(this.btn_ok);
            this.flowLayoutPanel1.Controls.Add(this.btn_del);
            this.flowLayoutPanel1.Controls.Add(this.btn_Update);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(698, 35);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.SystemColors.Control;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Image = JXC.Properties.Resources.Exit;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.Location = new System.Drawing.Point(625, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(70, 23);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "关闭";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ok.FlatAppearance.BorderSize = 0;
            this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ok.Image = JXC.Properties.Resources.Ok;
            this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new System.Drawing.Point(549, 3);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(70, 23);
            this.btn_ok.TabIndex = 7;
            this.btn_ok.Text = "完成";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_del
            // 
            this.btn_del.BackColor = System.Drawing.SystemColors.Control;
            this.btn_del.FlatAppearance.BorderSize = 0;
            this.btn_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_del.Image = JXC.Properties.Resources.Delete;
            this.btn_del.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_del.Location = new System.Drawing.Point(473, 3);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(70, 23);
            this.btn_del.TabIndex = 6;
            this.btn_del.Text = "删除";
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_del.UseVisualStyleBackColor = false;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Update.FlatAppearance.BorderSize = 0;
            this.btn_Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Update.Image = JXC.Properties.Resources.Edit;
            this.btn_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Update.Location = new System.Drawing.Point(397, 3);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(70, 23);
            this.btn_Update.TabIndex = 9;
            this.btn_Update.Text = "修改";
            this.btn_Update.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Update.UseVisualStyleBackColor = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // txt_Bianhao
            // 
            this.txt_Bianhao.Location = new System.Drawing.Point(316, 108);
            this.txt_Bianhao.MaxLength = 32;
            this.txt_Bianhao.Name = "txt_Bianhao";
            this.txt_Bianhao.Size = new System.Drawing.Size(124, 21);
            this.txt_Bianhao.TabIndex = 115;
            this.txt_Bianhao.TextChanged += new System.EventHandler(this.txt_Bianhao_TextChanged);
            // 
            // label_Bianhao
            // 
            this.label_Bianhao.AutoSize = true;
            this.label_Bianhao.Location = new System.Drawing.Point(255, 113);
            this.label_Bianhao.Name = "label_Bianhao";
            this.label_Bianhao.Size = new System.Drawing.Size(65, 12);
            this.label_Bianhao.TabIndex = 116;
            this.label_Bianhao.Text = "商品编号：";
            // 
            // frmOrderSAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderSAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frmOrderAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmOrderAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grp_GoodsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GoodsInfo)).EndInit();
            this.grp_Query.ResumeLayout(false);
            this.grp_Query.PerformLayout();
            this.grp_AutoAdd.ResumeLayout(false);
            this.grp_AutoAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Cnt)).EndInit();
            this.grp_ShouZhi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ShouZhi)).EndInit();
            this.grp_Buttons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
