/*
 * Adds a new supplier record to the current project from a WinForms page. On load it fills the
 * list of existing supplier names, the area and category drop-downs and a preview supplier code.
 * Save validates the input and checks the name and inner code for duplicates. It then inserts the
 * record inside a database transaction and clears the form for the next entry. Load and Save read
 * tp and user, so SetProjectInfo and SetUserInfo need to be called before the page is shown; the
 * navigation buttons swap this page for another one in the same parent and pass both along.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    public class PSupply : PBase
    {
        /// <summary>
        /// Category codes (column 0) stored at the same index as their display names in cmbFenLei;
        /// Save looks up the code by cmbFenLei.SelectedIndex, so the list and the combo box must
        /// always be refilled together.
        /// </summary>
        private ArrayList m_alFenLei = new ArrayList();
        /// <summary>
        /// Area codes kept in step with cmb_Area by index, in the same way m_alFenLei is kept in
        /// step with cmbFenLei.
        /// </summary>
        private ArrayList area_alFenLei = new ArrayList();
        private TProject tp = new Models.TProject();
        private TUser user = new Models.TUser();

        private TConfigFile CFileCfg = TConfigFile.Instance;
        public PSupply()
        {
            InitializeComponent();
        }

        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        //设置当前登录用户
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        //供应商分类
        private void Fill_FenLei()
        {
            cmbFenLei.Items.Clear();
            m_alFenLei = new ArrayList();
            TSupplyFenLeiManage o = new TSupplyFenLeiManage();
            DataTable tc = o.GetAllFenLeiDataForDGV(tp.ProjectCode);
            int ic = tc.Rows.Count;
            for (int i = 0; i < ic; i++)
            {
                cmbFenLei.Items.Add(tc.Rows[i][1].ToString());
                m_alFenLei.Add(tc.Rows[i][0].ToString());

            }
            if (ic > 0)
            {
                cmbFenLei.SelectedIndex = 0;
            }
            cmbFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Same pattern as Fill_FenLei, for supplier areas: cmb_Area gets the names and
        /// area_alFenLei gets the codes at matching indexes.
        /// </summary>
        private void Fill_Area()
        {
            cmb_Area.Items.Clear();
            area_alFenLei = new ArrayList();
            TSupplyAreaManage o = new TSupplyAreaManage();
            DataTable tc = o.GetAllAreaDataForDGV(tp.ProjectCode);
            int ic = tc.Rows.Count;
            for (int i = 0; i < ic; i++)
            {
                cmb_Area.Items.Add(tc.Rows[i][1].ToString());
                area_alFenLei.Add(tc.Rows[i][0].ToString());

            }
            if (ic > 0)
            {
                cmb_Area.SelectedIndex = 0;
            }
            cmb_Area.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void PageAddSupply_Load(object sender, System.EventArgs e)
        {

            try
            {

                TFormUtil.SetFormSetting(this, CFileCfg);
                // These bounds replace the ones set in InitializeComponent, widening the range of
                // both opening-balance inputs to plus or minus 10,000,000,000.
                this.numShangQiJieYu.Maximum = 10000000000;
                this.numShangQiJieYu.Minimum = -10000000000;
                this.numFpShangQi.Maximum = 10000000000;
                this.numFpShangQi.Minimum = -10000000000;
                TSupplyManage o = new TSupplyManage();
                DataTable dt = o.GetSupplierDataForSelectForDGV(tp.ProjectCode);
                // Only names (column 1) are kept here; this list is for display and is not used
                // when saving.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmbShSupplyName.Items.Add(dt.Rows[i][1].ToString());
                }

                if (cmbShSupplyName.Items.Count > 0)
                {
                    cmbShSupplyName.SelectedIndex = 0;
                }
                cmbShSupplyName.DropDownStyle = ComboBoxStyle.DropDownList;
                // The code shown is only a preview; Save asks for a new code inside its
                // transaction and uses that one.
                this.txtsNo.Text = o.CreateCode();
                Fill_Area();
                Fill_FenLei();
            }
            catch (Exception ex)
            {
                // Any load error is shown to the user and logged with the page title, and the page
                // stays open with whatever was filled before the failure.
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        //转到供应商分类管理页面
        private void btnFenLeiManage_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes this page from its parent and puts the category management page in its
                // place. A null Parent raises an exception, which the catch block reports and
                // logs.
                Control c1 = this.Parent;
                c1.Controls.Clear();
                PSupplyFenLei PSFL = new PSupplyFenLei();
                PSFL.SetProjectInfo(tp);
                PSFL.SetUserInfo(user);
                c1.Controls.Add(PSFL);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        //返回往来单位页面
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same swap as the category button, returning to the PCustomer page with the same
                // project and user.
                Control c1 = this.Parent;
                c1.Controls.Clear();
                PCustomer PS = new PCustomer();
                PS.SetProjectInfo(tp);
                PS.SetUserInfo(user);
                c1.Controls.Add(PS);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        //保存供应商基本信息
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                //供应商名称
                String sShSupplyName = txtShSupplyName.Text.Trim();
                // The empty check runs after cleaning, so it tests the same value that gets
                // stored.
                sShSupplyName = TUtil.ReplaceSQLSpecialChar(sShSupplyName);
                if (sShSupplyName == "")
                {
                    TMsgBox.showMsg("供应商名称不能为空");
                    return;
                }

                // These text checks also guard the index lookups further down, which would fail
                // with SelectedIndex -1.
                if (cmbFenLei.Text == "")
                {
                    TMsgBox.showMsg("供应商分类不能为空");
                    return;
                }
                if (cmb_Area.Text == "")
                {
                    TMsgBox.showMsg("供应商区域不能为空");
                    return;
                }

                TSupply o = new TSupply();
                o.sNO = txtsNo.Text.Trim();
                o.sSupplyName = sShSupplyName;//供应商姓名

                o.sPhone = TUtil.ReplaceSQLSpecialChar(txtPhone.Text.Trim());
                o.sAddress = TUtil.ReplaceSQLSpecialChar(txtAddress.Text.Trim());
                o.sContactName = TUtil.ReplaceSQLSpecialChar(txtContactName.Text.Trim());
                o.sMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                o.sShortSupplyName = TUtil.ReplaceSQLSpecialChar(txtShortSupplyName.Text.Trim());
                o.sShangQiJieYu = numShangQiJieYu.Value;
                o.sFpShangQi = numFpShangQi.Value;
                o.sUpdateDate = TDate.getNowDateTime();
                o.sUpdateUser = user.username;
                o.ProjectCode = tp.ProjectCode;
                o.sFenLeiNo = m_alFenLei[cmbFenLei.SelectedIndex].ToString();
                o.AreaNo = area_alFenLei[cmb_Area.SelectedIndex].ToString();
                //增加内部编码
                o.innerNo = TUtil.ReplaceSQLSpecialChar(txtInnerNo.Text.Trim());
                // Duplicate checks run before the transaction starts, so a rejected name or inner
                // code never opens one.
                TSupplyManage os = new TSupplyManage();
                //供应商名称是否重复
                if (os.ExistsSupplyName(o.sSupplyName, tp.ProjectCode))
                {
                    TMsgBox.showMsg(TMsgBox.NameCode(124530));
                    return;
                }
                //供应商内部编号是否重复
                if (o.innerNo != "")
                {
                    if (os.ExistsInnerNo(o.innerNo, tp.ProjectCode))
                    {
                        TMsgBox.showMsg(TMsgBox.NameCode(124574));
                        return;
                    }
                }
                // The code is generated again inside the transaction because the preview from load
                // may already be taken. If it differs, the new code replaces the previewed one in
                // the record.
                TDBTransation.BeginTransation();
                String sNo = os.CreateCode();
                if (sNo != o.sNO)
                {
                    o.sNO = sNo;
                }

                // A result above zero counts as a successful insert: the action is logged, the
                // transaction committed, and the fields reset with a fresh preview code. A result
                // of zero or less rolls back and leaves the inputs unchanged.
                if ((o.Add() > 0))
                {
                    TLogHelper.LogInfo(user.username, this.Name, tp.ProjectCode, o.sNO, TConst.LogActionNameInsert, tp.isStartLog);
                    TDBTransation.CommitTransation();
                    this.txtsNo.Text = os.CreateCode();
                    this.txtShSupplyName.Text = "";
                    this.txtShortSupplyName.Text = "";
                    this.txtAddress.Text = "";
                    this.txtContactName.Text = "";
                    this.txtMemo.Text = "";
                    this.txtPhone.Text = "";
                    this.numShangQiJieYu.Value = 0;
                    this.txtInnerNo.Text = "";
                    this.numFpShangQi.Value = 0;
                    // The new name is appended to the existing-supplier list, and the selection
                    // goes back to the first item rather than to the new one.
                    cmbShSupplyName.Items.Add(sShSupplyName);
                    if (cmbShSupplyName.Items.Count > 0)
                    {
                        cmbShSupplyName.SelectedIndex = 0;
                    }
                }
                else
                {
                    TDBTransation.RollBackTransation();
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        //供应商分类选择后回调
        private void OnFenLeiSelected(string selectedInfo)
        {
            this.Fill_FenLei();
            string[] parts = selectedInfo.Split(new[] { '|' });
            this.cmbFenLei.Text = parts[1];
        }

        //供应商区域选择后回调
        private void OnAreaSelected(string selectedInfo)
        {
            this.Fill_Area();
            string[] parts = selectedInfo.Split(new[] { '|' });
            this.cmb_Area.Text = parts[1];
        }

        //供应商分类
        private void btnSelFenLei_Click(object sender, EventArgs e)
        {
            // A fresh dialog is created on each click, so the handler is attached once per dialog.
            // ShowDialog blocks until it closes, and the callback runs while it is open.
            frmSupplyFenLeiTreeSelect fmt = new frmSupplyFenLeiTreeSelect();
            fmt.ShowInTaskbar = false;
            fmt.SetProjectInfo(tp);
            fmt.SetUserInfo(user);
            fmt.TransfEvent += OnFenLeiSelected;
            fmt.ShowDialog();
        }

        //供应商区域选择
        private void btn_SelArea_Click(object sender, EventArgs e)
        {
            frmSupplyAreaTreeSelect fmt = new frmSupplyAreaTreeSelect();
            fmt.ShowInTaskbar = false;
            fmt.SetProjectInfo(tp);
            fmt.SetUserInfo(user);
            fmt.TransfEvent += OnAreaSelected;
            fmt.ShowDialog();
        }

        /// <summary>
        /// Standard disposal: the components container is disposed only when disposing is true and
        /// it is non-null, then the base class cleans up.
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
        /// Builds the layout, sets the control properties, and wires the button clicks and the Load
        /// handler. txtsNo is read-only, so the supplier code can only come from CreateCode.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnFenLeiManage = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpSupplyList = new System.Windows.Forms.GroupBox();
            this.cmbShSupplyName = new ZenraTor.ComboBoxEx();
            this.lblShSupplyName = new System.Windows.Forms.Label();
            this.grpSupplyInfo = new System.Windows.Forms.GroupBox();
            this.txtInnerNo = new JXC.Controls.DLenTextBox();
            this.lblInnerNo = new System.Windows.Forms.Label();
            this.btn_SelArea = new System.Windows.Forms.Button();
            this.btnSelFenLei = new System.Windows.Forms.Button();
            this.cmb_Area = new ZenraTor.ComboBoxEx();
            this.lblArea = new System.Windows.Forms.Label();
            this.cmbFenLei = new ZenraTor.ComboBoxEx();
            this.lblFenLei = new System.Windows.Forms.Label();
            this.numFpShangQi = new System.Windows.Forms.NumericUpDown();
            this.lblFpShangQi = new System.Windows.Forms.Label();
            this.txtShSupplyName = new JXC.Controls.DLenTextBox();
            this.lblRequired = new System.Windows.Forms.Label();
            this.numShangQiJieYu = new System.Windows.Forms.NumericUpDown();
            this.lblShangQiJieYu = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtsNo = new JXC.Controls.DLenTextBox();
            this.lblsNo = new System.Windows.Forms.Label();
            this.txtAddress = new JXC.Controls.DLenTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtPhone = new JXC.Controls.DLenTextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblSupplyName = new System.Windows.Forms.Label();
            this.txtShortSupplyName = new JXC.Controls.DLenTextBox();
            this.lblShortSupplyName = new System.Windows.Forms.Label();
            this.txtContactName = new JXC.Controls.DLenTextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.grpButtons.SuspendLayout();
            this.grpSupplyList.SuspendLayout();
            this.grpSupplyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFpShangQi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShangQiJieYu)).BeginInit();
            this.SuspendLayout();
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnFenLeiManage);
            this.grpButtons.Controls.Add(this.btnReturn);
            this.grpButtons.Controls.Add(this.btnSave);
            this.grpButtons.Location = new System.Drawing.Point(8, 296);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(487, 46);
            this.grpButtons.TabIndex = 2;
            this.grpButtons.TabStop = false;
            // 
            // btnFenLeiManage
            // 
            this.btnFenLeiManage.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLeiManage.FlatAppearance.BorderSize = 0;
            this.btnFenLeiManage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLeiManage.Location = new System.Drawing.Point(229, 14);
            this.btnFenLeiManage.Name = "btnFenLeiManage";
            this.btnFenLeiManage.Size = new System.Drawing.Size(75, 23);
            this.btnFenLeiManage.TabIndex = 11;
            this.btnFenLeiManage.Text = "分类管理";
            this.btnFenLeiManage.UseVisualStyleBackColor = false;
            this.btnFenLeiManage.Click += new System.EventHandler(this.btnFenLeiManage_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.SystemColors.Control;
            this.btnReturn.FlatAppearance.BorderSize = 0;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.Location = new System.Drawing.Point(406, 14);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 13;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(310, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpSupplyList
            // 
            this.grpSupplyList.Controls.Add(this.cmbShSupplyName);
            this.grpSupplyList.Controls.Add(this.lblShSupplyName);
            this.grpSupplyList.Location = new System.Drawing.Point(8, 7);
            this.grpSupplyList.Name = "grpSupplyList";
            this.grpSupplyList.Size = new System.Drawing.Size(487, 46);
            this.grpSupplyList.TabIndex = 6;
            this.grpSupplyList.TabStop = false;
            this.grpSupplyList.Text = "已有供应商";
            // 
            // cmbShSupplyName
            // 
            this.cmbShSupplyName.BackColor = System.Drawing.Color.White;
            this.cmbShSupplyName.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbShSupplyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShSupplyName.FormattingEnabled = true;
            this.cmbShSupplyName.Location = new System.Drawing.Point(85, 18);
            this.cmbShSupplyName.Name = "cmbShSupplyName";
            this.cmbShSupplyName.Size = new System.Drawing.Size(161, 20);
            this.cmbShSupplyName.TabIndex = 0;
            // 
            // lblShSupplyName
            // 
            this.lblShSupplyName.AutoSize = true;
            this.lblShSupplyName.Location = new System.Drawing.Point(11, 23);
            this.lblShSupplyName.Name = "lblShSupplyName";
            this.lblShSupplyName.Size = new System.Drawing.Size(77, 12);
            this.lblShSupplyName.TabIndex = 60;
            this.lblShSupplyName.Text = "供应商名称：";
            // 
            // grpSupplyInfo
            // 
            this.grpSupplyInfo.Controls.Add(this.txtInnerNo);
            this.grpSupplyInfo.Controls.Add(this.lblInnerNo);
            this.grpSupplyInfo.Controls.Add(this.btn_SelArea);
            this.grpSupplyInfo.Controls.Add(this.btnSelFenLei);
            this.grpSupplyInfo.Controls.Add(this.cmb_Area);
            this.grpSupplyInfo.Controls.Add(this.lblArea);
            this.grpSupplyInfo.Controls.Add(this.cmbFenLei);
            this.grpSupplyInfo.Controls.Add(this.lblFenLei);
            this.grpSupplyInfo.Controls.Add(this.numFpShangQi);
            this.grpSupplyInfo.Controls.Add(this.lblFpShangQi);
            this.grpSupplyInfo.Controls.Add(this.txtShSupplyName);
            this.grpSupplyInfo.Controls.Add(this.lblRequired);
            this.grpSupplyInfo.Controls.Add(this.numShangQiJieYu);
            this.grpSupplyInfo.Controls.Add(this.lblShangQiJieYu);
            this.grpSupplyInfo.Controls.Add(this.txtMemo);
            this.grpSupplyInfo.Controls.Add(this.lblMemo);
            this.grpSupplyInfo.Controls.Add(this.txtsNo);
            this.grpSupplyInfo.Controls.Add(this.lblsNo);
            this.grpSupplyInfo.Controls.Add(this.txtAddress);
            this.grpSupplyInfo.Controls.Add(this.lblAddress);
            this.grpSupplyInfo.Controls.Add(this.txtPhone);
            this.grpSupplyInfo.Controls.Add(this.lblPhone);
            this.grpSupplyInfo.Controls.Add(this.lblSupplyName);
            this.grpSupplyInfo.Controls.Add(this.txtShortSupplyName);
            this.grpSupplyInfo.Controls.Add(this.lblShortSupplyName);
            this.grpSupplyInfo.Controls.Add(this.txtContactName);
            this.grpSupplyInfo.Controls.Add(this.lblContactName);
            this.grpSupplyInfo.Location = new System.Drawing.Point(8, 59);
            this.grpSupplyInfo.Name = "grpSupplyInfo";
            this.grpSupplyInfo.Size = new System.Drawing.Size(487, 233);
            this.grpSupplyInfo.TabIndex = 7;
            this.grpSupplyInfo.TabStop = false;
            this.grpSupplyInfo.Text = "供应商信息";
            // 
            // txtInnerNo
            // 
            this.txtInnerNo.Location = new System.Drawing.Point(324, 170);
            this.txtInnerNo.MaxLength = 26;
            this.txtInnerNo.Name = "txtInnerNo";
            this.txtInnerNo.Size = new System.Drawing.Size(159, 21);
            this.txtInnerNo.TabIndex = 9;
            // 
            // lblInnerNo
            // 
            this.lblInnerNo.AutoSize = true;
            this.lblInnerNo.Location = new System.Drawing.Point(263, 176);
            this.lblInnerNo.Name = "lblInnerNo";
            this.lblInnerNo.Size = new System.Drawing.Size(65, 12);
            this.lblInnerNo.TabIndex = 72;
            this.lblInnerNo.Text = "内部编码：";
            // 
            // btn_SelArea
            // 
            this.btn_SelArea.BackColor = System.Drawing.SystemColors.Control;
            this.btn_SelArea.FlatAppearance.BorderSize = 0;
            this.btn_SelArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SelArea.Location = new System.Drawing.Point(449, 78);
            this.btn_SelArea.Name = "btn_SelArea";
            this.btn_SelArea.Size = new System.Drawing.Size(32, 23);
            this.btn_SelArea.TabIndex = 68;
            this.btn_SelArea.Text = "...";
            this.btn_SelArea.UseVisualStyleBackColor = false;
            this.btn_SelArea.Click += new System.EventHandler(this.btn_SelArea_Click);
            // 
            // btnSelFenLei
            // 
            this.btnSelFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelFenLei.FlatAppearance.BorderSize = 0;
            this.btnSelFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelFenLei.Location = new System.Drawing.Point(449, 19);
            this.btnSelFenLei.Name = "btnSelFenLei";
            this.btnSelFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnSelFenLei.TabIndex = 67;
            this.btnSelFenLei.Text = "...";
            this.btnSelFenLei.UseVisualStyleBackColor = false;
            this.btnSelFenLei.Click += new System.EventHandler(this.btnSelFenLei_Click);
            // 
            // cmb_Area
            // 
            this.cmb_Area.BackColor = System.Drawing.Color.White;
            this.cmb_Area.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmb_Area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Area.FormattingEnabled = true;
            this.cmb_Area.Location = new System.Drawing.Point(324, 80);
            this.cmb_Area.Name = "cmb_Area";
            this.cmb_Area.Size = new System.Drawing.Size(121, 20);
            this.cmb_Area.TabIndex = 4;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(263, 85);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(65, 12);
            this.lblArea.TabIndex = 66;
            this.lblArea.Text = "所属区域：";
            // 
            // cmbFenLei
            // 
            this.cmbFenLei.BackColor = System.Drawing.Color.White;
            this.cmbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFenLei.FormattingEnabled = true;
            this.cmbFenLei.Location = new System.Drawing.Point(324, 21);
            this.cmbFenLei.Name = "cmbFenLei";
            this.cmbFenLei.Size = new System.Drawing.Size(121, 20);
            this.cmbFenLei.TabIndex = 1;
            // 
            // lblFenLei
            // 
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new System.Drawing.Point(251, 26);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(77, 12);
            this.lblFenLei.TabIndex = 64;
            this.lblFenLei.Text = "供应商分类：";
            // 
            // numFpShangQi
            // 
            this.numFpShangQi.DecimalPlaces = 2;
            this.numFpShangQi.Location = new System.Drawing.Point(324, 139);
            this.numFpShangQi.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.numFpShangQi.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.numFpShangQi.Name = "numFpShangQi";
            this.numFpShangQi.Size = new System.Drawing.Size(159, 21);
            this.numFpShangQi.TabIndex = 8;
            // 
            // lblFpShangQi
            // 
            this.lblFpShangQi.AutoSize = true;
            this.lblFpShangQi.Location = new System.Drawing.Point(263, 145);
            this.lblFpShangQi.Name = "lblFpShangQi";
            this.lblFpShangQi.Size = new System.Drawing.Size(65, 12);
            this.lblFpShangQi.TabIndex = 63;
            this.lblFpShangQi.Text = "发票期初：";
            // 
            // txtShSupplyName
            // 
            this.txtShSupplyName.Location = new System.Drawing.Point(85, 50);
            this.txtShSupplyName.MaxLength = 50;
            this.txtShSupplyName.Name = "txtShSupplyName";
            this.txtShSupplyName.Size = new System.Drawing.Size(378, 21);
            this.txtShSupplyName.TabIndex = 2;
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(469, 55);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(11, 12);
            this.lblRequired.TabIndex = 61;
            this.lblRequired.Text = "*";
            // 
            // numShangQiJieYu
            // 
            this.numShangQiJieYu.DecimalPlaces = 2;
            this.numShangQiJieYu.Location = new System.Drawing.Point(85, 139);
            this.numShangQiJieYu.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.numShangQiJieYu.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.numShangQiJieYu.Name = "numShangQiJieYu";
            this.numShangQiJieYu.Size = new System.Drawing.Size(161, 21);
            this.numShangQiJieYu.TabIndex = 7;
            // 
            // lblShangQiJieYu
            // 
            this.lblShangQiJieYu.AutoSize = true;
            this.lblShangQiJieYu.Location = new System.Drawing.Point(23, 145);
            this.lblShangQiJieYu.Name = "lblShangQiJieYu";
            this.lblShangQiJieYu.Size = new System.Drawing.Size(65, 12);
            this.lblShangQiJieYu.TabIndex = 51;
            this.lblShangQiJieYu.Text = "上期结余：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(85, 201);
            this.txtMemo.MaxLength = 100;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(398, 21);
            this.txtMemo.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(36, 207);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "备注：";
            // 
            // txtsNo
            // 
            this.txtsNo.BackColor = System.Drawing.Color.White;
            this.txtsNo.Location = new System.Drawing.Point(85, 20);
            this.txtsNo.Name = "txtsNo";
            this.txtsNo.ReadOnly = true;
            this.txtsNo.Size = new System.Drawing.Size(161, 21);
            this.txtsNo.TabIndex = 0;
            this.txtsNo.TabStop = false;
            // 
            // lblsNo
            // 
            this.lblsNo.AutoSize = true;
            this.lblsNo.Location = new System.Drawing.Point(13, 26);
            this.lblsNo.Name = "lblsNo";
            this.lblsNo.Size = new System.Drawing.Size(77, 12);
            this.lblsNo.TabIndex = 47;
            this.lblsNo.Text = "供应商编号：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(85, 170);
            this.txtAddress.MaxLength = 150;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(161, 21);
            this.txtAddress.TabIndex = 9;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(13, 176);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(77, 12);
            this.lblAddress.TabIndex = 43;
            this.lblAddress.Text = "供应商地址：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(324, 109);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(159, 21);
            this.txtPhone.TabIndex = 6;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(263, 115);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(65, 12);
            this.lblPhone.TabIndex = 41;
            this.lblPhone.Text = "联系电话：";
            // 
            // lblSupplyName
            // 
            this.lblSupplyName.AutoSize = true;
            this.lblSupplyName.Location = new System.Drawing.Point(13, 56);
            this.lblSupplyName.Name = "lblSupplyName";
            this.lblSupplyName.Size = new System.Drawing.Size(77, 12);
            this.lblSupplyName.TabIndex = 39;
            this.lblSupplyName.Text = "供应商名称：";
            // 
            // txtShortSupplyName
            // 
            this.txtShortSupplyName.Location = new System.Drawing.Point(85, 80);
            this.txtShortSupplyName.MaxLength = 26;
            this.txtShortSupplyName.Name = "txtShortSupplyName";
            this.txtShortSupplyName.Size = new System.Drawing.Size(159, 21);
            this.txtShortSupplyName.TabIndex = 3;
            // 
            // lblShortSupplyName
            // 
            this.lblShortSupplyName.AutoSize = true;
            this.lblShortSupplyName.Location = new System.Drawing.Point(35, 83);
            this.lblShortSupplyName.Name = "lblShortSupplyName";
            this.lblShortSupplyName.Size = new System.Drawing.Size(53, 12);
            this.lblShortSupplyName.TabIndex = 37;
            this.lblShortSupplyName.Text = "简称：";
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(85, 109);
            this.txtContactName.MaxLength = 20;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(161, 21);
            this.txtContactName.TabIndex = 5;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(24, 115);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(65, 12);
            this.lblContactName.TabIndex = 35;
            this.lblContactName.Text = "联系人：";
            // 
            // PSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpSupplyInfo);
            this.Controls.Add(this.grpSupplyList);
            this.Controls.Add(this.grpButtons);
            this.Name = "PSupply";
            this.Load += new System.EventHandler(this.PageAddSupply_Load);
            this.grpButtons.ResumeLayout(false);
            this.grpSupplyList.ResumeLayout(false);
            this.grpSupplyList.PerformLayout();
            this.grpSupplyInfo.ResumeLayout(false);
            this.grpSupplyInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFpShangQi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShangQiJieYu)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose's null check skips it unless something
        /// else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.GroupBox grpSupplyList;
        private ZenraTor.ComboBoxEx cmbShSupplyName;
        private System.Windows.Forms.Label lblShSupplyName;
        private System.Windows.Forms.Button btnFenLeiManage;
        private System.Windows.Forms.GroupBox grpSupplyInfo;
        private ZenraTor.ComboBoxEx cmbFenLei;
        private System.Windows.Forms.Label lblFenLei;
        private System.Windows.Forms.NumericUpDown numFpShangQi;
        private System.Windows.Forms.Label lblFpShangQi;
        private JXC.Controls.DLenTextBox txtShSupplyName;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.NumericUpDown numShangQiJieYu;
        private System.Windows.Forms.Label lblShangQiJieYu;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        /// <summary>
        /// Shows the generated supplier code; users cannot edit it.
        /// </summary>
        private JXC.Controls.DLenTextBox txtsNo;
        private System.Windows.Forms.Label lblsNo;
        private JXC.Controls.DLenTextBox txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private JXC.Controls.DLenTextBox txtPhone;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblSupplyName;
        private JXC.Controls.DLenTextBox txtShortSupplyName;
        private System.Windows.Forms.Label lblShortSupplyName;
        private JXC.Controls.DLenTextBox txtContactName;
        private System.Windows.Forms.Label lblContactName;
        private ZenraTor.ComboBoxEx cmb_Area;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Button btnSelFenLei;
        private System.Windows.Forms.Button btn_SelArea;
        /// <summary>
        /// Optional inner code, limited to 26 characters and checked for duplicates on save only
        /// when filled in.
        /// </summary>
        private JXC.Controls.DLenTextBox txtInnerNo;
        private System.Windows.Forms.Label lblInnerNo;
    }
}
