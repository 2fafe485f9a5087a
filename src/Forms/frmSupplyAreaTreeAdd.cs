/*
 * A dialog that adds a new supply area or renames an existing one within a project's tree. Before
 * showing it, callers supply the user, the project, and the area plus a parent id through the
 * setter methods, because the Load handler reads them. Passing a null area selects add mode, which
 * shows a generated code. On confirm, the handler validates the name and rejects duplicates within
 * the project. It then inserts or updates the record and writes an operation log entry in one
 * database transaction, then sets DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public class frmSupplyAreaTreeAdd : Form
    {
        #region 变量定义
        /// <summary>
        /// Area being edited. The Load handler treats null as add mode, so a caller that never
        /// calls setInfo gets edit mode with blank fields. Confirm replaces this object with a new
        /// one built from the text boxes.
        /// </summary>
        private TSupplyArea TSupplyAreaInfo = new TSupplyArea();
        /// <summary>
        /// Chosen once in the Load handler from whether an area was supplied, and read by confirm
        /// to pick insert or update.
        /// </summary>
        private Boolean Add = false;
        /// <summary>
        /// Name as loaded. Confirm compares it case-insensitively to skip saving when the name did
        /// not change.
        /// </summary>
        private String orgname = "";
        private TUser TUserInfo = new TUser();
        /// <summary>
        /// Shown whole in the read-only parent box. Only the text before the first '|' is saved as
        /// ParentID.
        /// </summary>
        private String parentid = "";
        private TProject project = new TProject();
        /// <summary>
        /// 配置文件
        /// </summary>
        private TConfigFile CurrConfigFile = TConfigFile.Instance;
        #endregion

        #region 控件定义
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox tbName;
        private Label lblName;
        private DLenTextBox tbNo;
        private Label lblNo;
        private GroupBox groupBox2;
        private Button btnOk;
        private Button btnCancel;
        private DLenTextBox tbParentID;
        private Label lblParentID;
        #endregion

        #region 构造函数
        public frmSupplyAreaTreeAdd()
        {
            TSupplyAreaInfo = new TSupplyArea();
            orgname = "";
            TUserInfo = new TUser();
            parentid = "";
            project = new TProject();
            CurrConfigFile = TConfigFile.Instance;
            InitializeComponent();
        }
        #endregion

        #region 用户信息
        public void SetUserInfo(TUser user)
        {
            TUserInfo = user;
        }
        #endregion

        #region 要修改的信息 及 上级编号
        /// <summary>
        /// Must be called before the form loads. Pass null for Info to open the dialog in add mode.
        /// </summary>
        public void setInfo(TSupplyArea Info, String _ParentID)
        {
            TSupplyAreaInfo = Info;
            parentid = _ParentID;
        }
        #endregion

        #region SetProjectInfo(TProject _tp)
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }
        #endregion

        #region 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 页面载入
        private void frmTaskTreeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, CurrConfigFile);
                this.Text = TConst.ProgramName + "供应区域";
                // Enter triggers confirm and Esc triggers cancel.
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
                if (TSupplyAreaInfo != null)
                {
                    tbParentID.Text = parentid;
                    tbNo.Text = TSupplyAreaInfo.No;
                    tbName.Text = TSupplyAreaInfo.Name;
                    orgname = TSupplyAreaInfo.Name;
                    Add = false;
                }
                else
                {
                    TSupplyAreaManage m = new TSupplyAreaManage();
                    // This code is only a preview. Confirm generates the code again before
                    // inserting.
                    tbNo.Text = m.CreateCode();
                    Add = true;
                    tbParentID.Text = parentid;
                }
            }
            catch (Exception a)
            {
                TMsgBox.showError(a.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = a.Message }.ErrorLog();
                return;
            }
        }
        #endregion

        #region 按钮:确定
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                
                String name = tbName.Text.Trim();
                if (name == "")
                {
                    TMsgBox.showMsg("名称不能为空");
                    return;
                }
                // A name containing this character is refused before SQL special characters are
                // replaced.
                if (name.Contains("┊"))
                {
                    TMsgBox.showMsg("不可以输入特殊字符");
                    return;
                }
                name = TUtil.ReplaceSQLSpecialChar(name);
                // A new object replaces the one passed in, so only number, name, update date,
                // user, project code and parent are set on the saved record.
                TSupplyAreaInfo = new TSupplyArea();
                TSupplyAreaInfo.No = tbNo.Text.Trim();
                TSupplyAreaInfo.Name = name;
                TSupplyAreaInfo.UpdateDate = TDate.getNowDateTime();
                TSupplyAreaInfo.UpdateUser = TUserInfo.username;
                TSupplyAreaInfo.ProjectCode = project.ProjectCode;
                if (parentid != "")
                {
                    // For example, "A01|North" stores ParentID "A01". A parent id without '|' is
                    // stored unchanged.
                    String[] arr = parentid.Split('|');
                    TSupplyAreaInfo.ParentID = arr[0];
                }
                else
                {
                    TSupplyAreaInfo.ParentID = "";
                }

                if (Add)
                {
                    //判断是否存在同名供应区域
                    TSupplyAreaManage tm = new TSupplyAreaManage();
                    if (tm.Exists(name,project.ProjectCode))
                    {
                        TMsgBox.showMsg("存在相同的供应区域");
                        return;
                    }

                    // If the code generated now differs from the one shown at load, the new code
                    // is saved instead, so the stored number can differ from what the user saw.
                    String no = tm.CreateCode();
                    if (no != TSupplyAreaInfo.No)
                    {
                        TSupplyAreaInfo.No = no;
                    }
                    // The insert and its log entry commit together. Any exception rolls both back
                    // and is rethrown to the outer catch, which shows and logs the message.
                    TDBTransation.BeginTransation();
                    try
                    {
                        TSupplyAreaInfo.Add();
                        TLogHelper.LogInfo(TUserInfo.username, this.Name, project.ProjectCode, TSupplyAreaInfo.No, TConst.LogActionNameInsert, project.isStartLog);
                        TDBTransation.CommitTransation();
                    }
                    catch
                    {
                        TDBTransation.RollBackTransation();
                        throw;
                    }

                    // Setting DialogResult on a modal form closes it and reports success to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // For example, "North" against "north" counts as unchanged. The form closes
                    // without saving and without setting DialogResult to OK.
                    if (orgname.ToLower() == name.ToLower())
                    {
                        this.Close();
                        return;
                    }
                    else
                    {
                        //判断是否存在同名供应区域
                        TSupplyAreaManage tm = new TSupplyAreaManage();
                        // The duplicate check runs only when the name actually changed, so an area
                        // never collides with its own current name.
                        if (tm.Exists(name, project.ProjectCode))
                        {
                            TMsgBox.showMsg("存在相同的供应区域");
                            return;
                        }
                    }

                    TDBTransation.BeginTransation();
                    try
                    {
                        TSupplyAreaInfo.Update();
                        TLogHelper.LogInfo(TUserInfo.username, this.Name, project.ProjectCode, TSupplyAreaInfo.No, TConst.LogActionNameUpdate, project.isStartLog);
                        TDBTransation.CommitTransation();
                    }
                    catch
                    {
                        TDBTransation.RollBackTransation();
                        throw;
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception model)
            {
                // Validation messages return early. Only exceptions reach this handler, which
                // shows the message and writes it to the error log with the form title.
                TMsgBox.showError(model.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = model.Message }.ErrorLog();
                return;
            }
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// Number and parent boxes are read-only and skipped by Tab, and names are limited to 28
        /// characters. The method also wires both buttons and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplyAreaTreeAdd));
            this.groupBox1 = new GroupBox();
            this.tbParentID = new DLenTextBox();
            this.lblParentID = new Label();
            this.tbName = new DLenTextBox();
            this.lblName = new Label();
            this.tbNo = new DLenTextBox();
            this.lblNo = new Label();
            this.groupBox2 = new GroupBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbParentID);
            this.groupBox1.Controls.Add(this.lblParentID);
            this.groupBox1.Controls.Add(this.tbName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.tbNo);
            this.groupBox1.Controls.Add(this.lblNo);
            this.groupBox1.Location = new Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(238, 123);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "供应区域";
            // 
            // tbParentID
            // 
            this.tbParentID.BackColor = Color.White;
            this.tbParentID.Location = new Point(63, 20);
            this.tbParentID.Name = "tbParentID";
            this.tbParentID.ReadOnly = true;
            this.tbParentID.Size = new Size(169, 21);
            this.tbParentID.TabIndex = 4;
            this.tbParentID.TabStop = false;
            // 
            // lblParentID
            // 
            this.lblParentID.AutoSize = true;
            this.lblParentID.Location = new Point(1, 26);
            this.lblParentID.Name = "lblParentID";
            this.lblParentID.Size = new Size(65, 12);
            this.lblParentID.TabIndex = 5;
            this.lblParentID.Text = "上级编号：";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(63, 89);
            this.tbName.MaxLength = 28;
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(169, 21);
            this.tbName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(1, 95);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(65, 12);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "区域名称：";
            // 
            // tbNo
            // 
            this.tbNo.BackColor = Color.White;
            this.tbNo.Location = new Point(63, 55);
            this.tbNo.Name = "tbNo";
            this.tbNo.ReadOnly = true;
            this.tbNo.Size = new Size(169, 21);
            this.tbNo.TabIndex = 0;
            this.tbNo.TabStop = false;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new Point(1, 61);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new Size(65, 12);
            this.lblNo.TabIndex = 2;
            this.lblNo.Text = "区域编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Location = new Point(10, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(238, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Image = Resources.cancel;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(162, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Image = Resources.ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(81, 17);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnSure_Click);
            // 
            // frmSupplyAreaTreeAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(257, 188);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplyAreaTreeAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "供应区域";
            this.Load += new EventHandler(this.frmTaskTreeAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
