/*
 * Applies one field change to a batch of goods codes that the caller supplies, using a modal
 * dialog. The caller passes the user, project and code list through the three setters before
 * showing the form. On load the form fills the classification and warehouse lists for the project.
 * On confirm, the condition combo's index picks which TGood update runs for every code inside one
 * database transaction, and DialogResult is set to OK after the commit. A tree-selection child
 * dialog can send a chosen classification back through an event, and caught exceptions are shown
 * to the user and written to the error log.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 批量编辑商品
    /// </summary>
    public class frmGoodsBatchEdit : Form
    {
        /// <summary>
        /// Starts as a new TUser from the constructor; SetUserInfo replaces it, and it is handed on
        /// to the tree-selection dialog.
        /// </summary>
        private TUser user;//用户对象
        /// <summary>
        /// Supplies ProjectCode for filling both lists, so SetProjectInfo must run before the form
        /// loads or the default object built in the constructor is used instead.
        /// </summary>
        private TProject project;//项目对象
        /// <summary>
        /// Stays null until SetGoodCodes is called; confirming while it is null only shows a
        /// message. Each element is converted with ToString before being passed to an update.
        /// </summary>
        ArrayList arGoodCodes;//选择的商品代码集合
        /// <summary>
        /// Shared configuration instance whose settings are applied to the form on load.
        /// </summary>
        TConfigFile mConfigFile;//配置文件对象

        private System.ComponentModel.IContainer components;//部件
        private GroupBox groupBox1;
        /// <summary>
        /// Free text used only by conditions 0 to 3; the designer caps it at 32 characters, and the
        /// confirm handler narrows color and unit to 8.
        /// </summary>
        private Controls.DLenTextBox tBtxtG_Text;//编辑框
        private Label label1;
        private GroupBox groupBox2;
        private Button tBtnEsc;//取消
        private Button tBtnOK;//确认
        private Label label2;
        /// <summary>
        /// Item order must match the switch cases 0 to 7 in tConfirm_Click (type, basic category,
        /// color, unit, classification, lower stock, upper stock, warehouse); reordering the items
        /// changes which field gets written.
        /// </summary>
        private ZenraTor.ComboBoxEx tCmbg_Type;//修改条件列表
        private Button btnFenLeiTreeShow;//显示树型分类
        private ZenraTor.ComboBoxEx comboBoxExGoodFenLei;//商品类别
        private Label label4;
        private Label label5;
        /// <summary>
        /// Read by both safety stock conditions, index 5 and index 6; it allows three decimal
        /// places up to a maximum of 100000000.
        /// </summary>
        private NumericUpDown nUDLowNum;//安全库存
        private Label label6;
        private Label label7;
        /// <summary>
        /// Gets a blank first item on load, so each of its indices is one higher than the matching
        /// position in lstCangKuBianHaoList.
        /// </summary>
        private ZenraTor.ComboBoxEx comboBoxExSuoShuCangKu;//所属仓库
        private Label label3;

        /// <summary>
        /// Filled together with comboBoxExGoodFenLei, position for position, so the combo's
        /// SelectedIndex reads the classification value directly.
        /// </summary>
        ArrayList al_goodFenLeiList;//商品分类列表
        /// <summary>
        /// Filled together with the warehouse combo before the blank item is inserted there;
        /// selecting combo item 2 reads list entry 1.
        /// </summary>
        ArrayList lstCangKuBianHaoList;//数据库仓库编号列表

        //初始化组件
        ///<summary>
        /// 批量编辑商品
        ///</summary>
        public frmGoodsBatchEdit()
        {
            // Controls must exist before the load handler fills and selects them.
            InitializeComponent();

            user = new TUser();
            project = new TProject();

            mConfigFile = TConfigFile.Instance;

            // Both lists are created empty here because the fill helpers take them by ref on load.
            this.al_goodFenLeiList = new System.Collections.ArrayList();

            this.lstCangKuBianHaoList = new System.Collections.ArrayList();
        }

        ///<summary>
        /// 设置用户信息
        ///</summary>
        ///<param name="user">用户对象</param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        ///<summary>
        /// 设置当前项目信息
        ///</summary>
        ///<param name="_tp">项目对象</param>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        ///<summary>
        /// 设置需修改的商品代码列表
        ///</summary>
        ///<param name="arGoodCode">商品代码链表</param>
        public void SetGoodCodes(ArrayList arGoodCode)
        {
            // Keeps the caller's list reference, and the update loops walk that same list.
            arGoodCodes = arGoodCode;
        }
        //关闭窗口
        private void tCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without setting DialogResult, so the caller does not receive OK.
            this.Close();
        }

        //创建参数
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extra bit into the extended window style that the base class builds,
                // keeping all of its other bits.
                cp.ExStyle = cp.ExStyle | 0x2000000;
                return cp;
            }
        }
        //窗口加载
        private void BatchEditForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mConfigFile);

                this.Text = TConst.ProgramName + "-批量编辑商品";
                // Enter triggers the confirm handler and Esc triggers the cancel handler.
                this.AcceptButton = this.tBtnOK;
                this.CancelButton = this.tBtnEsc;

                //默认修改条件为商品类型
                tCmbg_Type.SelectedIndex = 0;

                // Fills the combo and its parallel list from the current project's code.
                TFormUtil.FillGoodFenLeiComboBox(comboBoxExGoodFenLei, ref al_goodFenLeiList, project.ProjectCode);

                TFormUtil.FillCangKuComboBox(comboBoxExSuoShuCangKu, ref lstCangKuBianHaoList, project.ProjectCode);
                // The blank item at index 0 is selected by default; if it stays selected at
                // confirm time, case 7 writes an empty warehouse code.
                comboBoxExSuoShuCangKu.Items.Insert(0, "");
                comboBoxExSuoShuCangKu.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A load failure is shown and logged, but the form still opens.
                TMsgBox.showError(ex.Message);
                TLog logger = new TLog(TConst.LogFileName);
                logger.PageName = this.Text;
                logger.Message = ex.Message;
                logger.ErrorLog();
            }
        }

        //确认批量编辑
        private void tConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Only null is rejected here; an empty list runs each loop zero times, still
                // commits and returns OK.
                if (arGoodCodes != null)
                {
                    string strtBtxtG_Text = tBtxtG_Text.Text.Trim();
                    //去除部件自动添加的转义符号
                    strtBtxtG_Text = TUtil.ReplaceSQLSpecialChar(strtBtxtG_Text);
                    DialogResult dr = TMsgBox.showAskTip("确定要更新选中商品的" + tCmbg_Type.Text + "吗?");
                    // Any answer other than Yes leaves every record unchanged.
                    if (dr != DialogResult.Yes) return;
                    switch (tCmbg_Type.SelectedIndex)
                    {
                        case 0:
                            {
                                // Validation runs after the confirmation prompt but before the
                                // transaction begins, so a rejected value touches nothing.
                                if (strtBtxtG_Text.Length > 32)
                                {
                                    TMsgBox.showMsg("商品类型不能超过32个字符!");
                                    return;
                                }
                                else
                                {
                                    // Each update case follows the same order: show the loading
                                    // screen, begin the transaction, update every code, commit,
                                    // hide the screen, then set DialogResult to OK, which closes
                                    // the modal form.
                                    TLoadingHelper.ShowLoadingScreen();

                                    TDBTransation.BeginTransation();
                                    for (int i = 0; i < arGoodCodes.Count; i++)
                                    {
                                        // One update call per code, all inside the single
                                        // transaction begun above.
                                        TGood.UpdateGType(arGoodCodes[i].ToString(), strtBtxtG_Text);
                                    }
                                    TDBTransation.CommitTransation();

                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                    break;
                                }
                            }
                        case 1:
                            {
                                if (strtBtxtG_Text.Length > 32)
                                {
                                    TMsgBox.showMsg("商品类别不能超过32个字符!");
                                    return;
                                }
                                else
                                {
                                    TLoadingHelper.ShowLoadingScreen();

                                    TDBTransation.BeginTransation();
                                    for (int i = 0; i < arGoodCodes.Count; i++)
                                    {
                                        TGood.UpdateGLeiBie(arGoodCodes[i].ToString(), strtBtxtG_Text);
                                    }
                                    TDBTransation.CommitTransation();

                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                    break;
                                }
                            }
                        case 2:
                            {
                                if (strtBtxtG_Text.Length > 8)
                                {
                                    TMsgBox.showMsg("颜色不能超过8个字符!");
                                    return;
                                }
                                else
                                {
                                    TLoadingHelper.ShowLoadingScreen();

                                    TDBTransation.BeginTransation();
                                    for (int i = 0; i < arGoodCodes.Count; i++)
                                    {
                                        TGood.UpdateGColor(arGoodCodes[i].ToString(), strtBtxtG_Text);
                                    }
                                    TDBTransation.CommitTransation();

                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                    break;
                                }
                            }
                        case 3:
                            {
                                if (strtBtxtG_Text.Length > 8)
                                {
                                    TMsgBox.showMsg("单位不能超过8个字符!");
                                    return;
                                }
                                else
                                {
                                    TLoadingHelper.ShowLoadingScreen();

                                    TDBTransation.BeginTransation();
                                    for (int i = 0; i < arGoodCodes.Count; i++)
                                    {
                                        TGood.UpdateGDanwei(arGoodCodes[i].ToString(), strtBtxtG_Text);
                                    }
                                    TDBTransation.CommitTransation();

                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                    break;
                                }
                            }
                        case 4:
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                TDBTransation.BeginTransation();
                                for (int i = 0; i < arGoodCodes.Count; i++)
                                {
                                    // Every code receives the same classification value, looked up
                                    // by the combo's index in al_goodFenLeiList.
                                    TGood.UpdateGoodFenLei(arGoodCodes[i].ToString(), al_goodFenLeiList[comboBoxExGoodFenLei.SelectedIndex].ToString());
                                }
                                TDBTransation.CommitTransation();

                                TLoadingHelper.CloseForm();
                                DialogResult = DialogResult.OK;
                                break;
                            }
                        case 5:
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                TDBTransation.BeginTransation();
                                for (int i = 0; i < arGoodCodes.Count; i++)
                                {
                                    // The lower limit is written as entered; zero is accepted
                                    // here.
                                    TGood.UpdateGLowNum(arGoodCodes[i].ToString(), nUDLowNum.Value);
                                }
                                TDBTransation.CommitTransation();

                                TLoadingHelper.CloseForm();
                                DialogResult = DialogResult.OK;
                                break;
                            }
                        case 6:
                            {
                                // The upper limit reuses the same spin box but rejects zero before
                                // any transaction starts.
                                if (nUDLowNum.Value == 0)
                                {
                                    TMsgBox.showMsg("安全库存上限值不能为0~");
                                    return;
                                }
                                else
                                {
                                    TLoadingHelper.ShowLoadingScreen();

                                    TDBTransation.BeginTransation();
                                    for (int i = 0; i < arGoodCodes.Count; i++)
                                    {
                                        TGood.UpdateGHighNum(arGoodCodes[i].ToString(), nUDLowNum.Value);
                                    }
                                    TDBTransation.CommitTransation();

                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                }
                                break;
                            }
                        case 7:
                            {
                                // Stays empty when the blank item is selected, because its Text is
                                // "".
                                string strCangKubianhao = "";
                                if (comboBoxExSuoShuCangKu.Text != "")
                                {
                                    // Minus one skips the inserted blank item; combo index 3 reads
                                    // list entry 2.
                                    strCangKubianhao = lstCangKuBianHaoList[comboBoxExSuoShuCangKu.SelectedIndex - 1].ToString();
                                }

                                TLoadingHelper.ShowLoadingScreen();

                                TDBTransation.BeginTransation();
                                for (int i = 0; i < arGoodCodes.Count; i++)
                                {
                                    TGood.UpdateSuoShuCangku(arGoodCodes[i].ToString(), strCangKubianhao);
                                }
                                TDBTransation.CommitTransation();

                                TLoadingHelper.CloseForm();
                                DialogResult = DialogResult.OK;
                                break;
                            }
                    }
                }
                else
                {
                    // Shown when SetGoodCodes was never called or was given null.
                    TMsgBox.showMsg("您没有选择任何商品，请重新选择后再操作!");
                }
            }
            catch (Exception exc)
            {
                // Rolls back the open transaction, hides the loading screen, then reports the
                // error and appends it to the log file.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exc.Message);
                TLog logger = new TLog(TConst.LogFileName);
                logger.PageName = this.Text;
                logger.Message = exc.Message;
                logger.ErrorLog();
            }
            finally
            {
                // Runs on every exit, including the early returns after a declined prompt or a
                // failed length check.
                TLoadingHelper.CloseForm();
            }
        }

        //处理传递过来的商品类型名称
        private void treeSelectForm_TransfEvent(string str)
        {
            try
            {
                #region 基本信息类别
                // Refills the combo and its parallel list before selecting, so the returned name
                // is matched against the project's current classifications.
                TFormUtil.FillGoodFenLeiComboBox(comboBoxExGoodFenLei, ref al_goodFenLeiList, project.ProjectCode);

                // Expects '|'-separated parts and uses the second as the combo text; "a|Drinks"
                // selects "Drinks". Input without a '|' throws and is logged.
                string[] m_strSpit1 = str.Split(new char[] { '|' });
                
                comboBoxExGoodFenLei.Text = m_strSpit1[1];
                #endregion
            }
            catch (Exception exc)
            {
                TMsgBox.showError(exc.Message);
                TLog logger = new TLog(TConst.LogFileName);
                logger.PageName = this.Text;
                logger.Message = exc.Message;
                logger.ErrorLog();
            }
        }

        //树形显示商品分类
        private void btnFenLeiTreeShow_Click(object sender, EventArgs e)
        {
            // Passes the project and user to the child dialog and subscribes to its TransfEvent so
            // a chosen classification comes back to this form.
            Forms.frmGoodFenLeiTreeSelect frm = new Forms.frmGoodFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(project);
            frm.SetUserInfo(user);
            frm.TransfEvent += new Forms.frmGoodFenLeiTreeSelect.TransfDelegate(treeSelectForm_TransfEvent);
            // Blocks until the tree dialog closes; any TransfEvent raised meanwhile updates the
            // combo.
            frm.ShowDialog();
        }

        ///<summary> 
        ///清理所有正在使用的资源。
        ///</summary>
        ///<param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose rather than from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        ///<summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBatchEdit));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nUDLowNum = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxExGoodFenLei = new ZenraTor.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFenLeiTreeShow = new System.Windows.Forms.Button();
            this.tCmbg_Type = new ZenraTor.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.tBtxtG_Text = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tBtnEsc = new System.Windows.Forms.Button();
            this.tBtnOK = new System.Windows.Forms.Button();
            this.comboBoxExSuoShuCangKu = new ZenraTor.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDLowNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxExSuoShuCangKu);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.nUDLowNum);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBoxExGoodFenLei);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnFenLeiTreeShow);
            this.groupBox1.Controls.Add(this.tCmbg_Type);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tBtxtG_Text);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选项";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 116;
            this.label7.Text = "安全库存";
            // 
            // nUDLowNum
            // 
            this.nUDLowNum.DecimalPlaces = 3;
            this.nUDLowNum.Location = new System.Drawing.Point(71, 136);
            this.nUDLowNum.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nUDLowNum.Name = "nUDLowNum";
            this.nUDLowNum.Size = new System.Drawing.Size(217, 21);
            this.nUDLowNum.TabIndex = 115;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 114;
            this.label5.Text = "安全库存上";
            // 
            // comboBoxExGoodFenLei
            // 
            this.comboBoxExGoodFenLei.BackColor = System.Drawing.Color.White;
            this.comboBoxExGoodFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExGoodFenLei.FormattingEnabled = true;
            this.comboBoxExGoodFenLei.Location = new System.Drawing.Point(71, 98);
            this.comboBoxExGoodFenLei.Name = "comboBoxExGoodFenLei";
            this.comboBoxExGoodFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxExGoodFenLei.Size = new System.Drawing.Size(179, 20);
            this.comboBoxExGoodFenLei.TabIndex = 111;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 113;
            this.label4.Text = "商品分类：";
            // 
            // btnFenLeiTreeShow
            // 
            this.btnFenLeiTreeShow.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLeiTreeShow.FlatAppearance.BorderSize = 0;
            this.btnFenLeiTreeShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLeiTreeShow.Location = new System.Drawing.Point(256, 96);
            this.btnFenLeiTreeShow.Name = "btnFenLeiTreeShow";
            this.btnFenLeiTreeShow.Size = new System.Drawing.Size(32, 23);
            this.btnFenLeiTreeShow.TabIndex = 112;
            this.btnFenLeiTreeShow.Text = "设置";
            this.btnFenLeiTreeShow.UseVisualStyleBackColor = false;
            this.btnFenLeiTreeShow.Click += new System.EventHandler(this.btnFenLeiTreeShow_Click);
            // 
            // tCmbg_Type
            // 
            this.tCmbg_Type.BackColor = System.Drawing.Color.White;
            this.tCmbg_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tCmbg_Type.FormattingEnabled = true;
            this.tCmbg_Type.Items.AddRange(new object[] {
            "商品类型",
            "基本信息类别",
            "颜色",
            "单位",
            "商品分类",
            "安全库存下限",
            "安全库存上限",
            "所属仓库"});
            this.tCmbg_Type.Location = new System.Drawing.Point(71, 24);
            this.tCmbg_Type.Name = "tCmbg_Type";
            this.tCmbg_Type.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.tCmbg_Type.Size = new System.Drawing.Size(217, 20);
            this.tCmbg_Type.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "修改条件：";
            // 
            // tBtxtG_Text
            // 
            this.tBtxtG_Text.Location = new System.Drawing.Point(71, 60);
            this.tBtxtG_Text.MaxLength = 32;
            this.tBtxtG_Text.Name = "tBtxtG_Text";
            this.tBtxtG_Text.Size = new System.Drawing.Size(217, 21);
            this.tBtxtG_Text.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "修改内容：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 117;
            this.label3.Text = "所属仓库";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tBtnEsc);
            this.groupBox2.Controls.Add(this.tBtnOK);
            this.groupBox2.Location = new System.Drawing.Point(10, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // tBtnEsc
            // 
            this.tBtnEsc.BackColor = System.Drawing.SystemColors.Control;
            this.tBtnEsc.FlatAppearance.BorderSize = 0;
            this.tBtnEsc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tBtnEsc.Image = global::JXC.Properties.Resources.esc;
            this.tBtnEsc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tBtnEsc.Location = new System.Drawing.Point(218, 17);
            this.tBtnEsc.Name = "tBtnEsc";
            this.tBtnEsc.Size = new System.Drawing.Size(70, 23);
            this.tBtnEsc.TabIndex = 3;
            this.tBtnEsc.Text = "取 消";
            this.tBtnEsc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tBtnEsc.UseVisualStyleBackColor = false;
            this.tBtnEsc.Click += new System.EventHandler(this.tCancel_Click);
            // 
            // tBtnOK
            // 
            this.tBtnOK.BackColor = System.Drawing.SystemColors.Control;
            this.tBtnOK.FlatAppearance.BorderSize = 0;
            this.tBtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tBtnOK.Image = global::JXC.Properties.Resources.ok;
            this.tBtnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tBtnOK.Location = new System.Drawing.Point(142, 17);
            this.tBtnOK.Name = "tBtnOK";
            this.tBtnOK.Size = new System.Drawing.Size(70, 23);
            this.tBtnOK.TabIndex = 2;
            this.tBtnOK.Text = "确 认";
            this.tBtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tBtnOK.UseVisualStyleBackColor = false;
            this.tBtnOK.Click += new System.EventHandler(this.tConfirm_Click);
            // 
            // comboBoxExSuoShuCangKu
            // 
            this.comboBoxExSuoShuCangKu.BackColor = System.Drawing.Color.White;
            this.comboBoxExSuoShuCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSuoShuCangKu.FormattingEnabled = true;
            this.comboBoxExSuoShuCangKu.Location = new System.Drawing.Point(71, 174);
            this.comboBoxExSuoShuCangKu.Name = "comboBoxExSuoShuCangKu";
            this.comboBoxExSuoShuCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxExSuoShuCangKu.Size = new System.Drawing.Size(217, 20);
            this.comboBoxExSuoShuCangKu.TabIndex = 118;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 119;
            this.label6.Text = "所属仓库：";
            // 
            // frmGoodsBatchEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(312, 272);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsBatchEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量编辑商品";
            this.Load += new System.EventHandler(this.BatchEditForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDLowNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }  
}
