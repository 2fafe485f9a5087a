/*
 * Shows one goods line of a plan record and lets the user set its quantity and memo before it is
 * added or updated. The caller must hand over the plan record and goods object through SetInfo
 * before the form loads, because the Load handler reads both without checks. SetUserInfo and
 * SetProjectInfo replace the empty defaults made in the constructor. On OK the form copies the
 * plan code and date, the project code, the user and a computed total into the goods object, then
 * calls Add or Update on it depending on the isNew flag. A separate button loads the goods picture
 * from a Base64 string and shows it in a viewer dialog.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using JXC;
using com.PelraVo.Common;
using JXC.Models;
using com.PelraVo;

namespace JXC.Forms
{
    public partial class frmPlanBSRukuAddNum : Form
    {
        /// <summary>
        /// Shared configuration instance, read in Load to restore the saved window settings.
        /// </summary>
        TConfigFile configFile; //配置文件管理器
        private TPlanB tRuku; //入库信息记录集
        private TPlanGoodB tGoodManage; //物品入库管理类对象
        /// <summary>
        /// Decides two things: whether Load fills in the stored memo and quantity, and whether OK
        /// calls Add, with a duplicate check, or Update.
        /// </summary>
        private bool isNew = false; //新增还是修改
        /// <summary>
        /// Starts as an empty TUser from the constructor; its username is written as the updating
        /// user on save.
        /// </summary>
        private TUser tSession; //登录实体
        private TProject project; //工程实体

        #region 构造函数--frmPlanBSRukuAddNum()
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmPlanBSRukuAddNum()
        {
            InitializeComponent();

            configFile = TConfigFile.Instance;
            tSession = new TUser();
            project = new TProject();
        }
        #endregion

        /// <summary>
        /// 加载登录用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            tSession = user;
        }

        /// <summary>
        /// 加载用户工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// Must run before the form is shown. btnOK writes the edited values into this same goods
        /// object before calling Add or Update on it.
        /// </summary>
        public void SetInfo(TPlanB _tr, TPlanGoodB _tg, bool _isNew)
        {
            tRuku = _tr;
            tGoodManage = _tg;
            isNew = _isNew;
        }

        #region 界面初始化事件--frmRukuAddNum_Load(object sender, EventArgs e)
        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRukuAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                //记忆窗体大小
                TFormUtil.SetFormSetting(this, configFile);

                this.Text = TConst.ProgramName + "入库数量修改";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
                numCount.Focus();
                // Replaces the designer maximum of 5000000. It is set before the stored quantity
                // is assigned below, because NumericUpDown.Value throws
                // ArgumentOutOfRangeException outside Minimum..Maximum. Any such exception lands
                // in the catch below.
                numCount.Maximum = 10000000000;
                numCount.Minimum = 0;

                //数据初始化-物品入库管理记录
                txtCode.Text = tRuku.OCode;
                txtDate.Text = tRuku.ODate;
                txtCode4.Text = tGoodManage.OGoodCode;
                txtCode5.Text = tGoodManage.GoodHuoHao;
                txtCode6.Text = tGoodManage.GoodDanWei;
                txtGoodName.Text = tGoodManage.GoodName;
                // Type, specification and colour pass through TUtil.reSpecialFlagConvert before
                // display; the other fields are shown as stored.
                txtGoodType.Text = TUtil.reSpecialFlagConvert(tGoodManage.GoodType);
                txtGoodGuiGe.Text = TUtil.reSpecialFlagConvert(tGoodManage.GoodGuiGe);
                txtGoodColor.Text = TUtil.reSpecialFlagConvert(tGoodManage.GoodColor);

                //物品入库管理数据 数量
                if (isNew == false)
                {
                    // Edit mode shows the stored memo and quantity. New mode starts at 0, which OK
                    // rejects, so the user has to enter a positive amount.
                    txtRukuMemo.Text = tGoodManage.OGoodMemo;
                    numCount.Value = tGoodManage.OGoodNum;
                }
                else
                {
                    numCount.Value = 0;
                }
                numCount.Focus();
                // Selects the whole displayed text so that typing replaces the value. With three
                // decimal places, a value of 0 shows as "0.000" and all 5 characters are selected.
                UpDownBase nct = this.numCount;
                this.numCount.Select(0, nct.Text.Length);
            }
            catch (Exception ex)
            {
                //提示错误信息
                TMsgBox.showError(ex.Message);
                //写错误日志
                TLog tlog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                // Logs the form title and the exception message; the form stays open with whatever
                // fields were filled before the failure.
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 数量信息修改事件--numCount_ValueChanged(object sender, EventArgs e)
        /// <summary>
        /// 数量信息修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numCount_ValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 数量按键抬起事件--txtCode4_KeyPress(object sender, KeyEventArgs e)
        /// <summary>
        /// 数量按键抬起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCode4_KeyPress(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region 取消数据保存--btnCancel_Click(object sender, EventArgs e)
        /// <summary>
        /// 取消数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves DialogResult unset. If the form was opened with ShowDialog, closing it this
            // way returns Cancel, so the caller can tell it apart from a save.
            this.Close();
        }
        #endregion

        #region 确认数据保存--btnOK_Click(object sender, EventArgs e)
        /// <summary>
        /// 确认数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                //检验数据
                if (numCount.Value <= 0)
                {
                    // Also covers any value below zero. The form stays open and focus returns to
                    // the quantity box.
                    TMsgBox.showMsg("录入数量不能为0");
                    numCount.Focus();
                }
                else
                {
                    //编号
                    tGoodManage.OCode = tRuku.OCode;
                    //日期
                    tGoodManage.OGoodDate = tRuku.ODate;
                    //备注
                    tGoodManage.OGoodMemo = TUtil.ReplaceSQLSpecialChar(txtRukuMemo.Text.Trim());
                    //数量
                    tGoodManage.OGoodNum = numCount.Value;
                    //工程编码
                    tGoodManage.ProjectCode = project.ProjectCode;
                    //入库类型
                    //是否采购入库-1：是；0：否 是
                    tGoodManage.OIsCaigou = TConst.NotCaigou;
                    //入库物品无采购作业
                    //合格证(1有，0无)
                    tGoodManage.OGoodIsOk = TConst.GoodIsOk;
                    //修改日期
                    tGoodManage.OUpdateDate = TDate.getNowDateTime();
                    //修改人
                    tGoodManage.OUpdateUser = tSession.username;
                    //单价
                    tGoodManage.OGoodPrice = tGoodManage.OGoodPrice;
                    ////总价
                    tGoodManage.OGoodZongJia = (decimal)0;
                    tGoodManage.OSupplyNo = "";
                    tGoodManage.OOrderNo = "";
                    //总价
                    decimal jine = numCount.Value * tGoodManage.OGoodPrice;
                    // The total is the quantity times the unit price already on the object. For
                    // example, 2.500 × 4.00 gives 10.000. This replaces the zero set a few lines
                    // above.
                    tGoodManage.OGoodZongJia = jine;

                    //DAL操作
                    try
                    {
                        //新增(保存)
                        if (isNew)
                        {
                            // Only new records are checked for an existing row with the same plan
                            // code and goods code. If one exists and the user answers anything but
                            // Yes, the method returns and nothing is saved. A Yes adds another
                            // row.
                            TPlanGoodManageB bll_tGoodManage = new TPlanGoodManageB();
                            //数据执行
                            if (bll_tGoodManage.Exists(tGoodManage.OCode, tGoodManage.OGoodCode) && TMsgBox.showAskTip("数据库重复记录已存在,是否同意提交") != DialogResult.Yes)
                            {
                                return;
                            }
                            tGoodManage.Add();
                            //返回信息
                            this.DialogResult = DialogResult.OK;
                            // Returning OK tells the caller the record was written; the form
                            // closes only after Add succeeds.
                            this.Close();
                        }
                        else
                        {
                            //修改
                            tGoodManage.Update();
                            //返回信息
                            this.DialogResult = DialogResult.OK;
                            // Same result as the add path, reached after Update succeeds.
                            this.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        //提示发生异常
                        TMsgBox.showError(ex.Message);
                        //写错误日志
                        TLog tlog = new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = txtCode.Text + ex.Message
                        };
                        // Save failures are logged with the plan code in front of the message. The
                        // form stays open so the user can try again.
                        tlog.ErrorLog();
                    }
                }
            }
            catch (Exception ex)
            {
                //提示错误信息
                TMsgBox.showError(ex.Message);
                //写错误日志
                TLog tlog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                // Catches failures while the goods object is being filled, before any save is
                // attempted.
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 获取焦点全选操作--numCount_GotFocus(object sender, EventArgs e)
        /// <summary>
        /// 获取焦点全选操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numCount_GotFocus(object sender, EventArgs e)
        {
            // Runs on Enter, so tabbing or clicking into the quantity box selects its contents, as
            // Load does on first display.
            TCUtil.SelectAll(numCount);
        }
        #endregion

        #region 点击按钮,显示物品图片--btnGoodPic4_Click(object sender, EventArgs e)
        /// <summary>
        /// 点击按钮,显示物品图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodPic4_Click(object sender, EventArgs e)
        {
            try
            {
                //统一风格,遮罩层显示操作
                TLoadingHelper.ShowLoadingScreen();
                // An empty string means there is no picture, and nothing is shown. The loading
                // screen is still closed in the finally block.
                String img = TGoodPic.getPic(tGoodManage.OGoodCode);
                if (img != "")
                {
                    //1、把string类型转换为流类型
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(Convert.FromBase64String(img));
                    //2、序列化成对象类型
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formater = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder is set before Deserialize, so every type name in the stream goes
                    // through ImageOnlyBinder. Any name it rejects raises SerializationException,
                    // which the catch below shows and logs.
                    formater.Binder = new ImageOnlyBinder();
                    System.Drawing.Image tPic = (System.Drawing.Image)formater.Deserialize(stream);
                    frmGoodDPicView fpic = new frmGoodDPicView()
                    {
                        ShowInTaskbar = false
                    };
                    // The viewer gets the decoded image and the project before the loading screen
                    // is hidden and the viewer opens modally.
                    fpic.SetPic(tPic);
                    fpic.SetProjectInfo(project);
                    //统一风格,加载完毕,隐藏遮罩层
                    TLoadingHelper.CloseForm();
                    //不加载任务栏中
                    fpic.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                //统一风格,加载完毕,隐藏遮罩层
                TLoadingHelper.CloseForm();
                //提示错误信息
                TMsgBox.showError(ex.Message);
                //写错误日志
                TLog tlog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                tlog.ErrorLog();
            }
            finally
            {
                //统一风格,加载完毕,隐藏遮罩层
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class ImageOnlyBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Compares only the full type name and ignores the assembly name. Bitmap and Metafile
            /// are mapped to their System.Drawing types. Any other name throws, with the rejected
            /// name as the message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(System.Drawing.Bitmap).FullName)
                {
                    return typeof(System.Drawing.Bitmap);
                }
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                {
                    return typeof(System.Drawing.Imaging.Metafile);
                }
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }
    }
}
