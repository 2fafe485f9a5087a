/*
 * A WinForms dialog that adds or edits one detail record of a base-data dictionary type. The
 * caller passes in the user, the project and the record with its type number and name through the
 * setter methods before showing the dialog. On load, a non-null record fills the fields and puts
 * the form in edit mode, while a null record puts it in add mode. OK validates the input, escapes
 * the text, checks that the number is unique within the type, then runs Add or Update plus an
 * audit log entry inside one database transaction. The select button opens a type picker whose
 * event replaces the chosen type.
 */
using JXC.Controls;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Windows.Forms;
using System.Drawing;


namespace JXC.Forms
{
    /// <summary>
    /// Modal add/edit dialog; IsAdd and OldNo are set in the Load handler and read by the OK
    /// handler.
    /// </summary>
    public class frmDictionaryDataAdd : Form
    {
        /// <summary>
        /// 记录是否是新增
        /// </summary>
        bool IsAdd = false;

        /// <summary>
        /// 老的编号
        /// </summary>
        string OldNo = "";

        #region 属性
        /// <summary>
        /// 登陆窗口传过来的用户信息
        /// </summary>
        private TUser mUser = new TUser();

        /// <summary>
        /// 明细表的
        /// </summary>
        TDictionaryData mInfo = new TDictionaryData();


        /// <summary>
        /// 选择并显示的类型编号和类型名称
        /// </summary>
        string mDicTypeNo = "";
        /// <summary>
        /// Both type values start from setInfo and are replaced by OnDicTypeSelected; mDicTypeNo is
        /// saved as the record's dictypeno and scopes the duplicate-number check.
        /// </summary>
        string mDicTypeName = "";

        /// <summary>
        /// 当前项目信息
        /// </summary>
        TProject mTproject = new TProject();

         /// <summary>
        /// 系统配置信息类
        /// </summary>
        private TConfigFile m_ConfigFileObj = TConfigFile.Instance;

        #endregion

        #region 外部参数传送
        /// <summary>
        /// 把登陆用户信息传过来
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            mUser = user;
        }

       

        /// <summary>
        /// 传送类型编号
        /// </summary>
        /// <param name="Info"></param>
        public void setInfo(TDictionaryData Info, string _DicTypeNo, string _DicTypeName)
        {
            // Load reads these values, so this must be called before the form is shown; passing
            // null for Info makes Load switch to add mode, while never calling it leaves a
            // non-null empty instance and Load takes the edit path.
            mInfo = Info;
            mDicTypeNo = _DicTypeNo;
            mDicTypeName = _DicTypeName;
        }

        /// <summary>
        /// 传送项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            mTproject = _tp;
        }
        #endregion

        #region DOTNET代码
        public frmDictionaryDataAdd()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionaryDataAdd));
            this.gb_main = new System.Windows.Forms.GroupBox();
            this.btn_select = new System.Windows.Forms.Button();
            this.txt_Content = new JXC.Controls.DLenTextBox();
            this.lbl_Content = new System.Windows.Forms.Label();
            this.txt_Memo = new JXC.Controls.DLenTextBox();
            this.txt_Seq = new JXC.Controls.DLenTextBox();
            this.lbl_Seq = new System.Windows.Forms.Label();
            this.txt_Type = new JXC.Controls.DLenTextBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.txt_No = new JXC.Controls.DLenTextBox();
            this.lbl_No = new System.Windows.Forms.Label();
            this.lbl_Memo = new System.Windows.Forms.Label();
            this.gb_button = new System.Windows.Forms.GroupBox();
            this.btn_cancal = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.gb_main.SuspendLayout();
            this.gb_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_main
            // 
            this.gb_main.Controls.Add(this.btn_select);
            this.gb_main.Controls.Add(this.txt_Content);
            this.gb_main.Controls.Add(this.lbl_Content);
            this.gb_main.Controls.Add(this.txt_Memo);
            this.gb_main.Controls.Add(this.txt_Seq);
            this.gb_main.Controls.Add(this.lbl_Seq);
            this.gb_main.Controls.Add(this.txt_Type);
            this.gb_main.Controls.Add(this.lbl_Type);
            this.gb_main.Controls.Add(this.txt_No);
            this.gb_main.Controls.Add(this.lbl_No);
            this.gb_main.Controls.Add(this.lbl_Memo);
            this.gb_main.Location = new System.Drawing.Point(10, 13);
            this.gb_main.Name = "gb_main";
            this.gb_main.Size = new System.Drawing.Size(378, 217);
            this.gb_main.TabIndex = 0;
            this.gb_main.TabStop = false;
            this.gb_main.Text = "基础资料明细";
            // 
            // btn_select
            // 
            this.btn_select.BackColor = System.Drawing.SystemColors.Control;
            this.btn_select.FlatAppearance.BorderSize = 0;
            this.btn_select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_select.Location = new System.Drawing.Point(256, 122);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(75, 23);
            this.btn_select.TabIndex = 10;
            this.btn_select.Text = "选择..";
            this.btn_select.UseVisualStyleBackColor = false;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // txt_Content
            // 
            this.txt_Content.Location = new System.Drawing.Point(81, 57);
            this.txt_Content.MaxLength = 100;
            this.txt_Content.Name = "txt_Content";
            this.txt_Content.Size = new System.Drawing.Size(169, 21);
            this.txt_Content.TabIndex = 2;
            // 
            // lbl_Content
            // 
            this.lbl_Content.AutoSize = true;
            this.lbl_Content.Location = new System.Drawing.Point(19, 63);
            this.lbl_Content.Name = "lbl_Content";
            this.lbl_Content.Size = new System.Drawing.Size(65, 12);
            this.lbl_Content.TabIndex = 9;
            this.lbl_Content.Text = "明细内容：";
            // 
            // txt_Memo
            // 
            this.txt_Memo.Location = new System.Drawing.Point(81, 156);
            this.txt_Memo.MaxLength = 200;
            this.txt_Memo.Multiline = true;
            this.txt_Memo.Name = "txt_Memo";
            this.txt_Memo.Size = new System.Drawing.Size(287, 49);
            this.txt_Memo.TabIndex = 5;
            // 
            // txt_Seq
            // 
            this.txt_Seq.Location = new System.Drawing.Point(81, 90);
            this.txt_Seq.MaxLength = 22;
            this.txt_Seq.Name = "txt_Seq";
            this.txt_Seq.Size = new System.Drawing.Size(169, 21);
            this.txt_Seq.TabIndex = 3;
            // 
            // lbl_Seq
            // 
            this.lbl_Seq.AutoSize = true;
            this.lbl_Seq.Location = new System.Drawing.Point(19, 96);
            this.lbl_Seq.Name = "lbl_Seq";
            this.lbl_Seq.Size = new System.Drawing.Size(65, 12);
            this.lbl_Seq.TabIndex = 7;
            this.lbl_Seq.Text = "显示顺序：";
            // 
            // txt_Type
            // 
            this.txt_Type.BackColor = System.Drawing.Color.White;
            this.txt_Type.Location = new System.Drawing.Point(81, 123);
            this.txt_Type.Name = "txt_Type";
            this.txt_Type.ReadOnly = true;
            this.txt_Type.Size = new System.Drawing.Size(169, 21);
            this.txt_Type.TabIndex = 4;
            this.txt_Type.TabStop = false;
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Location = new System.Drawing.Point(19, 129);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(65, 12);
            this.lbl_Type.TabIndex = 5;
            this.lbl_Type.Text = "明细类别：";
            // 
            // txt_No
            // 
            this.txt_No.Location = new System.Drawing.Point(81, 25);
            this.txt_No.MaxLength = 100;
            this.txt_No.Name = "txt_No";
            this.txt_No.Size = new System.Drawing.Size(169, 21);
            this.txt_No.TabIndex = 1;
            // 
            // lbl_No
            // 
            this.lbl_No.AutoSize = true;
            this.lbl_No.Location = new System.Drawing.Point(19, 31);
            this.lbl_No.Name = "lbl_No";
            this.lbl_No.Size = new System.Drawing.Size(65, 12);
            this.lbl_No.TabIndex = 3;
            this.lbl_No.Text = "明细编号：";
            // 
            // lbl_Memo
            // 
            this.lbl_Memo.AutoSize = true;
            this.lbl_Memo.Location = new System.Drawing.Point(43, 159);
            this.lbl_Memo.Name = "lbl_Memo";
            this.lbl_Memo.Size = new System.Drawing.Size(41, 12);
            this.lbl_Memo.TabIndex = 2;
            this.lbl_Memo.Text = "备注：";
            // 
            // gb_button
            // 
            this.gb_button.Controls.Add(this.btn_cancal);
            this.gb_button.Controls.Add(this.btn_ok);
            this.gb_button.Location = new System.Drawing.Point(10, 231);
            this.gb_button.Name = "gb_button";
            this.gb_button.Size = new System.Drawing.Size(378, 46);
            this.gb_button.TabIndex = 1;
            this.gb_button.TabStop = false;
            // 
            // btn_cancal
            // 
            this.btn_cancal.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancal.FlatAppearance.BorderSize = 0;
            this.btn_cancal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancal.Image = global::JXC.Properties.Resources.q;
            this.btn_cancal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancal.Location = new System.Drawing.Point(298, 15);
            this.btn_cancal.Name = "btn_cancal";
            this.btn_cancal.Size = new System.Drawing.Size(70, 23);
            this.btn_cancal.TabIndex = 7;
            this.btn_cancal.Text = "取消";
            this.btn_cancal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancal.UseVisualStyleBackColor = false;
            this.btn_cancal.Click += new System.EventHandler(this.btn_cancal_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ok.FlatAppearance.BorderSize = 0;
            this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ok.Image = global::JXC.Properties.Resources.ok;
            this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ok.Location = new System.Drawing.Point(217, 15);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(70, 23);
            this.btn_ok.TabIndex = 6;
            this.btn_ok.Text = "确认";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frmDictionaryDataAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(397, 283);
            this.Controls.Add(this.gb_button);
            this.Controls.Add(this.gb_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDictionaryDataAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDictionaryDataAdd";
            this.Load += new System.EventHandler(this.frmDictionaryDataAdd_Load);
            this.gb_main.ResumeLayout(false);
            this.gb_main.PerformLayout();
            this.gb_button.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GroupBox gb_main;
        private GroupBox gb_button;
        private Button btn_select;
        private DLenTextBox txt_Content;
        private Label lbl_Content;
        private DLenTextBox txt_Memo;
        private DLenTextBox txt_Seq;
        private Label lbl_Seq;
        private DLenTextBox txt_Type;
        private Label lbl_Type;
        private DLenTextBox txt_No;
        private Label lbl_No;
        private Label lbl_Memo;
        private Button btn_cancal;
        private Button btn_ok;

        #endregion

        private void frmDictionaryDataAdd_Load(object sender, EventArgs e)
        {
            #region 初始化窗体
            try
            {
                //设置窗口位置
                TFormUtil.SetFormSetting(this, m_ConfigFileObj);
                // The title is set after TFormUtil.SetFormSetting, so it takes the place of any
                // text applied there.
                this.Text = TConst.ProgramName + "基础资料维护";

                AcceptButton = btn_ok;
                // Enter triggers OK and Esc triggers Cancel.
                CancelButton = btn_cancal;

                // The null check picks the mode; OldNo keeps the number as loaded so that the OK
                // handler can tell whether the user changed it.
                if (mInfo != null)
                {
                    //加载基础资料
                    txt_Type.Text = mDicTypeName;
                    txt_Seq.Text = mInfo.seq;
                    txt_No.Text = mInfo.no;
                    OldNo = mInfo.no;
                    txt_Memo.Text = mInfo.memo;
                    txt_Content.Text = mInfo.content;
                    IsAdd = false;
                }
                else
                {
                    txt_Type.Text = mDicTypeName;//类型名称显示
                    IsAdd = true;//新增
                }
            }
            catch (Exception ex)
            {
                // A load error is shown and logged, and the dialog stays open with whatever fields
                // were filled before the exception.
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                //记录异常日志
                log.ErrorLog();
            }
            #endregion

        }

        /// <summary>
        /// 明细内容不允许为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {

                #region 验证非法输入
                //验证非法输入

                //验证基础资料是否填写
                string dicno = this.txt_No.Text.Trim();
                // Checks run in order and the first empty field stops the save, so later fields
                // are not reported until earlier ones are filled.
                if (dicno == "")
                {
                    TMsgBox.showMsg("基础资料明细编号不允许为空！");
                    return;
                }

                string dicname = this.txt_Content.Text.Trim();
                if (dicname == "")
                {
                    TMsgBox.showMsg("基础资料明细内容不允许为空！");
                    return;
                }

                //验证基础资料是否填写
                string seq = this.txt_Seq.Text.Trim();
                if (seq == "")
                {
                    TMsgBox.showMsg("基础资料明细编号显示顺序不允许为空！");
                    return;
                }
                // txt_Type is read-only and only gets text from mDicTypeName at load or from the
                // picker, so this check is not trimmed.
                if (txt_Type.Text == "")
                {
                    TMsgBox.showMsg("请选择基础资料的基本类型！");
                    return;
                }
                
                #endregion

                //实例化实体
                TDictionaryData info = new TDictionaryData();

                //各数据项字段的值

                //验证非法输入
                seq = TUtil.ReplaceSQLSpecialChar(seq);
                // Every typed field goes through ReplaceSQLSpecialChar before it is stored, while
                // dictypeno is taken from mDicTypeNo as it is.
                info.seq = seq;
                info.no = TUtil.ReplaceSQLSpecialChar(this.txt_No.Text.Trim());
                info.content = TUtil.ReplaceSQLSpecialChar(this.txt_Content.Text.Trim());
                info.memo = TUtil.ReplaceSQLSpecialChar(this.txt_Memo.Text.Trim());
                info.dictypeno = mDicTypeNo;

                //新增 编辑
                if (IsAdd == true)
                {
                    //基础资料编码是否重复
                    if (TDictionaryDataManage.ExistsDicDataNo(info.no, mDicTypeNo) == true)
                    {
                        // The duplicate check runs before BeginTransation, so returning here
                        // leaves no transaction open.
                        TMsgBox.showMsg("该基础资料明细编号已经存在,请修改！");
                        return;
                    }

                    //增加开始
                    TDBTransation.BeginTransation();

                    //新增基础资料
                    info.Add();

                    //增加日志
                    TLogHelper.LogInfo(mUser.username, this.Name, mTproject.ProjectCode, info.no, TConst.LogActionNameInsert, mTproject.isStartLog);

                    //增加提交
                    TDBTransation.CommitTransation();

                    // Setting DialogResult on a modal form closes it and tells the caller that a
                    // row was saved.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    //任何修改，且有重复数据时
                    if (OldNo.ToLower() != info.no.ToLower() || mInfo.dictypeno.ToLower() != mDicTypeNo.ToLower())
                    {
                        // The check is skipped when neither number nor type changed, which would
                        // otherwise match the record itself; the comparison ignores case, e.g.
                        // OldNo "A01" edited to "a01" in the same type skips the check.
                        if (TDictionaryDataManage.ExistsDicDataNo(info.no, mDicTypeNo) == true)
                        {
                            TMsgBox.showMsg("该基础资料明细编号已经存在,请修改！");
                            return;
                        }
                    }

                    //更新开始
                    TDBTransation.BeginTransation();

                    // The original id makes Update target the existing row; the log entry below
                    // records the old number mInfo.no, not the new one.
                    info.id = mInfo.id;
                    //更新基础资料信息
                    info.Update();

                    //增加日志
                    TLogHelper.LogInfo(mUser.username, this.Name, mTproject.ProjectCode, mInfo.no, TConst.LogActionNameUpdate, mTproject.isStartLog);

                    //提交更新
                    TDBTransation.CommitTransation();

                    this.DialogResult = DialogResult.OK;
                }

                
            }
            catch (Exception ex)
            {
                // Rolls back the Add/Update and log entry when either throws after
                // BeginTransation; the error is then shown and logged and the dialog stays open
                // for another try.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                //记录异常日志
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Closing a modal form while DialogResult is unset makes ShowDialog return Cancel, so the
        /// caller sees no change.
        /// </summary>
        private void btn_cancal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清除类型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_cls_Click(object sender, EventArgs e)
        {
            // Only the text is cleared and mDicTypeNo is kept, but the empty text makes OK refuse
            // to save until a type is picked again.
            this.txt_Type.Text = "";
        }

        private void OnDicTypeSelected(string Info)
        {
            try
            {
                // Info is expected as "number|name", e.g. "T01|Unit" gives number "T01" and name
                // "Unit"; parts after the second are ignored, and input without '|' throws
                // IndexOutOfRange, which is caught below.
                string[] info = Info.Split('|');
                this.mDicTypeNo = info[0];
                this.mDicTypeName = info[1];
                txt_Type.Text = mDicTypeName;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                //记录异常日志
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 选择基础资料主分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_select_Click(object sender, EventArgs e)
        {
            // The picker gets the same project and user as this form, and its TransfEvent calls
            // OnDicTypeSelected to pass back the chosen type.
            frmDictionaryTypeSelect f = new frmDictionaryTypeSelect();
            f.ShowInTaskbar = false;
            f.SetProjectInfo(mTproject);
            f.SetUserInfo(mUser);
            f.TransfEvent += new frmDictionaryTypeSelect.TransfDelegate(OnDicTypeSelected);
            // ShowDialog blocks until the picker closes; the type fields are updated from within
            // its event while it is still open.
            f.ShowDialog();
        }

    }
}
