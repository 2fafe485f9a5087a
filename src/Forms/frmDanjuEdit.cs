/*
 * Edits the header of an existing inbound (入库) or sales (销售) document: its date, warehouse and
 * memo. When the warehouse changes, it moves the document's goods quantities between the
 * warehouses. The caller supplies the user, the project and the original values through
 * SetUserInfo, SetProjectInfo and setInfo before the form loads, and Load copies those originals
 * into the controls. On save, the originals are the baseline: unchanged input just closes the
 * form. Otherwise the header update, stock moves and line-date update run inside one
 * TDBTransation, and DialogResult becomes OK only after commit. The view-stock button shows stock
 * for the currently selected warehouse without saving anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using JXC.Controls;
using com.PelraVo;
using com.PelraVo.Common;
using System.Collections;
using ZenraTor;
using System.Drawing;

namespace JXC.Forms
{
    public class frmDanjuEdit : Form
    {
        /// <summary>
        /// Operator whose username is written as the update user and into every log entry; replaced
        /// by SetUserInfo.
        /// </summary>
        private TUser u;
        /// <summary>
        /// Current project; supplies the project code for warehouse lists and stock updates, the
        /// date-lock checks and the isStartLog flag passed to logging.
        /// </summary>
        private TProject _tp;
        /// <summary>
        /// Warehouse codes filled alongside cboBase's items; indexing it with cboBase.SelectedIndex
        /// gives the code of the chosen warehouse.
        /// </summary>
        private ArrayList blist;
        /// <summary>
        /// Chooses the branch in save and view-stock: true uses the TRuku classes, false the
        /// TXiaoShou classes.
        /// </summary>
        private bool isRuku;
        /// <summary>
        /// Document number from setInfo; the key used to reload the document from the database
        /// before saving or viewing stock.
        /// </summary>
        private string dCode;
        /// <summary>
        /// Original date string from setInfo; parsed at load and on save, and compared as text with
        /// the newly formatted date to detect a change.
        /// </summary>
        private string date;
        /// <summary>
        /// Original warehouse code; compared with the selected code, and the warehouse stock is
        /// taken from (or returned to) when the document moves.
        /// </summary>
        private string baseNO;
        private string BaseName;
        private string memo;
        /// <summary>
        /// When false, Load disables the date picker and warehouse box so only the memo can be
        /// changed.
        /// </summary>
        private bool _DanJuDataCanEdit;
        /// <summary>
        /// Passed through to the document lookups; the constructor defaults it to true until
        /// setInfo overwrites it.
        /// </summary>
        private bool isCaigouOrXiaoshou;

        TConfigFile Config;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox textCode;
        private Label label1;
        private Label label2;
        private Label label3;
        private GroupBox groupBox2;
        private Button btnSaveForm;
        private Button btnCloseForm;
        private ComboBoxEx cboBase;
        private Label label4;
        private DLenTextBox txtMemo;
        private Button btnViewStore;
        private DateTimePickerColor colorEditDate;

        public frmDanjuEdit()
        {
            InitializeComponent();
            u = new TUser();
            _tp = new TProject();
            blist = new ArrayList();
            isCaigouOrXiaoshou = true;
            Config = TConfigFile.Instance;
        }
        /// <summary>
        /// 设置用户基本信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // Must be called before saving, since u.username is read for every update and log
            // entry.
            u = user;
        }
        /// <summary>
        /// 设置当前工程基本信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this._tp = _tp;
        }
        /// <summary>
        /// 设置信息
        /// </summary>
        /// <param name="isruku">是否是入库</param>
        /// <param name="danhao">单号</param>
        /// <param name="date">日期</param>
        /// <param name="baseNO">仓库代码</param>
        /// <param name="BaseName">仓库名称</param>
        /// <param name="memo">备注</param>
        public void setInfo(bool isruku, string danhao, string date, string baseNO, string BaseName, string memo,bool _DanJuDataCanEdit,bool isCaigouOrXiaoshou)
        {
            // Only stores values; nothing is shown until Load. Call this before the form is
            // displayed, because Load runs DateTime.Parse on date and a null date raises an error
            // that Load reports and logs.
            this.isRuku = isruku;
            this.dCode = danhao;
            this.date = date;
            this.baseNO = baseNO;
            this.BaseName = BaseName;
            this.memo = memo;
            this._DanJuDataCanEdit = _DanJuDataCanEdit;
            this.isCaigouOrXiaoshou = isCaigouOrXiaoshou;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended window style bit to whatever the base Form already requests,
                // leaving the other bits unchanged.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }
        private void frmDanjuEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception in the steps below is shown to the user and written to the log
                // file under this form's title, so the form can still open half-filled.
                TFormUtil.SetFormSetting(this, Config);
                this.Text = TConst.ProgramName + "[单据修改]";
                CancelButton = this.btnCloseForm;
                AcceptButton = this.btnSaveForm;
                
                // The config colours are stored as integer strings and turned into colours with
                // Color.FromArgb.
                colorEditDate.BgColor = Color.FromArgb(int.Parse(Config.InputBgColor));
                colorEditDate.FColor = Color.FromArgb(int.Parse(Config.HomeForeColor));

                textCode.Text = dCode;

                // The combo box and blist are filled before the name is assigned below, so setting
                // Text can match one of the loaded warehouse names.
                TFormUtil.FillCangKuComboBox(cboBase, ref blist, _tp.ProjectCode);//填充仓库

                cboBase.Text = BaseName;
                colorEditDate.Value = DateTime.Parse(date);
                txtMemo.Text = memo;
                if (_DanJuDataCanEdit == false)//不允许编辑时间
                {
                    colorEditDate.Enabled = false;
                    cboBase.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 保存订单修改
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The lock check uses the document's original date, not the edited one, so a
                // document in a locked period cannot be changed at all.
                string _SaveDateForCanRuku= DateTime.Parse(this.date).ToString(TConst.DateFormatString);
                if (TBaseGoodNumJieCun.DanJuDataCanEdit(this._tp, _SaveDateForCanRuku) == false)//不允许编辑
                {
                    TMsgBox.showMsg(TConst.lock_no_ruku_saverTip);
                    return;
                }

                // The newly picked date must also pass the project's own date limits.
                if (!TFormUtil.InputDateIsOk(colorEditDate.Value,_tp))
                {
                    TMsgBox.showMsg(TConst.inventoryDateTip);//录入日期受账本受限制
                    return;
                }
                //日期
                string date = colorEditDate.Value.ToString(TConst.DateFormatString);
                // No change means no write. Example: if date was passed in as the
                // already-formatted string and the user touched nothing, all three comparisons
                // match and the form closes without a transaction. If this.date arrived in another
                // format, the text comparison fails and a full save runs.
                if (date == this.date && baseNO == blist[cboBase.SelectedIndex].ToString() && memo == txtMemo.Text.Trim())
                {
                    this.Close();
                    return;
                }
                if (isRuku)
                {

                    // The document is reloaded from the database; a null result means it is not
                    // saved there, and nothing is written.
                    TRuku t = new TRuku();
                    TRukuManage tm = new TRukuManage();
                    t.rCode = dCode;
                    t = tm.GetRukuData(t.rCode, isCaigouOrXiaoshou);
                    if (t == null)
                    {
                        TMsgBox.showMsg(TConst.OrderNoSaved);
                        return;
                    }
                    // For a document marked as a return, each goods row's quantity and current
                    // stock in the selected warehouse are checked. Example: column 6 is -3 and
                    // column 7 is 2, so 2 + (-3) = -1 < 0 and canDo becomes false. The user is
                    // then asked to confirm, and any answer but Yes stops the save.
                    if (t.rTuihuoMark == TConst.TuihuoMark)//目前是退货单 将改为 入库单  原入库单就为退货单
                    {
                        TRukuGoodsManage tgm = new TRukuGoodsManage();
                        //取出变化后的仓库单 现有库存数量
                        DataTable da = tgm.GetOneCodeAllGoodKunCunNum(t.rCode, blist[cboBase.SelectedIndex].ToString());
                        bool canDo = true;
                        for (int i = 0; i < da.Rows.Count; i++)
                        {
                            decimal runum = decimal.Parse(da.Rows[i][6].ToString());//退货量
                            decimal knum=decimal.Parse(da.Rows[i][7].ToString());//库存量

                            if (knum + runum < 0)
                            {
                                canDo = false;
                                break;
                            }
                        }
                        if (canDo == false)//有库存不足的产品
                        {
                            if (TMsgBox.showAskTip(TConst.tip_kucun_zhongdian) != DialogResult.Yes)
                            {
                                return;
                            }
                        }             
                    }
                    // From here on, every write shares one transaction; the early returns above
                    // happen before it starts, so they leave nothing open.
                    TDBTransation.BeginTransation();
                    TRuku newR = new TRuku();
                    newR.rCode = textCode.Text.Trim();
                    newR.rDate = date;
                    newR.rMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                    newR.rBaseNo = blist[cboBase.SelectedIndex].ToString();
                    newR.rUpdateDate = TDate.getNowDateTime();//修改日期
                    newR.rUpdateUser = u.username;

                    // A count of zero means the header row was not updated, and the transaction is
                    // rolled back in the else branch.
                    int count = newR.UpdateBaseNoAndDate();

                    TLogHelper.LogDanJu(u.username, this.Name, _tp.ProjectCode, baseNO, newR.rCode, TConst.LogActionNameUpdate, _tp.isStartLog);

                    if (count > 0)
                    {
                        // Stock moves only when the warehouse changed. Example: a row with
                        // quantity 5 passes -5 to SetGoodNum for the old warehouse and +5 for the
                        // new one, logging each call.
                        if (baseNO != newR.rBaseNo)
                        {
                            TRukuGoodsManage tg = new TRukuGoodsManage();
                            DataTable d = tg.GetRukuGoodNumbyRukuCode(newR.rCode);
                            for (int i = 0; i < d.Rows.Count; i++)
                            {
                                string code = d.Rows[i][0].ToString();
                                decimal inum = decimal.Parse(d.Rows[i][1].ToString());

                                TBaseGoodNum.SetGoodNum(baseNO, code, (0 - inum),_tp.ProjectCode);
                                TLogHelper.LogDanJuGood(u.username, this.Name, _tp.ProjectCode, baseNO, newR.rCode, code, (0 - inum), TConst.LogActionNameUpdate, _tp.isStartLog);
                                TBaseGoodNum.SetGoodNum(newR.rBaseNo, code, inum,_tp.ProjectCode);
                                TLogHelper.LogDanJuGood(u.username, this.Name, _tp.ProjectCode, newR.rBaseNo, newR.rCode, code, inum, TConst.LogActionNameUpdate, _tp.isStartLog);
                            }
                        }
                        // Line items receive the new date so they stay in step with the header.
                        TRukuGood tgood = new TRukuGood { rgCode = textCode.Text.Trim(), rgGoodDate = date };
                        tgood.UpdateRukuDate();

                        TDBTransation.CommitTransation();
                        // Set only after commit, so a caller reading DialogResult sees OK only for
                        // a saved change.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        TDBTransation.RollBackTransation();
                    }
                }
                else
                {

                    TXiaoShou t = new TXiaoShou();
                    TXiaoshouManage tm = new TXiaoshouManage();
                    t.xCode = dCode;
                    t = tm.GetOneXiaoshouData(t.xCode,isCaigouOrXiaoshou);
                    if (t == null)
                    {
                        TMsgBox.showMsg(TConst.OrderNoSaved);
                        return;
                    }
                    // The sales check applies only to documents with the non-return mark. Per row,
                    // column 6 goes to knum and column 7 to chu; if chu - knum < 0 for any row,
                    // the user must confirm with Yes or the save stops.
                    if (t.xTuihuoMark == TConst.UnTuihuoMark)//目前是销售单 将改为 退货单
                    {
                        TXiaoshouGoodsManage xr = new TXiaoshouGoodsManage();
                        //取出变化后的仓库单 现有库存数量
                        DataTable da = xr.GetOneCodeAllGoodKunCunNum(t.xCode, blist[cboBase.SelectedIndex].ToString());
                        bool canDo = true;
                        for (int i = 0; i < da.Rows.Count; i++)
                        {                            
                            decimal knum = decimal.Parse(da.Rows[i][6].ToString());
                            decimal chu = decimal.Parse(da.Rows[i][7].ToString());
                            if (chu - knum < 0)
                            {
                                canDo = false;
                                break;
                            }
                        }
                        if (canDo == false)//有库存不足的产品
                        {                           
                            if (TMsgBox.showAskTip(TConst.tip_kucun_zhongdian) != DialogResult.Yes)
                            {
                                return;
                            }                            
                        }
                    }
                    TDBTransation.BeginTransation();

                    TXiaoShou newX = new TXiaoShou();
                    newX.xUpdateUser = "";
                    newX.xCode = textCode.Text;
                    newX.xDate = date;
                    newX.xMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                    newX.xBaseNo = blist[cboBase.SelectedIndex].ToString();
                    newX.xUpdateDate = TDate.getNowDateTime();//修改日期
                    newX.xUpdateUser = u.username;

                    int count = newX.UpdateBaseNoAndDate();

                    TLogHelper.LogDanJu(u.username, this.Name, _tp.ProjectCode, baseNO, newX.xCode, TConst.LogActionNameUpdate, _tp.isStartLog);

                    if (count > 0)
                    {
                        TXiaoshouGoodsManage tg = new TXiaoshouGoodsManage();

                        // This is the reverse of the inbound branch. Example: a row with quantity
                        // 4 passes +4 to SetGoodNum for the old warehouse and -4 for the new one.
                        if (baseNO != newX.xBaseNo)//如果原始仓库号 和现在仓库号相同  就不重新 计算 
                        {
                            DataTable d = tg.GetXiaoshouGoodNum(newX.xCode);
                            for (int i = 0; i < d.Rows.Count; i++)
                            {
                                string code = d.Rows[i][0].ToString();
                                decimal onum = decimal.Parse(d.Rows[i][1].ToString());

                                TBaseGoodNum.SetGoodNum(baseNO, code, onum,_tp.ProjectCode);
                                TLogHelper.LogDanJuGood(u.username, this.Name, _tp.ProjectCode, baseNO, newX.xCode, code, onum, TConst.LogActionNameUpdate, _tp.isStartLog);
                                TBaseGoodNum.SetGoodNum(newX.xBaseNo, code, (0 - onum),_tp.ProjectCode);
                                TLogHelper.LogDanJuGood(u.username, this.Name, _tp.ProjectCode, newX.xBaseNo, newX.xCode, code, (0 - onum), TConst.LogActionNameUpdate, _tp.isStartLog);
                            }
                        }

                        // Sales line items receive the new date inside the same transaction before
                        // commit.
                        TXiaoShouGood t1good = new TXiaoShouGood { xCode = textCode.Text.Trim(), xGoodDate = date };
                        t1good.UpdateXiaoshouDate();
                        TDBTransation.CommitTransation();
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        TDBTransation.RollBackTransation();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the save path triggers this rollback, then the error is shown
                // and logged with the document number prefixed to the message.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = textCode.Text + ex.Message;
                log.ErrorLog();
            }
        }

        private void btnViewStore_Click(object sender, EventArgs e)
        {
            try
            {
                // Stock is read for the warehouse currently selected in the combo box, which may
                // not be the saved one. The second argument to SetInfo tells the viewer whether
                // this is inbound (true) or sales (false).
                if (isRuku)
                {
                    TRukuManage tm = new TRukuManage();
                    TRuku t = new TRuku();
                    t.rCode = dCode;
                    t = tm.GetRukuData(t.rCode, isCaigouOrXiaoshou);
                    if (t == null)
                    {
                        TMsgBox.showMsg(TConst.OrderNoSaved);
                        return;
                    }
                    TRukuGoodsManage tg = new TRukuGoodsManage();
                    DataTable d = tg.GetOneCodeAllGoodKunCunNum(t.rCode, blist[cboBase.SelectedIndex].ToString());
                    frmGoodKunCunNumView frm = new frmGoodKunCunNumView { ShowInTaskbar = false };
                    frm.SetInfo(d,true);
                    frm.ShowDialog();
                }
                else
                {
                    TXiaoshouManage tm = new TXiaoshouManage();
                    TXiaoShou t = new TXiaoShou();
                    t.xCode = dCode;
                    t = tm.GetOneXiaoshouData(t.xCode,isCaigouOrXiaoshou);
                    if (t == null)
                    {
                        TMsgBox.showMsg(TConst.OrderNoSaved);
                        return;
                    }
                    TXiaoshouGoodsManage tg = new TXiaoshouGoodsManage();
                    DataTable d = tg.GetOneCodeAllGoodKunCunNum(t.xCode, blist[cboBase.SelectedIndex].ToString());
                    frmGoodKunCunNumView frm = new frmGoodKunCunNumView { ShowInTaskbar = false };
                    frm.SetInfo(d,false);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = textCode.Text + ex.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Releases designer components, then lets the base Form release its own resources.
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
        /// Designer layout: builds the controls, wires the load and button click handlers, and sets
        /// fixed sizes and tab order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanjuEdit));
            this.groupBox1 = new GroupBox();
            this.btnViewStore = new Button();
            this.txtMemo = new DLenTextBox();
            this.label4 = new Label();
            this.cboBase = new ComboBoxEx();
            this.label3 = new Label();
            this.label2 = new Label();
            this.textCode = new DLenTextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.btnSaveForm = new Button();
            this.btnCloseForm = new Button();
            this.colorEditDate = new DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.colorEditDate);
            this.groupBox1.Controls.Add(this.btnViewStore);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboBase);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(291, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据信息";
            // 
            // btnViewStore
            // 
            this.btnViewStore.BackColor = SystemColors.Control;
            this.btnViewStore.FlatAppearance.BorderSize = 0;
            this.btnViewStore.FlatStyle = FlatStyle.Flat;
            this.btnViewStore.Location = new Point(208, 87);
            this.btnViewStore.Name = "btnViewStore";
            this.btnViewStore.Size = new Size(75, 23);
            this.btnViewStore.TabIndex = 7;
            this.btnViewStore.Text = "查看库存";
            this.btnViewStore.UseVisualStyleBackColor = false;
            this.btnViewStore.Click += new EventHandler(this.btnViewStore_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.Location = new Point(71, 119);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(212, 59);
            this.txtMemo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 122);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "备　　注：";
            // 
            // cboBase
            // 
            this.cboBase.BackColor = Color.White;
            this.cboBase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBase.FormattingEnabled = true;
            this.cboBase.Location = new Point(71, 88);
            this.cboBase.Name = "cboBase";
            this.cboBase.NavSelectedBackColor = Color.Gray;
            this.cboBase.Size = new Size(131, 20);
            this.cboBase.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 93);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "仓　　库：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "日　　期：";
            // 
            // textCode
            // 
            this.textCode.BackColor = Color.White;
            this.textCode.Location = new Point(71, 22);
            this.textCode.Name = "textCode";
            this.textCode.ReadOnly = true;
            this.textCode.Size = new Size(212, 21);
            this.textCode.TabIndex = 1;
            this.textCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单　　号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSaveForm);
            this.groupBox2.Controls.Add(this.btnCloseForm);
            this.groupBox2.Location = new Point(11, 198);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(292, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnSaveForm
            // 
            this.btnSaveForm.BackColor = SystemColors.Control;
            this.btnSaveForm.FlatAppearance.BorderSize = 0;
            this.btnSaveForm.FlatStyle = FlatStyle.Flat;
            this.btnSaveForm.Image = JXC.Properties.Resources.SaveImage;
            this.btnSaveForm.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSaveForm.Location = new Point(137, 14);
            this.btnSaveForm.Name = "btnSaveForm";
            this.btnSaveForm.Size = new Size(70, 23);
            this.btnSaveForm.TabIndex = 4;
            this.btnSaveForm.Text = "保存";
            this.btnSaveForm.TextAlign = ContentAlignment.MiddleRight;
            this.btnSaveForm.UseVisualStyleBackColor = false;
            this.btnSaveForm.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCloseForm
            // 
            this.btnCloseForm.BackColor = SystemColors.Control;
            this.btnCloseForm.FlatAppearance.BorderSize = 0;
            this.btnCloseForm.FlatStyle = FlatStyle.Flat;
            this.btnCloseForm.Image = JXC.Properties.Resources.CloseImage;
            this.btnCloseForm.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCloseForm.Location = new Point(213, 14);
            this.btnCloseForm.Name = "btnCloseForm";
            this.btnCloseForm.Size = new Size(70, 23);
            this.btnCloseForm.TabIndex = 5;
            this.btnCloseForm.Text = "关闭";
            this.btnCloseForm.TextAlign = ContentAlignment.MiddleRight;
            this.btnCloseForm.UseVisualStyleBackColor = false;
            this.btnCloseForm.Click += new EventHandler(this.btnClose_Click);
            // 
            // colorEditDate
            // 
            this.colorEditDate.BackColor = Color.MediumSlateBlue;
            this.colorEditDate.BgColor = Color.MediumSlateBlue;
            this.colorEditDate.BorderColor = Color.Gray;
            this.colorEditDate.FColor = Color.White;
            this.colorEditDate.Location = new Point(71, 53);
            this.colorEditDate.Margin = new Padding(3, 0, 3, 3);
            this.colorEditDate.Name = "colorEditDate";
            this.colorEditDate.Padding = new Padding(1);
            this.colorEditDate.Size = new Size(211, 24);
            this.colorEditDate.TabIndex = 40;
            this.colorEditDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmDanjuEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(314, 257);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDanjuEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmDanjuEdit";
            this.Load += new EventHandler(this.frmDanjuEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
