/*
 * A panel for maintaining the current project's supplier categories. On load it fills a drop-down
 * list with the existing category names and shows a newly generated category code. Saving checks
 * the typed name and rejects a name already used in the project. It then inserts the record inside
 * a database transaction and refreshes the code and the list. Two other buttons swap this panel in
 * its parent for a neighbouring page, passing on the project and user, so SetProjectInfo and
 * SetUserInfo should be called before the panel loads.
 */
namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC;
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;

    public class PSupplyFenLei : PBase
    {
        private IContainer components = null;
        private ArrayList hArray;
        private GroupBox groupBox5;
        private Button bt_fanhui;
        private Button btn_Next;
        private GroupBox groupBox2;
        private ComboBoxEx comboBox_teshu;
        private Label Label1;
        private Button btnOK;
        private GroupBox groupBox3;
        private DLenTextBox txt_teshuName;
        private Label Label7;
        private DLenTextBox txt_teshuNO;
        private Label Label8;
        private GroupBox groupBox1;
        private Label Label3;
        private Label Label2;
        /// <summary>
        /// Project and user start as empty instances until SetProjectInfo and SetUserInfo replace
        /// them; queries, new records, logging and both navigation handlers read them.
        /// </summary>
        private TProject p;
        private TUser user;
        private TConfigFile xs;

        public PSupplyFenLei()
        {
            this.hArray = new ArrayList();
            this.p = new TProject();
            this.user = new TUser();
            // The config instance is stored before InitializeComponent; the Load handler later
            // applies its settings to this panel.
            this.xs = TConfigFile.Instance;
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs from the F1 button. The parent is captured first because clearing its controls
        /// detaches this panel, after which base.Parent would be null. The new PSupplyArea page
        /// gets the same project and user.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            try
            {
                Control parent = base.Parent;
                parent.Controls.Clear();
                PSupplyArea area = new PSupplyArea();
                area.SetProjectInfo(this.p);
                area.SetUserInfo(this.user);
                parent.Controls.Add(area);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Runs from the F3 exit button. The panel can move on to PSupply only while the list holds
        /// at least one category; with an empty list the user is asked to create one and the panel
        /// stays.
        /// </summary>
        private void bt_fanhui_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox_teshu.Items.Count > 0)
                {
                    Control parent = base.Parent;
                    parent.Controls.Clear();
                    PSupply supply = new PSupply();
                    supply.SetProjectInfo(this.p);
                    supply.SetUserInfo(this.user);
                    parent.Controls.Add(supply);
                }
                else
                {
                    TMsgBox.showMsg("请至少创建一个供应商分类!");
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Runs from the F2 save button (bt_fanhui). The empty and special-character checks see the
        /// name after trimming and after SQL special characters are replaced.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string str = txt_teshuName.Text.Trim();
                str = TUtil.ReplaceSQLSpecialChar(str);
                if (str == "")
                {
                    TMsgBox.showMsg("分类名称不允许为空!");
                }
                else if (TString.isSpecialFlag(str))
                {
                    TMsgBox.showMsg("分类名称不能出现特殊字符!\\、&、\"、'、单号、行分隔符!");
                }
                else
                {
                    // The code starts as the value in the read-only code box, which CreateCode
                    // filled at load or after the last save.
                    TSupplyFenLei pf = new TSupplyFenLei {
                        FenLeiNO = this.txt_teshuNO.Text.Trim(),
                        FenLeiName = str,
                        UpdateDate = TDate.getNowDateTime(),
                        UpdateUser = this.user.username,
                        ProjectCode = this.p.ProjectCode
                    };
                    TSupplyFenLeiManage manage = new TSupplyFenLeiManage();
                    // Duplicates are found by name within the project, not by code.
                    if (manage.Exists(str, this.p.ProjectCode))
                    {
                        TMsgBox.showMsg("分类名称已存在!");
                    }
                    else
                    {
                        TDBTransation.BeginTransation();
                        // The code is generated again inside the transaction, so the stored code
                        // is whatever CreateCode returns at save time, even if it differs from the
                        // code shown.
                        string str2 = manage.CreateCode();
                        if (str2 != pf.FenLeiNO)
                        {
                            pf.FenLeiNO = str2;
                        }
                        if (pf.Add() > 0)
                        {
                            // The insert is logged under the category code before the commit.
                            TLogHelper.LogInfo(this.user.username, base.Name, this.p.ProjectCode, pf.FenLeiNO, TConst.LogActionNameInsert, this.p.isStartLog);
                            TDBTransation.CommitTransation();
                            // After the commit the form resets for the next entry: a new code, an
                            // empty name and the name added to the list. The selection then goes
                            // back to the first item, not the new one.
                            this.txt_teshuNO.Text = manage.CreateCode();
                            this.txt_teshuName.Text = "";
                            this.comboBox_teshu.Items.Add(pf.FenLeiName);
                            if (this.comboBox_teshu.Items.Count > 0)
                            {
                                this.comboBox_teshu.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // If Add returns zero or less, the transaction is rolled back and no
                            // message is shown.
                            TDBTransation.RollBackTransation();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // On any exception the transaction is rolled back, the message is shown and the
                // error is logged under this page's title.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Button field names do not match their captions or handlers: btnOK
        /// (F1) runs b_Click, bt_fanhui (F2, save) runs btnOK_Click and btn_Next (F3, exit) runs
        /// bt_fanhui_Click. The name box allows at most 16 characters, and the code box is
        /// read-only, so codes come only from CreateCode.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new GroupBox();
            this.txt_teshuName = new DLenTextBox();
            this.Label7 = new Label();
            this.txt_teshuNO = new DLenTextBox();
            this.Label8 = new Label();
            this.groupBox2 = new GroupBox();
            this.comboBox_teshu = new ComboBoxEx();
            this.Label1 = new Label();
            this.groupBox5 = new GroupBox();
            this.btnOK = new Button();
            this.btn_Next = new Button();
            this.bt_fanhui = new Button();
            this.groupBox1 = new GroupBox();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.txt_teshuName);
            this.groupBox3.Controls.Add(this.Label7);
            this.groupBox3.Controls.Add(this.txt_teshuNO);
            this.groupBox3.Controls.Add(this.Label8);
            this.groupBox3.Location = new Point(8, 59);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1e7, 0x37);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "供应商分类";
            this.txt_teshuName.Location = new Point(0x12a, 0x15);
            this.txt_teshuName.MaxLength = 0x10;
            this.txt_teshuName.Name = "txt_teshuName";
            this.txt_teshuName.Size = new Size(0xb7, 0x15);
            this.txt_teshuName.TabIndex = 2;
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(0xec, 0x1b);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(0x41, 12);
            this.Label7.TabIndex = 3;
            this.Label7.Text = "分类名称:";
            this.txt_teshuNO.BackColor = Color.White;
            this.txt_teshuNO.Location = new Point(70, 0x15);
            this.txt_teshuNO.Name = "txt_teshuNO";
            this.txt_teshuNO.ReadOnly = true;
            this.txt_teshuNO.Size = new Size(0xa0, 0x15);
            this.txt_teshuNO.TabIndex = 0;
            this.txt_teshuNO.TabStop = false;
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(8, 0x1b);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(0x41, 12);
            this.Label8.TabIndex = 2;
            this.Label8.Text = "分类编号:";
            this.groupBox2.Controls.Add(this.comboBox_teshu);
            this.groupBox2.Controls.Add(this.Label1);
            this.groupBox2.Location = new Point(8, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1e7, 0x2e);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "供应商分类维护";
            this.comboBox_teshu.BackColor = Color.White;
            this.comboBox_teshu.NavSelectedBackColor = Color.Gray;
            this.comboBox_teshu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_teshu.FormattingEnabled = true;
            this.comboBox_teshu.Location = new Point(70, 0x11);
            this.comboBox_teshu.Name = "comboBox_teshu";
            this.comboBox_teshu.Size = new Size(160, 20);
            this.comboBox_teshu.TabIndex = 1;
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(8, 0x16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x41, 12);
            this.Label1.TabIndex = 60;
            this.Label1.Text = "分类名称:";
            this.groupBox5.Controls.Add(this.btnOK);
            this.groupBox5.Controls.Add(this.btn_Next);
            this.groupBox5.Controls.Add(this.bt_fanhui);
            this.groupBox5.Location = new Point(8, 0x128);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x1e7, 0x2e);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.btnOK.BackColor = SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new Point(240, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "上一步(F1)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.b_Click);
            this.btn_Next.BackColor = SystemColors.Control;
            this.btn_Next.FlatAppearance.BorderSize = 0;
            this.btn_Next.FlatStyle = FlatStyle.Flat;
            this.btn_Next.Location = new Point(0x196, 14);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new Size(0x4b, 0x17);
            this.btn_Next.TabIndex = 5;
            this.btn_Next.Text = "退出(F3)";
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new EventHandler(this.bt_fanhui_Click);
            this.bt_fanhui.BackColor = SystemColors.Control;
            this.bt_fanhui.FlatAppearance.BorderSize = 0;
            this.bt_fanhui.FlatStyle = FlatStyle.Flat;
            this.bt_fanhui.Image = Resources.BackHS;
            this.bt_fanhui.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_fanhui.Location = new Point(0x141, 14);
            this.bt_fanhui.Name = "bt_fanhui";
            this.bt_fanhui.Size = new Size(0x4f, 0x17);
            this.bt_fanhui.TabIndex = 4;
            this.bt_fanhui.Text = "保存(F2)";
            this.bt_fanhui.TextAlign = ContentAlignment.MiddleRight;
            this.bt_fanhui.UseVisualStyleBackColor = false;
            this.bt_fanhui.Click += new EventHandler(this.btnOK_Click);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Location = new Point(8, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1e7, 170);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "提示";
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(8, 0x2e);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x10d, 12);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "3、新建冲压板材后,看到该行数据加载到列表中，则该行数据已在数据库存储成功!";
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(8, 0x18);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(0x16d, 12);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "1、请先建立所有的分类主表数据，然后在建立分类编码和名称数据。如果出现关联数据被修改或删除，请重新启动本系统后再进行操作。";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox5);
            base.Name = "PSupplyFenLei";
            base.Load += new EventHandler(this.PSupplyFenLei_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Applies the saved form settings. It then adds the value in the second column (index 1)
        /// of each of the project's category rows to the list and selects the first item, if there
        /// is one. An exception partway through leaves the list partly filled and shows the error.
        /// </summary>
        private void PSupplyFenLei_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.xs);
                TSupplyFenLeiManage manage = new TSupplyFenLeiManage();
                DataTable supplyFenLeiDetailData = manage.GetAllFenLeiDataForDGV(this.p.ProjectCode);
                for (int i = 0; i < supplyFenLeiDetailData.Rows.Count; i++)
                {
                    this.comboBox_teshu.Items.Add(supplyFenLeiDetailData.Rows[i][1].ToString());
                }
                if (this.comboBox_teshu.Items.Count > 0)
                {
                    this.comboBox_teshu.SelectedIndex = 0;
                }
                this.comboBox_teshu.DropDownStyle = ComboBoxStyle.DropDownList;
                this.txt_teshuNO.Text = manage.CreateCode();
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { 
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Replaces the project used for queries, new records and navigation; call this before the
        /// panel loads.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.p = _tp;
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
    }
}
