/*
 * Edits the item lines of one profit-and-loss stock document (损益单据) for a single warehouse. The
 * left grid lists that warehouse's products, and the right grid shows the lines already stored for
 * the document; the frmGoodsSunYiAddNum dialog handles each add or edit. The caller must pass the
 * document header through setInfo, and the user and project through their setters, before showing
 * the form, because Load and the first Activated event read them. Product queries keep their table
 * in goodDT, which the search boxes filter in memory. The changed flag tracks edits, so closing
 * can ask whether to keep or delete the document's lines.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Data;
using JXC.Models;

namespace JXC.Forms
{
    public class frmGoodsSunYiAdd : Form
    {
        /// <summary>
        /// Designer-created controls. dataGridView1 holds the products to pick from and
        /// dataGridView3 the lines already on the document. textBox6, textBox7 and textBox3 show
        /// the read-only document code, date and warehouse name.
        /// </summary>
        System.Windows.Forms.SplitContainer splitContainer1;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.DataGridView dataGridView1;
        System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        System.Windows.Forms.Button btQuit;
        System.Windows.Forms.Button btOK;
        System.Windows.Forms.Button btDel;
        System.Windows.Forms.Button btEdit;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.Button btMC;
        /// <summary>
        /// Holds Model.Code after Load, and several error-log messages are prefixed with its text.
        /// </summary>
        Controls.DLenTextBox textBox6;
        Controls.DLenTextBox textBox7;
        System.Windows.Forms.Label label12;
        /// <summary>
        /// Search box whose TextChanged runs textBox7_TextChanged, which filters on the gType
        /// column.
        /// </summary>
        Controls.DLenTextBox textBox8;
        System.Windows.Forms.Label label16;
        /// <summary>
        /// Search box whose TextChanged runs textBox6_TextChanged, which filters on the gName
        /// column.
        /// </summary>
        Controls.DLenTextBox textBox9;
        System.Windows.Forms.Label label17;
        /// <summary>
        /// Search box whose TextChanged runs textBox11_TextChanged, which filters on the gTiaoMa
        /// column.
        /// </summary>
        Controls.DLenTextBox textBox11;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.DataGridView dataGridView3;
        System.Windows.Forms.Button btFL;
        /// <summary>
        /// Category drop-down list. btFL_Click uses its SelectedIndex as a position in _fenLeiList,
        /// so the two must stay in the same order.
        /// </summary>
        ZenraTor.ComboBoxEx cbFenLei;
        System.Windows.Forms.Label label5;
        Controls.DLenTextBox textBox3;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Button btnFenLei;
        System.Windows.Forms.GroupBox groupBox4;
        System.Windows.Forms.Button btCode;
        /// <summary>
        /// Search box whose TextChanged runs textBox12_TextChanged, which filters on the gNo
        /// column.
        /// </summary>
        Controls.DLenTextBox textBox1;
        System.Windows.Forms.Label label11;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared configuration instance. It supplies window and grid settings, and its isLoadData
        /// value decides whether the product grid is filled on first activation.
        /// </summary>
        private com.PelraVo.Common.TConfigFile config;
        /// <summary>
        /// Document header given by setInfo. Its Code, BaseNo and dDate key every query and every
        /// new line, so it must be set before the form loads.
        /// </summary>
        private JXC.Models.TBaseSunYiM Model;
        /// <summary>
        /// Warehouse name shown in textBox3 and passed on to the quantity dialog.
        /// </summary>
        private string BaseName = "";
        /// <summary>
        /// Empty instances until SetUserInfo and SetProjectInfo replace them. myProject.ProjectCode
        /// selects the categories and is stamped on each new line.
        /// </summary>
        private JXC.Models.TUser myUser = new JXC.Models.TUser();
        private JXC.Models.TProject myProject = new JXC.Models.TProject();
        /// <summary>
        /// True after a line is added or edited, or after a delete that leaves lines. FormClosing
        /// asks about saving only while this is true and dataGridView3 has rows.
        /// </summary>
        private bool changed = false;

        /// <summary>
        /// Passed by ref to FillGoodFenLeiComboBox along with cbFenLei. btFL_Click sends the entry
        /// at cbFenLei.SelectedIndex as the category key, not the combo's text.
        /// </summary>
        ArrayList _fenLeiList = new ArrayList();

        /// <summary>
        /// Last product table loaded by LoadGoodData, btFL_Click or btBelongToBase_Click. The
        /// search boxes filter copies of it, and they query the database only while it is still
        /// null.
        /// </summary>
        System.Data.DataTable goodDT;

        /// <summary>
        /// Stays true until the first Activated event has loaded the grids without error, so later
        /// activations do not reload them.
        /// </summary>
        private bool inited = true;

        /// <summary>  
        /// 实现基类构造函数  
        /// </summary>  
        public frmGoodsSunYiAdd()
        {
            // The designer controls must exist before anything touches them. config is read here
            // but first used in Load.
            InitializeComponent();
            // //先初始化系统的配置文件
            config = com.PelraVo.Common.TConfigFile.Instance;
        }

        /// <summary>
        /// 子窗体小窗口传递主窗体数据
        /// </summary>
        /// <param name="_tb">损益单据</param>
        /// <param name="BaseName">仓库名称</param>
        public void setInfo(JXC.Models.TBaseSunYiM _tb, string BaseName)
        {
            // Only stores the references and loads nothing. It must be called before the form is
            // shown, because Load fills the header boxes from Model.
            this.Model = _tb;
            this.BaseName = BaseName;
        }

        public void SetUserInfo(JXC.Models.TUser user)
        {
            myUser = user;
        }

        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            myProject = _tp;
        }


        /// <summary>
        /// 加载产品数据
        /// </summary>
        /// <param name="baseNo">仓库编号</param>
        void LoadGoodData(string baseNo)
        {
            try
            {
                // Replaces goodDT with the warehouse's full product list and binds it to the left
                // grid. Errors go back to the caller, which shows and logs them.
                JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();
                goodDT = dal.GetGoodsDataForSelectWithoutPriceForDGV(baseNo);
                this.dataGridView1.DataSource = goodDT;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 刷新明细表
        /// </summary>
        /// <param name="Code">入库单号</param>
        public void refreshSelectedData(string Code)
        {
            try
            {
                // Re-reads the document's stored lines by code and rebinds the right grid. It runs
                // after every add, edit and delete, so the grid reflects what the database holds.
                JXC.Models.TBaseSunYiManage dal = new JXC.Models.TBaseSunYiManage();
                System.Data.DataTable dt = dal.GetSunYiSelectedDataForDGV(Code, false);
                this.dataGridView3.DataSource = dt;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }


        protected override CreateParams CreateParams
        {
            get
            {
                // Applied when the window handle is created. The WS_EX_COMPOSITED extended style
                // makes the form and its children paint through one off-screen buffer, which cuts
                // flicker when the large grids redraw.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // 双缓冲
                return cp;
            }
        }

        /// <summary>
        /// 窗口加载的时候
        /// 初始默认的数据
        /// </summary>
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            // Runs before the first Activated event, so the header boxes and category list are
            // ready before the grids load there. A failure is shown and logged, and the form still
            // opens.
            try
            {
                //设置窗体的位置和大小等属性
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, config);
                //初始化窗口的名称，名称从全局变量读取
                this.Text = com.PelraVo.Common.TConst.ProgramName + "损益明细数据管理";

                //设置回车确认按钮
                this.AcceptButton = this.btOK;
                // Enter presses btOK and Esc presses btQuit, so both keys end in FormClosing.
                this.CancelButton = this.btQuit;

                //格式化数据明细表
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView1, config,false);
                // The two grids are formatted with different third arguments: false for the
                // product list, true for the document lines.
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView3, config, true);

                // Model must already be set by setInfo. A null Model throws here, and the catch
                // below shows and logs the error.
                textBox6.Text = Model.Code;
                textBox7.Text = Model.dDate;
                this.textBox3.Text = BaseName;

                // Fills cbFenLei and _fenLeiList together with the categories of the current
                // project.
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref _fenLeiList, myProject.ProjectCode);
            }
            catch (Exception ee)
            {
                // Each handler in this form follows the same error pattern: show the message, then
                // append it to the log file named by TConst.LogFileName, with the window title as
                // the page name.
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
        }

        /// <summary>
        /// 添加产品到入库清单中
        /// <para>添加的时候需要判断产品是否已经添加过</para>
        /// <para>添加过的不能再次添加</para>
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Adds the clicked product as a new line. Duplicates are refused, the product's
            // details are copied into a new line, and that line goes to the quantity dialog with
            // true as its third argument. Only an OK result from the dialog refreshes the right
            // grid.
            if (dataGridView1.Rows.Count > 0)
            {
                try
                {
                    JXC.Models.TBaseSunYi mm = new JXC.Models.TBaseSunYi();
                    mm.Code = Model.Code;
                    mm.BaseNo = Model.BaseNo;
                    // The first cell of the current row is taken as the product code. A non-null
                    // GetSunYiData result for this document, product and warehouse means the line
                    // already exists, and the add stops with a message.
                    mm.GoodCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    //是否已存在
                    if (JXC.Models.TBaseSunYiManage.GetSunYiData(mm.Code, mm.GoodCode, mm.BaseNo) != null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("当前选项已存在，不允许重复添加");
                        return;
                    }

                    mm.dDate = Model.dDate;
                    JXC.Models.TGood goodModel = new JXC.Models.TGood();
                    goodModel.gNo = mm.GoodCode;
                    // The product is re-read for this warehouse, and goodModel is replaced by the
                    // result. The gNo set on the fresh object above only supplies the argument.
                    goodModel = JXC.Models.TGoodsManage.GetGoodData(goodModel.gNo, Model.BaseNo);
                    if (goodModel == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("产品数据获取失败");
                        return;
                    }
                    // The new line starts with zero price and total. GoodNum and GoodStorageNum
                    // both start from the product's gCurrentNum, the second one as text.
                    // GoodHuoHao takes gTiaoMa and GoodGuiGe takes gLeiBie.
                    mm.ZongJinE = Decimal.Zero;
                    mm.Price = Decimal.Zero;
                    mm.GoodNum = goodModel.gCurrentNum;
                    mm.GoodHuoHao = goodModel.gTiaoMa;
                    mm.GoodName = goodModel.gName;
                    mm.GoodType = goodModel.gType;
                    mm.GoodGuiGe = goodModel.gLeiBie;
                    mm.GoodColor = goodModel.gColor;
                    mm.GoodDanWei = goodModel.gDanWei;
                    // textBox3 holds the BaseName that Load copied into it.
                    mm.BaseName = this.textBox3.Text;
                    mm.ProjectCode = myProject.ProjectCode;
                    mm.GoodStorageNum = goodModel.gCurrentNum.ToString();

                    frmGoodsSunYiAddNum frm = new frmGoodsSunYiAddNum();
                    frm.SetProjectInfo(myProject);
                    //传递选取的产品明细记录的主键
                    frm.setInfo(mm, BaseName,true);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(myUser);
                    // On OK the right grid is reloaded and changed is set. SetTheLocation is then
                    // given the new product code and column 0 so that line can be located in
                    // dataGridView3.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(Model.Code);
                        changed = true;
                        com.PelraVo.Common.TFormUtil.SetTheLocation(mm.GoodCode, dataGridView3, 0);
                    }
                }
                catch (Exception ee)
                {
                    com.PelraVo.Common.TMsgBox.showError(ee.Message);

                    com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                    //保存异常日志记录
                    _log.PageName = this.Text;
                    // The document code is prefixed so the log entry shows which document failed.
                    _log.Message = textBox6.Text + ee.Message;
                    _log.ErrorLog();
                }
            }
        }

        /// <summary>
        /// 删除已经添加到清单的产品
        /// </summary>
        private void btDel_Click(object sender, EventArgs e)
        {
            // Deletes every selected line of the right grid, matched by document code and product
            // code from column 0, inside one transaction. If any delete throws, the catch rolls
            // the transaction back before reporting.
            if (dataGridView3.Rows.Count > 0)
            {
                if (com.PelraVo.Common.TMsgBox.showAskTip("确定要删除当前选定的记录吗？删除以后数据将无法恢复") == DialogResult.Yes)
                {
                    try
                    {
                        // Remembers the current row position so a nearby row can be selected after
                        // the reload.
                        int index = dataGridView3.CurrentRow.Index;
                        //开启事务
                        JXC.Models.TDBTransation.BeginTransation();
                        for (int i = 0; i < dataGridView3.SelectedRows.Count; i++)
                        {
                            // 根据编码删除选取的记录
                            JXC.Models.TBaseSunYi bb = new JXC.Models.TBaseSunYi();
                            bb.Code = Model.Code;
                            bb.GoodCode = (dataGridView3.SelectedRows[i].Cells[0].Value.ToString());
                            bb.Delete();
                        }
                        JXC.Models.TDBTransation.CommitTransation();
                        // textBox6 holds Model.Code, so this reloads the same document.
                        refreshSelectedData(textBox6.Text);

                        // Reselects near the old position. Example: 5 lines, current row 4
                        // deleted, leaves 4 lines; 4 is out of range, so index becomes 3, the new
                        // last row. With current row 4 and three rows deleted, 2 remain; 3 is
                        // still too large, so it is clamped to 1.
                        if (dataGridView3.Rows.Count > 0)
                        {
                            changed = true;
                            //当还有数据的时候获取所有的数据
                            if ((index >= 0) && (index < dataGridView3.Rows.Count))
                            {
                                //如果删除位置前面有行存在，则选中行
                                dataGridView3.Rows[(index)].Selected = true;
                                this.dataGridView3.CurrentCell = dataGridView3.Rows[(index)].Cells[0];
                            }
                            else
                            {
                                index--;
                                if (index < 0)
                                {
                                    index = 0;
                                }
                                if (index >= dataGridView3.Rows.Count)
                                {
                                    index = dataGridView3.Rows.Count - 1;
                                }
                                dataGridView3.Rows[(index)].Selected = true;
                                this.dataGridView3.CurrentCell = dataGridView3.Rows[(index)].Cells[0];
                            }
                        }
                        else
                        {
                            // With no lines left FormClosing closes without asking, so the flag is
                            // cleared to match.
                            changed = false;
                        }
                    }
                    catch (Exception ee)
                    {
                        // Undoes the deletes made before the failing one.
                        JXC.Models.TDBTransation.RollBackTransation();
                        com.PelraVo.Common.TMsgBox.showError(ee.Message);

                        com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                        //保存异常日志记录
                        _log.PageName = this.Text;
                        _log.Message = textBox6.Text + ee.Message;
                        _log.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// 单据完成操作
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Clearing changed first means the FormClosing raised by Close takes the no-prompt
            // branch. The lines are already stored in the database, so saving here means closing
            // with OK.
            changed = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 退出操作按钮
        /// <para>退出的时候需要考虑保存或者不保存</para>
        /// <para>如果不保存则需要回退数据库的数据</para>
        /// <para>如果退出的时候单据里面一条记录没有则需要清空表内容同时不需要做任何保存操作</para> 
        /// </summary>
        private void btQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the prompt and any deletion of the document's lines
            // happen.
            this.Close();
        }

        /// <summary>
        /// Each path through this handler that lets the form close sets DialogResult to OK. The
        /// result alone therefore does not tell the caller whether the lines were kept or deleted.
        /// </summary>
        private void frmCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While lines exist and changed is true, Yes keeps the lines, No deletes all of the
            // document's lines, and Cancel keeps the form open. With no lines, or no unsaved
            // change, the form simply closes.
            if (this.dataGridView3.Rows.Count > 0)
            {
                if (changed == true)
                {
                    DialogResult d = com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip("是否保存当前正在编辑的单据");
                    if (d == DialogResult.Yes)//保存
                    {
                        changed = false;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (d == DialogResult.No)//删除
                    {
                        //根据编码删除单据
                        JXC.Models.TBaseSunYi mm = new JXC.Models.TBaseSunYi();
                        // Only the document code is set, so DeleteByCode works from the code
                        // alone.
                        mm.Code = Model.Code;
                        //删除单据明细数据
                        try
                        {
                            // If the delete throws, the error is shown and logged and the close is
                            // cancelled, so the form stays open with its lines.
                            mm.DeleteByCode();
                            changed = false;
                            this.DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        catch (Exception ee)
                        {
                            com.PelraVo.Common.TMsgBox.showError(ee.Message);

                            com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                            //保存异常日志记录
                            _log.PageName = this.Text;
                            _log.Message = textBox6.Text + ee.Message;
                            _log.ErrorLog();

                            e.Cancel = true;
                        }
                    }
                    else//返回
                    {
                        e.Cancel = true;
                        return;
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

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its contents and adds up the widths. If the total is wider than
            // the grid, content-based sizing stays; otherwise Fill stretches the columns. Example:
            // widths 120, 200 and 150 on a 588-pixel grid total 470, so Fill is used.
            int w = 0;
            //自动调整列宽  
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += this.dataGridView1.Columns[i].Width;
            }
            if (w > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dataGridView3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same width rule as dataGridView1_DataBindingComplete, applied to the document-lines
            // grid.
            int w = 0;
            //自动调整列宽  
            for (int i = 0; i < this.dataGridView3.Columns.Count; i++)
            {
                this.dataGridView3.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += this.dataGridView3.Columns[i].Width;
            }
            if (w > this.dataGridView3.Size.Width)
            {
                this.dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void btFL_Click(object sender, EventArgs e)
        {
            try
            {
                JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();

                // The empty check runs before any use of SelectedIndex on _fenLeiList. The finally
                // block also runs on this early return, before the loading screen has been shown.
                if (cbFenLei.Items.Count <= 0)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("没有设置产品类别");
                    return;
                }

                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Loads only the chosen category's products for this warehouse, and the result
                // becomes the new goodDT for the search boxes.
                goodDT = dal.GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(Model.BaseNo, _fenLeiList[cbFenLei.SelectedIndex].ToString());
                this.dataGridView1.DataSource = goodDT;
            }
            catch (Exception ee)
            {
                // The catch closes the loading screen before the error box is shown, and the
                // finally block calls CloseForm again on every path.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = textBox6.Text + ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void btAll_Click(object sender, EventArgs e)
        {
            // Wired to btMC. Reloads the warehouse's full product list into goodDT, replacing any
            // category-filtered table.
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                LoadGoodData(Model.BaseNo);
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = textBox6.Text + ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void dataGridView3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Edits the current line. The line is re-read by document, product and warehouse,
                // then passed to the quantity dialog with false as its third argument. A null read
                // shows a message and stops.
                if (dataGridView3.Rows.Count > 0)
                {
                    JXC.Models.TBaseSunYi mm = new JXC.Models.TBaseSunYi();
                    mm.Code = Model.Code;
                    mm.BaseNo = Model.BaseNo;
                    mm.GoodCode = dataGridView3.Rows[dataGridView3.CurrentRow.Index].Cells[0].Value.ToString();
                    mm = JXC.Models.TBaseSunYiManage.GetSunYiData(mm.Code, mm.GoodCode, mm.BaseNo);
                    if (mm == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("数据异常");
                        return;
                    }

                    frmGoodsSunYiAddNum frm = new frmGoodsSunYiAddNum();
                    frm.SetProjectInfo(myProject);
                    //传递选取的产品明细记录的主键
                    frm.setInfo(mm, BaseName,false);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(myUser);
                    DialogResult result = frm.ShowDialog();
                    // The row position is read after the dialog closes, and that same position is
                    // selected again after the reload if it still exists.
                    int index = dataGridView3.CurrentRow.Index;
                    if (result == DialogResult.OK)
                    {
                        refreshSelectedData(Model.Code);
                        changed = true;
                        if ((index >= 0) && (index < dataGridView3.Rows.Count))
                        {
                            //重新选中原来的行
                            dataGridView3.Rows[(index)].Selected = true;
                            this.dataGridView3.CurrentCell = dataGridView3.Rows[(index)].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
        }

        /// <summary>
        /// 编辑已添加产品的数量
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler. That handler never reads its MouseEventArgs, so
            // passing null is harmless.
            dataGridView3_MouseDoubleClick(sender, null);
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗体失去焦点的时候保持在最前面
        /// </summary>
        private void frmCustomer_Activated(object sender, EventArgs e)
        {
            // Wired to Deactivate in InitializeComponent. Whenever the form loses activation it
            // brings itself to the front and activates again.
            this.BringToFront();
            this.Activate();
        }

        private void frmGoodsSunYiAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                // Only the first activation loads data. The product grid fills only when
                // config.isLoadData equals TConst.Yes, but the document lines always load. inited
                // is cleared only after both succeed, so after an error the next activation tries
                // again.
                if (inited)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    //根据设置加载产品数据
                    if (config.isLoadData == com.PelraVo.Common.TConst.Yes)
                    {
                        LoadGoodData(Model.BaseNo);
                    }
                    refreshSelectedData(Model.Code);
                    inited = false;
                }
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                // When CloseForm returns OK, the form activates itself again once the loading
                // screen is gone.
                if (com.PelraVo.Common.TLoadingHelper.CloseForm() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// 输入产品名称的时候自动根据选择查找对应的产品数据
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Wired to textBox9's TextChanged; the text is cleaned by ReplaceSQLSpecialChar
                // before going into a LIKE pattern. When goodDT has rows, matching rows are copied
                // into a clone and bound, so goodDT keeps the full list. Example: "ab" keeps rows
                // whose gName contains ab. When goodDT is null, the database is queried, and that
                // result is not stored in goodDT.
                string text = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBox9.Text.Trim());

                if (goodDT != null)
                {
                    if (goodDT.Rows.Count > 0)
                    {
                        DataRow[] rows = goodDT.Select("gName like '%" + text + "%'");
                        DataTable dt = goodDT.Clone();
                        foreach (DataRow dr in rows)
                        {
                            dt.ImportRow(dr);
                        }
                        this.dataGridView1.DataSource = dt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();
                    DataTable dateResult = dal.GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(Model.BaseNo, text);
                    this.dataGridView1.DataSource = dateResult;
                }

            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                // Focus returns to the box after the grid is rebound.
                textBox9.Focus();
            }
        }

        /// <summary>
        /// 输入产品名称的时候自动根据选择查找对应的产品数据
        /// </summary>
        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Wired to textBox8's TextChanged, and matches the gType column in the same way as
                // the name search. When goodDT is null, GetGoodsDataForSelectWithoutPriceForDGV is
                // called with the warehouse and the text.
                string text = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBox8.Text.Trim());

                if (goodDT != null)
                {
                    if (goodDT.Rows.Count > 0)
                    {
                        DataRow[] rows = goodDT.Select("gType like '%" + text + "%'");
                        DataTable dt = goodDT.Clone();
                        foreach (DataRow dr in rows)
                        {
                            dt.ImportRow(dr);
                        }
                        this.dataGridView1.DataSource = dt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();
                    DataTable dateResult = dal.GetGoodsDataForSelectWithoutPriceForDGV(Model.BaseNo, text);
                    this.dataGridView1.DataSource = dateResult;
                }
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                textBox8.Focus();
            }
        }

        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Barcode search on the gTiaoMa column, using the same in-memory and database
                // rules as the name search.
                string text = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBox11.Text.Trim());

                if (goodDT != null)
                {
                    if (goodDT.Rows.Count > 0)
                    {
                        DataRow[] rows = goodDT.Select("gTiaoMa like '%" + text + "%'");
                        DataTable dt = goodDT.Clone();
                        foreach (DataRow dr in rows)
                        {
                            dt.ImportRow(dr);
                        }
                        this.dataGridView1.DataSource = dt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();
                    DataTable dateResult = dal.GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV(Model.BaseNo, text);
                    this.dataGridView1.DataSource = dateResult;
                }
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                textBox11.Focus();
            }
        }

        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the one-based row number into each row header as row states change; the
                // row at index 0 shows 1.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
        }

        private void dataGridView3_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering for the document-lines grid.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
        }

        private void cbProject_TransfEvent(string tag)
        {
            try
            {
                // Callback from frmGoodFenLeiTreeSelect. The categories are refilled, then the
                // second '|'-separated part of tag becomes the combo text; for tag "x|y" the text
                // becomes y. A tag without '|' throws here and is shown and logged.
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref _fenLeiList, myProject.ProjectCode);
                string[] typeSelected = tag.Split('|');

                cbFenLei.Text = typeSelected[1];
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
        }

        private void btnFenLei_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect frm = new frmGoodFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(myProject);
            frm.SetUserInfo(myUser);
            // The handler is attached before ShowDialog, so selections made while the dialog is
            // open reach cbProject_TransfEvent.
            frm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(cbProject_TransfEvent);
            frm.ShowDialog();
        }

        private void btBelongToBase_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btCode. Passes Model.BaseNo as both arguments, and the result replaces
                // goodDT for the search boxes.
                JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                goodDT = dal.GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(Model.BaseNo, Model.BaseNo);
                this.dataGridView1.DataSource = goodDT;
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = textBox6.Text + ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //去掉其中的特殊字符，防止SQL 注入问题
                string text = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBox1.Text.Trim());

                if (goodDT != null)
                {
                    if (goodDT.Rows.Count > 0)
                    {
                        DataRow[] rows = goodDT.Select("gNo like '%" + text + "%'");
                        DataTable dt = goodDT.Clone();
                        foreach (DataRow dr in rows)
                        {
                            dt.ImportRow(dr);
                        }
                        this.dataGridView1.DataSource = dt;
                    }
                }
                else
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage dal = new JXC.Models.TGoodsManage();
                    DataTable dateResult = dal.GetGoodsDataByCodeForSelectWithoutPriceForDGV(Model.BaseNo, text);
                    this.dataGridView1.DataSource = dateResult;
                }
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);

                com.PelraVo.Common.TLog _log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);

                //保存异常日志记录
                _log.PageName = this.Text;
                _log.Message = ee.Message;
                _log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                textBox1.Focus();
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components are disposed only when disposing is true, meaning an explicit Dispose,
            // while the base call always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsSunYiAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btCode = new System.Windows.Forms.Button();
            this.btnFenLei = new System.Windows.Forms.Button();
            this.textBox8 = new JXC.Controls.DLenTextBox();
            this.textBox11 = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbFenLei = new ZenraTor.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox9 = new JXC.Controls.DLenTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btMC = new System.Windows.Forms.Button();
            this.btFL = new System.Windows.Forms.Button();
            this.textBox3 = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox7 = new JXC.Controls.DLenTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox6 = new JXC.Controls.DLenTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btQuit = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.textBox1 = new JXC.Controls.DLenTextBox();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 594;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 185);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 526);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产品列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(588, 506);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.btCode);
            this.groupBox2.Controls.Add(this.btnFenLei);
            this.groupBox2.Controls.Add(this.textBox8);
            this.groupBox2.Controls.Add(this.textBox11);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cbFenLei);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox9);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btMC);
            this.groupBox2.Controls.Add(this.btFL);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox7);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(594, 185);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "产品检索清单";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // btCode
            // 
            this.btCode.BackColor = System.Drawing.SystemColors.Control;
            this.btCode.FlatAppearance.BorderSize = 0;
            this.btCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCode.Image = JXC.Properties.Resources.Add_16x161;
            this.btCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCode.Location = new System.Drawing.Point(429, 146);
            this.btCode.Name = "btCode";
            this.btCode.Size = new System.Drawing.Size(153, 23);
            this.btCode.TabIndex = 121;
            this.btCode.Text = "商品编号排序";
            this.btCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCode.UseVisualStyleBackColor = false;
            this.btCode.Click += new System.EventHandler(this.btBelongToBase_Click);
            // 
            // btnFenLei
            // 
            this.btnFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLei.FlatAppearance.BorderSize = 0;
            this.btnFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLei.Location = new System.Drawing.Point(280, 146);
            this.btnFenLei.Name = "btnFenLei";
            this.btnFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnFenLei.TabIndex = 110;
            this.btnFenLei.Text = "···";
            this.btnFenLei.UseVisualStyleBackColor = false;
            this.btnFenLei.Click += new System.EventHandler(this.btnFenLei_Click);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(364, 83);
            this.textBox8.MaxLength = 32;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(218, 21);
            this.textBox8.TabIndex = 1;
            this.textBox8.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(82, 115);
            this.textBox11.MaxLength = 32;
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(192, 21);
            this.textBox11.TabIndex = 2;
            this.textBox11.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 40;
            this.label16.Text = "商品名称：";
            // 
            // cbFenLei
            // 
            this.cbFenLei.BackColor = System.Drawing.Color.White;
            this.cbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFenLei.FormattingEnabled = true;
            this.cbFenLei.Location = new System.Drawing.Point(81, 148);
            this.cbFenLei.Name = "cbFenLei";
            this.cbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbFenLei.Size = new System.Drawing.Size(193, 20);
            this.cbFenLei.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 38;
            this.label8.Text = "商品分类：";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(81, 83);
            this.textBox9.MaxLength = 32;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(193, 21);
            this.textBox9.TabIndex = 0;
            this.textBox9.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(297, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 37;
            this.label18.Text = "商品序号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = "商品编号：";
            // 
            // btMC
            // 
            this.btMC.BackColor = System.Drawing.SystemColors.Control;
            this.btMC.FlatAppearance.BorderSize = 0;
            this.btMC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMC.Image = JXC.Properties.Resources.Add_16x161;
            this.btMC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMC.Location = new System.Drawing.Point(474, 114);
            this.btMC.Name = "btMC";
            this.btMC.Size = new System.Drawing.Size(108, 23);
            this.btMC.TabIndex = 4;
            this.btMC.Text = "商品名称排序";
            this.btMC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btMC.UseVisualStyleBackColor = false;
            this.btMC.Click += new System.EventHandler(this.btAll_Click);
            // 
            // btFL
            // 
            this.btFL.BackColor = System.Drawing.SystemColors.Control;
            this.btFL.FlatAppearance.BorderSize = 0;
            this.btFL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFL.Image = JXC.Properties.Resources.Seyon_Vista_Icons_By_SeyOn__Free_For_Personal_Use__17;
            this.btFL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFL.Location = new System.Drawing.Point(318, 146);
            this.btFL.Name = "btFL";
            this.btFL.Size = new System.Drawing.Size(105, 23);
            this.btFL.TabIndex = 3;
            this.btFL.Text = "商品分类排序";
            this.btFL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btFL.UseVisualStyleBackColor = false;
            this.btFL.Click += new System.EventHandler(this.btFL_Click);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.Location = new System.Drawing.Point(82, 52);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(192, 21);
            this.textBox3.TabIndex = 12;
            this.textBox3.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "仓库名称：";
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.Location = new System.Drawing.Point(364, 20);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(218, 21);
            this.textBox7.TabIndex = 10;
            this.textBox7.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(296, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "损益日期：";
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.White;
            this.textBox6.Location = new System.Drawing.Point(82, 20);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(192, 21);
            this.textBox6.TabIndex = 8;
            this.textBox6.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "损益单号：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(686, 656);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "已经添加到本次清单中的产品";
            // 
            // dataGridView3
            // 
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(3, 17);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(680, 636);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.TabStop = false;
            this.dataGridView3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView3_DataBindingComplete);
            this.dataGridView3.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView3_RowStateChanged);
            this.dataGridView3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView3_MouseDoubleClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 656);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(686, 55);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btQuit);
            this.flowLayoutPanel1.Controls.Add(this.btOK);
            this.flowLayoutPanel1.Controls.Add(this.btDel);
            this.flowLayoutPanel1.Controls.Add(this.btEdit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(680, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btQuit
            // 
            this.btQuit.BackColor = System.Drawing.SystemColors.Control;
            this.btQuit.FlatAppearance.BorderSize = 0;
            this.btQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btQuit.Image = JXC.Properties.Resources.deleteHS;
            this.btQuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btQuit.Location = new System.Drawing.Point(607, 3);
            this.btQuit.Name = "btQuit";
            this.btQuit.Size = new System.Drawing.Size(70, 23);
            this.btQuit.TabIndex = 10;
            this.btQuit.Text = "退   出";
            this.btQuit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btQuit.UseVisualStyleBackColor = false;
            this.btQuit.Click += new System.EventHandler(this.btQuit_Click);
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.SystemColors.Control;
            this.btOK.FlatAppearance.BorderSize = 0;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Image = JXC.Properties.Resources.saveHS;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOK.Location = new System.Drawing.Point(531, 3);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(70, 23);
            this.btOK.TabIndex = 10;
            this.btOK.Text = "保存并返回";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOK.UseVisualStyleBackColor = false;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btDel
            // 
            this.btDel.BackColor = System.Drawing.SystemColors.Control;
            this.btDel.FlatAppearance.BorderSize = 0;
            this.btDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDel.Image = JXC.Properties.Resources.closeSY;
            this.btDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDel.Location = new System.Drawing.Point(455, 3);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(70, 23);
            this.btDel.TabIndex = 9;
            this.btDel.Text = "删   除";
            this.btDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDel.UseVisualStyleBackColor = false;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btEdit
            // 
            this.btEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btEdit.FlatAppearance.BorderSize = 0;
            this.btEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEdit.Image = JXC.Properties.Resources.imagesSY;
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.Location = new System.Drawing.Point(379, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(70, 23);
            this.btEdit.TabIndex = 8;
            this.btEdit.Text = "编辑数量";
            this.btEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEdit.UseVisualStyleBackColor = false;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(364, 115);
            this.textBox1.MaxLength = 32;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(104, 21);
            this.textBox1.TabIndex = 139;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(297, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 140;
            this.label12.Text = "条 形 码：";
            // 
            // frmGoodsSunYiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsSunYiAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "云帆出库单管理";
            this.Activated += new System.EventHandler(this.frmGoodsSunYiAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmCustomer_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCustomer_FormClosing);
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
