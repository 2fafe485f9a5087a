using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime;

using JXC.Controls;
using JXC.Properties;
using JXC.Models;

using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 束材选择窗体。
    /// </summary>
    public class frmGoodsLoadAdd : Form
    {
        #region 成员变量

        /// <summary>
        /// 当前用户信息
        /// </summary>
        private TUser user;
        /// <summary>
        /// 当前项目
        /// </summary>
        private TProject tp;
        /// <summary>
        /// 配置文件
        /// </summary>
        private TConfigFile cfg;

        /// <summary>
        /// 装车主表基本单号
        /// </summary>
        private string sBaseNo;

        public DataTable dtWithPrice;
        /// <summary>
        /// 选择条件之物料分类
        /// </summary>
        private System.Collections.ArrayList ariFenLei;      
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmGoodsLoadAdd()
        {
            this.user = new TUser();
            this.tp = new TProject();
            this.cfg = TConfigFile.Instance;
            this.ariFenLei = new System.Collections.ArrayList();

            InitializeComponent();
        }

        #endregion


        #region 公有属性

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

  
        public void SetProjectInfo(TProject _tp)
        {
            this.tp = _tp;
        }

        public void setInfo(string _BaseNo)
        {
            this.sBaseNo = _BaseNo;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 读取数据，并显示在DataGridView里面
        /// </summary>
        /// <param name="gId">物料Id</param>
        /// <param name="gName">项目编码</param>
        private void getGoodsDataAndSetDataGridView(string gId, string gName)
        {
            try
            {
                TGoodsManage tbll = new TGoodsManage();
                System.Data.DataTable dt = null;
                if (gId == "")
                {
                    dt = tbll.GetGoodsDataHasGoodAttachDGV(gName);
                }
                else
                {
                    dt = tbll.GetGoodsDataHasGoodAttachDGV(gId, gName);
                }
                dgvGoodsInfo.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 读取装车数据，并显示在DataGridView里面
        /// </summary>
        /// <param name="gCode">物料码</param>
        /// <param name="gName">项目编码</param>
        /// <param name="baseNo">装车基本单号</param>
        private void getGoodsAttachDataAndSetDataGridView(string gCode, string gName, string baseNo)
        {
            try
            {
                if (gCode != "")
                {
                    TGoodsAttachManage tbll = new TGoodsAttachManage();
                    System.Data.DataTable dt = tbll.GetGoodsAttachDataByGoodCodeForLingyongForDGV(gCode, gName, baseNo);
                    dt.Columns.RemoveAt(8);
                    dgvGoodsAttach.DataSource = dt;
                }
                else
                {
                    System.Data.DataTable dt = new DataTable();
                    dt.Columns.Add("物料码", typeof(System.String));
                    dt.Columns.Add("物料编码", typeof(System.String));
                    dt.Columns.Add("物料名称", typeof(System.String));
                    dt.Columns.Add("规格编码", typeof(System.String));
                    dt.Columns.Add("规格名称", typeof(System.String));
                    dt.Columns.Add("实有数量", typeof(System.String));
                    dt.Columns.Add("单位", typeof(System.String));
                    dt.Columns.Add("重量_kg", typeof(System.String));
                    dt.Columns.Add("货号", typeof(System.String));
                    dt.Columns.Add("唯一码", typeof(System.String));
                    dt.Columns.Add("炉批号", typeof(System.String));
                    dt.Columns.Add("条码号", typeof(System.String));
                    dt.Columns.Add("颜色名称", typeof(System.String));
                    dgvGoodsAttach.DataSource = dt;
                    this.dgvGoodsAttach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// CreateParms
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// 窗体的Load
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void frmGoodsLoadAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, cfg);
                cmbSelectIndex.SelectedIndex = 0;
                this.Text = TConst.ProgramName + "—束材选择";
                TFormUtil.FormatDataGridView(dgvGoodsInfo, cfg, false);
                TFormUtil.FormatDataGridView(dgvGoodsAttach, cfg, false);
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref ariFenLei, tp.ProjectCode);
                this.getGoodsDataAndSetDataGridView("", tp.ProjectCode);
                if (dgvGoodsInfo.Rows.Count > 0)
                {
                    string gId = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    this.getGoodsAttachDataAndSetDataGridView(gId, tp.ProjectCode, this.sBaseNo);
                }
                else
                {
                    this.getGoodsAttachDataAndSetDataGridView("", tp.ProjectCode, this.sBaseNo);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        
        /// <summary>
        /// dgvGoodsInfo的DataBindingComplete事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int columnsWidth = 0;
            for (int i = 0; i < dgvGoodsInfo.Columns.Count; i++)
            {
                dgvGoodsInfo.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnsWidth += dgvGoodsInfo.Columns[i].Width;
            }
            if (columnsWidth > dgvGoodsInfo.Size.Width)
            {
                dgvGoodsInfo.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodsInfo.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// dgvGoodsAttach的DataBindingComplete事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsAttach_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int columnsWidth = 0;
            for (int i = 0; i < dgvGoodsAttach.Columns.Count; i++)
            {
                dgvGoodsAttach.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnsWidth += dgvGoodsAttach.Columns[i].Width;
            }
            if (columnsWidth > dgvGoodsAttach.Size.Width)
            {
                dgvGoodsAttach.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsAttach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodsAttach.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsAttach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 搜索条件的按钮单击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tbll = new TGoodsManage();
                System.Data.DataTable dt;
                if (cmbSelectIndex.SelectedIndex == 2)
                {
                    if (cmbFenLei.Items.Count <= 0)
                    {
                        TMsgBox.showMsg("没有选择货物分类信息");
                        return;
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        dt = tbll.GetGoodsDataByFenLeiHasGoodAttachDGV(ariFenLei[cmbFenLei.SelectedIndex].ToString(), tp.ProjectCode);
                        dgvGoodsInfo.DataSource = dt;
                    }

                }
                else
                {
                    string searchMes = txtSearchMes.Text.Trim();
                    if (searchMes == "")
                    {
                        TMsgBox.showMsg("查询条件不能为空");
                        return;
                    }
                    searchMes = TUtil.ReplaceSQLSpecialChar(searchMes);
                    TLoadingHelper.ShowLoadingScreen();
                    if (cmbSelectIndex.SelectedIndex == 0)
                    {
                        this.getGoodsDataAndSetDataGridView(searchMes, tp.ProjectCode);
                    }
                    else if (cmbSelectIndex.SelectedIndex == 1)
                    {
                        dt = tbll.GetGoodsDataByHuoHaoHasGoodAttachDGV(searchMes, tp.ProjectCode);
                        dgvGoodsInfo.DataSource = dt;
                    }
                    else if (cmbSelectIndex.SelectedIndex == 3)
                    {
                        dt = tbll.GetGoodsDataByTiaoMaHasGoodAttachDGV(searchMes, tp.ProjectCode);
                        dgvGoodsInfo.DataSource = dt;
                    }
                    else
                    {
                        dt = tbll.GetGoodsDataByCodeHasGoodAttachDGV(searchMes, tp.ProjectCode);
                        dgvGoodsInfo.DataSource = dt;
                    }
                }
                if (dgvGoodsInfo.Rows.Count > 0)
                {
                    string gId = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    this.getGoodsAttachDataAndSetDataGridView(gId, tp.ProjectCode, this.sBaseNo);
                }
                else
                {
                    this.getGoodsAttachDataAndSetDataGridView("", tp.ProjectCode, this.sBaseNo);
                }
            }
            catch(Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            { 
                //关闭weiting动画
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 高级显示的Switch
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void switchAdvanced_ValueChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关闭按钮的单击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void frmGoodsLoadAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// dgvGoodsInfo的MouseDown事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsInfo_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// dgvGoodsInfo的KeyDown事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    int curRow = dgvGoodsInfo.CurrentRow.Index;
                    if (dgvGoodsInfo.Rows.Count > 0)
                    {
                        if (curRow < dgvGoodsInfo.Rows.Count - 1)
                        {
                            string gId = dgvGoodsInfo.Rows[curRow + 1].Cells[0].Value.ToString();
                            this.getGoodsAttachDataAndSetDataGridView(gId, tp.ProjectCode, this.sBaseNo);
                        }
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    int curRow = dgvGoodsInfo.CurrentRow.Index;
                    if (dgvGoodsInfo.Rows.Count > 0)
                    {
                        if (curRow > 0)
                        {
                            string gId = dgvGoodsInfo.Rows[curRow - 1].Cells[0].Value.ToString();
                            this.getGoodsAttachDataAndSetDataGridView(gId, tp.ProjectCode, this.sBaseNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 窗体货物详细的Label事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void lblTurnToCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 定义的委托
        /// </summary>
        /// <param name="value">字符串参数</param>
        public delegate void TransfDelegate(string value);

        /// <summary>
        /// 定义的事件
        /// </summary>
        public event TransfDelegate TransfEvent;

        /// <summary>
        /// 将值传递后关闭窗体
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvGoodsInfo.Rows.Count > 0)
            {
                string gId = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                TransfEvent(gId);
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 全部的按钮的单击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                this.getGoodsDataAndSetDataGridView("", tp.ProjectCode);
                if (dgvGoodsInfo.Rows.Count > 0)
                {
                    string gId = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    this.getGoodsAttachDataAndSetDataGridView(gId, tp.ProjectCode, this.sBaseNo);
                }
                else
                {
                    this.getGoodsAttachDataAndSetDataGridView("", tp.ProjectCode, this.sBaseNo);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            { 
                //关闭weiting动画
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 窗体Label的单击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询条件文本框的TextChanged事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void txtSearchMes_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// dgvGoodsInfo的RowStateChanged事件，显示行号
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// dgvGoodsAttach的RowStateChanged事件，显示行号
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsAttach_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 分类选择窗体传回值后，刷新分类下拉框并选中
        /// </summary>
        /// <param name="value">传回的值</param>
        private void frmFenLei_TransfEvent(string value)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref ariFenLei, tp.ProjectCode);
                string[] values = value.Split(new char[] { '|' });
                cmbFenLei.Text = values[1];
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 分类选择按钮的单击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnFenLeiSelect_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect frm = new frmGoodFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(tp);
            frm.SetUserInfo(user);
            frm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(frmFenLei_TransfEvent);
            frm.ShowDialog();
        }

        /// <summary>
        /// 当选定单元格变化，刷新装车内容
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void dgvGoodsInfo_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoodsInfo.Rows.Count > 0)
                {
                    if (dgvGoodsInfo.CurrentRow != null)
                    {
                        string gId = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                        this.getGoodsAttachDataAndSetDataGridView(gId, tp.ProjectCode, this.sBaseNo);
                    }
                }
                else
                {
                    this.getGoodsAttachDataAndSetDataGridView("", tp.ProjectCode, this.sBaseNo);
                }


            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 详细的按钮单击事件 根据物料码显示物料详细
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            //防止没有记录时报错
            if (dgvGoodsInfo.Rows.Count > 0)
            {
                try
                {
                    //获取物料码
                    TGood tg = new TGood();
                    string gNo = dgvGoodsInfo.Rows[dgvGoodsInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    TGoodsManage tgmbll = new TGoodsManage();
                    tg = tgmbll.GetGoodDataAllInfo(gNo);
                    if (tg == null)
                    {
                        TMsgBox.showMsg("BOM表中没有记录!");
                        return;
                    }
                    if (tg.gHasAttach != "是")
                    {
                        TMsgBox.showMsg("不是束材,不能选择BOM!");
                        return;
                    }

                    int xunhuanFlag = 2;
                    TOrderGoodManage.GetXunHuanLayers(tg.gNo, ref xunhuanFlag);
                    if (xunhuanFlag > 10)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("BOM对应有重复的物料码,是束材，审核的时候会造成死循环!");
                        return;
                    }
                    //打开具体的frmGoodDBomDisp
                    frmGoodDBomDisp frm = new frmGoodDBomDisp();
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(tp);
                    frm.SetInfo(tg);
                    frm.Show();


                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog tlog = new TLog(TConst.LogFileName);
                    tlog.PageName = this.Text;
                    tlog.Message = ex.Message;
                    tlog.ErrorLog();
                }
            }
        }

        /// <summary>
        /// 显示所属单号物料的按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnSuoShu_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tbll = new TGoodsManage();
                //显示weiting动画
                TLoadingHelper.ShowLoadingScreen();

                System.Data.DataTable dt = tbll.GetGoodsDataBySuoShuBaseNoHasGoodAttachDGV(this.sBaseNo, this.tp.ProjectCode);
                dgvGoodsInfo.DataSource = dt;

                //关闭weiting动画
                TLoadingHelper.CloseForm();
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                //关闭weiting动画
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsLoadAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.btnSuoShu = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnFenLeiSelect = new System.Windows.Forms.Button();
            this.cmbFenLei = new ZenraTor.ComboBoxEx();
            this.cmbSelectIndex = new ZenraTor.ComboBoxEx();
            this.btnAll = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtSearchMes = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpGoodsInfo = new System.Windows.Forms.GroupBox();
            this.dgvGoodsInfo = new System.Windows.Forms.DataGridView();
            this.grpGoodsAttach = new System.Windows.Forms.GroupBox();
            this.dgvGoodsAttach = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.grpGoodsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).BeginInit();
            this.grpGoodsAttach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsAttach)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpGoodsAttach);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 374;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grpSearch);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grpGoodsInfo);
            this.splitContainer2.Size = new System.Drawing.Size(1284, 374);
            this.splitContainer2.SplitterDistance = 49;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.btnSuoShu);
            this.grpSearch.Controls.Add(this.btnDetail);
            this.grpSearch.Controls.Add(this.btnFenLeiSelect);
            this.grpSearch.Controls.Add(this.cmbFenLei);
            this.grpSearch.Controls.Add(this.cmbSelectIndex);
            this.grpSearch.Controls.Add(this.btnAll);
            this.grpSearch.Controls.Add(this.label2);
            this.grpSearch.Controls.Add(this.btnFind);
            this.grpSearch.Controls.Add(this.txtSearchMes);
            this.grpSearch.Controls.Add(this.label1);
            this.grpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSearch.Location = new System.Drawing.Point(0, 0);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(1284, 49);
            this.grpSearch.TabIndex = 0;
            this.grpSearch.TabStop = false;
            // 
            // btnSuoShu
            // 
            this.btnSuoShu.BackColor = System.Drawing.SystemColors.Control;
            this.btnSuoShu.FlatAppearance.BorderSize = 0;
            this.btnSuoShu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuoShu.Image = Resources.ShowAll;
            this.btnSuoShu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuoShu.Location = new System.Drawing.Point(700, 16);
            this.btnSuoShu.Name = "btnSuoShu";
            this.btnSuoShu.Size = new System.Drawing.Size(153, 23);
            this.btnSuoShu.TabIndex = 121;
            this.btnSuoShu.Text = "显示所属单号物料";
            this.btnSuoShu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSuoShu.UseVisualStyleBackColor = false;
            this.btnSuoShu.Click += new System.EventHandler(this.btnSuoShu_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetail.Location = new System.Drawing.Point(859, 15);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(84, 23);
            this.btnDetail.TabIndex = 6;
            this.btnDetail.Text = "BOM详细";
            this.btnDetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnFenLeiSelect
            // 
            this.btnFenLeiSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLeiSelect.FlatAppearance.BorderSize = 0;
            this.btnFenLeiSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLeiSelect.Location = new System.Drawing.Point(454, 16);
            this.btnFenLeiSelect.Name = "btnFenLeiSelect";
            this.btnFenLeiSelect.Size = new System.Drawing.Size(42, 23);
            this.btnFenLeiSelect.TabIndex = 11;
            this.btnFenLeiSelect.Text = "...";
            this.btnFenLeiSelect.UseVisualStyleBackColor = false;
            this.btnFenLeiSelect.Click += new System.EventHandler(this.btnFenLeiSelect_Click);
            // 
            // cmbFenLei
            // 
            this.cmbFenLei.BackColor = System.Drawing.Color.White;
            this.cmbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFenLei.FormattingEnabled = true;
            this.cmbFenLei.Location = new System.Drawing.Point(322, 18);
            this.cmbFenLei.Name = "cmbFenLei";
            this.cmbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbFenLei.Size = new System.Drawing.Size(126, 20);
            this.cmbFenLei.TabIndex = 3;
            // 
            // cmbSelectIndex
            // 
            this.cmbSelectIndex.BackColor = System.Drawing.Color.White;
            this.cmbSelectIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectIndex.FormattingEnabled = true;
            this.cmbSelectIndex.Items.AddRange(new object[] {
            "物料码",
            "货号",
            "物料分类",
            "条码号",
            "物料编码"});
            this.cmbSelectIndex.Location = new System.Drawing.Point(207, 18);
            this.cmbSelectIndex.Name = "cmbSelectIndex";
            this.cmbSelectIndex.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbSelectIndex.Size = new System.Drawing.Size(109, 20);
            this.cmbSelectIndex.TabIndex = 2;
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnAll.FlatAppearance.BorderSize = 0;
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Image = Resources.ShowAll;
            this.btnAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAll.Location = new System.Drawing.Point(587, 16);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(107, 23);
            this.btnAll.TabIndex = 5;
            this.btnAll.Text = "显示全部";
            this.btnAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(949, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "提示：双击物料行即可选择该束材并返回";
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.SystemColors.Control;
            this.btnFind.FlatAppearance.BorderSize = 0;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Image = Resources.Search;
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(502, 16);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(79, 23);
            this.btnFind.TabIndex = 4;
            this.btnFind.Text = "查询";
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtSearchMes
            // 
            this.txtSearchMes.Location = new System.Drawing.Point(85, 17);
            this.txtSearchMes.MaxLength = 32;
            this.txtSearchMes.Name = "txtSearchMes";
            this.txtSearchMes.Size = new System.Drawing.Size(116, 21);
            this.txtSearchMes.TabIndex = 1;
            this.txtSearchMes.TextChanged += new System.EventHandler(this.txtSearchMes_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询条件：";
            // 
            // grpGoodsInfo
            // 
            this.grpGoodsInfo.Controls.Add(this.dgvGoodsInfo);
            this.grpGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoodsInfo.Location = new System.Drawing.Point(0, 0);
            this.grpGoodsInfo.Name = "grpGoodsInfo";
            this.grpGoodsInfo.Size = new System.Drawing.Size(1284, 321);
            this.grpGoodsInfo.TabIndex = 0;
            this.grpGoodsInfo.TabStop = false;
            this.grpGoodsInfo.Text = "物料信息";
            // 
            // dgvGoodsInfo
            // 
            this.dgvGoodsInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsInfo.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsInfo.Name = "dgvGoodsInfo";
            this.dgvGoodsInfo.RowTemplate.Height = 23;
            this.dgvGoodsInfo.Size = new System.Drawing.Size(1278, 301);
            this.dgvGoodsInfo.TabIndex = 7;
            this.dgvGoodsInfo.TabStop = false;
            this.dgvGoodsInfo.CurrentCellChanged += new System.EventHandler(this.dgvGoodsInfo_CurrentCellChanged);
            this.dgvGoodsInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodsInfo_DataBindingComplete);
            this.dgvGoodsInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodsInfo_RowStateChanged);
            this.dgvGoodsInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGoodsInfo_KeyDown);
            this.dgvGoodsInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodsInfo_MouseDoubleClick);
            // 
            // grpGoodsAttach
            // 
            this.grpGoodsAttach.Controls.Add(this.dgvGoodsAttach);
            this.grpGoodsAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoodsAttach.Location = new System.Drawing.Point(0, 0);
            this.grpGoodsAttach.Name = "grpGoodsAttach";
            this.grpGoodsAttach.Size = new System.Drawing.Size(1284, 333);
            this.grpGoodsAttach.TabIndex = 0;
            this.grpGoodsAttach.TabStop = false;
            this.grpGoodsAttach.Text = "装车内容";
            // 
            // dgvGoodsAttach
            // 
            this.dgvGoodsAttach.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsAttach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsAttach.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsAttach.Name = "dgvGoodsAttach";
            this.dgvGoodsAttach.RowTemplate.Height = 23;
            this.dgvGoodsAttach.Size = new System.Drawing.Size(1278, 313);
            this.dgvGoodsAttach.TabIndex = 8;
            this.dgvGoodsAttach.TabStop = false;
            this.dgvGoodsAttach.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodsAttach_DataBindingComplete);
            this.dgvGoodsAttach.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodsAttach_RowStateChanged);
            // 
            // frmGoodsLoadAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsLoadAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "束材选择";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsLoadAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsLoadAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpGoodsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).EndInit();
            this.grpGoodsAttach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsAttach)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.GroupBox grpGoodsInfo;
        private System.Windows.Forms.GroupBox grpGoodsAttach;
        private System.Windows.Forms.DataGridView dgvGoodsInfo;
        private System.Windows.Forms.DataGridView dgvGoodsAttach;
        private JXC.Controls.DLenTextBox txtSearchMes;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAll;
        private ZenraTor.ComboBoxEx cmbSelectIndex;
        private ZenraTor.ComboBoxEx cmbFenLei;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFenLeiSelect;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnSuoShu;

        #endregion
    }
}
