/*
 * A dialog that records a "冲减" reduction against one good's stock. The caller must call setInfo
 * with the record, a storage name and a new/edit flag before the form loads, and may pass the user
 * and project through the two setters. Load copies the record into read-only boxes; in edit mode
 * it also shows the stored quantity and amount. OK checks the entered quantity against the
 * displayed stock, negates it, and saves a fresh TBaseBFGood through Add or Update. The picture
 * button fetches a Base64 string for the good and deserializes it with a binder limited to Image
 * types.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
namespace JXC.Forms
{
    public class frmGoodsBaoFeiAddNum:Form
    {
                
        
        /// <summary>
        /// Shared TConfigFile.Instance, handed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        private com.PelraVo.Common.TConfigFile FormConfigFile;

               
       private JXC.Models.TUser CurrUser;
       private JXC.Models.TProject CurrProject;
       /// <summary>
       /// Record given through setInfo; if it is still null at load, the first field read throws,
       /// and the catch block shows and logs the error.
       /// </summary>
       private JXC.Models.TBaseBFGood TempBaseGood;

       /// <summary>
       /// Chooses Add or Update on save, and whether Load fills in the stored quantity and amount.
       /// </summary>
       private bool _isNEW;

       /// <summary>
       /// 仓库名
       /// </summary>
       string StorageName = "";

       /// <summary>
       /// 存放单位
       /// </summary>
       ArrayList listGetTypes = new ArrayList();

       private System.ComponentModel.IContainer components = null;
       private System.Windows.Forms.GroupBox grpGoodInfo;
       private JXC.Controls.DLenTextBox txtGoodGuiGe;
       private System.Windows.Forms.Label lblGoodGuiGe;
       private JXC.Controls.DLenTextBox txtGoodDanWei;
       private JXC.Controls.DLenTextBox txtGoodStorageNum;
       private System.Windows.Forms.Label lblGoodStorageNum;
       private System.Windows.Forms.Label lblGoodDanWei;
       private JXC.Controls.DLenTextBox txtGoodType;
       private System.Windows.Forms.Label lblGoodType;
       private JXC.Controls.DLenTextBox txtGoodName;
       private System.Windows.Forms.Label lblGoodName;
       private JXC.Controls.DLenTextBox txtGoodCode;
       private System.Windows.Forms.Label lblGoodCode;
       private System.Windows.Forms.GroupBox grpAddInfo;
       private System.Windows.Forms.Button btnClose;
       private System.Windows.Forms.Label lblDate;
       private System.Windows.Forms.Button btnOk;
       private System.Windows.Forms.NumericUpDown numGoodNum;
       private System.Windows.Forms.Label lblGoodNum;
       private System.Windows.Forms.GroupBox grpButtons;
       private System.Windows.Forms.NumericUpDown numGoodPrice;
       private System.Windows.Forms.Label lblGoodPrice;
       private System.Windows.Forms.NumericUpDown numGoodZongJinE;
       private System.Windows.Forms.Label lblZongJinE;
       private JXC.Controls.DLenTextBox txtDate;
       private JXC.Controls.DLenTextBox txtHuoHao;
       private System.Windows.Forms.Label lblHuoHao;
       private JXC.Controls.DLenTextBox txtColor;
       private System.Windows.Forms.Label lblColor;
       private System.Windows.Forms.Button btnShowPic;


        /// <summary>
        /// User and project get empty defaults so that CurrProject.ProjectCode and
        /// CurrUser.username can be read at save even if the setters were never called.
        /// </summary>
        public frmGoodsBaoFeiAddNum()
        {
            InitializeComponent();

            
            FormConfigFile = TConfigFile.Instance;
            CurrUser = new TUser();
            CurrProject = new TProject();

         
            
        }

        public void SetUserInfo(TUser user)
        {
            this.CurrUser = user;

        }

        public void SetProjectInfo(TProject _tp)
        {
            CurrProject = _tp;
        }

        /// <summary>
        /// The parameter shares the field's name, so the field is reached through this.
        /// </summary>
        public void setInfo(TBaseBFGood tb, string BaseName, bool _isNEW)
        {
            this.TempBaseGood = tb;
            this._isNEW = _isNEW;
            StorageName = BaseName;
        }

        private void frmDataAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, FormConfigFile);
                this.Text =TConst.ProgramName + "保费添加库存";
                // Ranges are set before any value is assigned, because a NumericUpDown throws
                // ArgumentOutOfRangeException when given a value outside 0 to 1000000000, for
                // example a negative Price; the catch below reports it.
                numGoodPrice.Maximum = 1000000000;
                numGoodPrice.Minimum = 0;

                numGoodNum.Maximum = 1000000000;
                numGoodNum.Minimum = 0;

                numGoodZongJinE.Maximum = 1000000000;
                numGoodZongJinE.Minimum = 0;

                this.AcceptButton = btnOk;
                this.CancelButton = btnClose;

                txtGoodCode.Text = TempBaseGood.GoodCode;      //编码
                txtGoodName.Text = TempBaseGood.GoodName;      //名称
                txtGoodDanWei.Text = TempBaseGood.GoodDanWei;  //单位
                txtGoodGuiGe.Text = TempBaseGood.GoodGuiGe;    //规格
                txtGoodType.Text = TempBaseGood.GoodType;      //类型
                txtGoodStorageNum.Text = TempBaseGood.GoodStorageNum;    //库存数量

                numGoodPrice.Value = TempBaseGood.Price;       //单价
                // Assigning Price above has already fired numGoodPrice_ValueChanged, which sets
                // the total to price times quantity; the quantity is still 0 at that point.
                numGoodZongJinE.Value = 0;

                txtDate.Text = TempBaseGood.dDate;             //日期


                txtColor.Text = TempBaseGood.GoodColor;           //颜色
                txtHuoHao.Text = TempBaseGood.GoodHuoHao;         //货号


                if (!_isNEW)
                {
                    Decimal AllTemp = TempBaseGood.GoodNum;
                    numGoodNum.Value = Math.Abs(AllTemp);

                    numGoodPrice.Value = TempBaseGood.Price;                
                    numGoodZongJinE.Value = Math.Abs(TempBaseGood.ZongJinE);
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and written to the log file under this form's
                // title.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
           
            try
            {
               

                //库存现在数量
                Decimal KuCunNum = Decimal.Parse(txtGoodStorageNum.Text);
                // A zero quantity is rejected, and so is one above the stock parsed from the
                // read-only box: with stock 10, an entry of 12 stops here and 10 passes. A stock
                // text that is not a number makes Decimal.Parse throw, and the catch handles it.
                if (numGoodNum.Value == 0)
                {
                    TMsgBox.showMsg("请输入新增数量！");
                    return;
                }
                if (numGoodNum.Value > KuCunNum)
                {
                    TMsgBox.showMsg("新增数量大于库存，无法新增！");
                    return;
                }

                TBaseBFGood _tmpNew = new TBaseBFGood();
                string _goodCode = txtGoodCode.Text;
                Decimal _goodNum = numGoodNum.Value;

                // The entered amount is stored as a negative quantity, so an entry of 3 is saved
                // as GoodNum -3 with this marker.
                _tmpNew.IsSun = "冲减";
                _goodNum = Decimal.Zero - _goodNum;
                // Code and BaseNo come from the record passed to setInfo, not from anything the
                // user edits.
                _tmpNew.Code = TempBaseGood.Code;  //主键
                _tmpNew.dDate = txtDate.Text;      //时间  
                _tmpNew.BaseNo = TempBaseGood.BaseNo; //出库入库类型
                _tmpNew.GoodCode = txtGoodCode.Text;          //物品编码
                _tmpNew.GoodNum = _goodNum;  //出入库数量
                // Price and amount are always saved as zero, whatever the hidden price and total
                // controls hold.
                _tmpNew.ZongJinE = Decimal.Zero;    //总金额
                _tmpNew.Price = Decimal.Zero;       //价格



                _tmpNew.IsOk = TConst.GoodIsNotOk;           //检修状态    是否检修标记  0 出库操作未保存  1  出库操作已保存  2 出库验收成功  3 出库完成入库   
               
                
                _tmpNew.ProjectCode = CurrProject.ProjectCode;   //项目编码


                _tmpNew.UpdateDate = TDate.getNowDateTime();       //更新时间
                _tmpNew.UpdateUser = CurrUser.username;          //更新人

              

              
                // The flag from setInfo decides between inserting and updating the built record.
                if (_isNEW)
                {
                    _tmpNew.Add();            
                }
                else
                {
                    _tmpNew.Update();
                }

              
                                  
                // Reached only when the save did not throw; on an exception the dialog stays open
                // with the error shown.
                this.Close();
                this.DialogResult = DialogResult.OK;
                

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


        /// <summary>
        /// Selecting everything on focus lets typed input replace the current value.
        /// </summary>
        private void numGoodsNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numGoodNum);
        }

        private void numGoodNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the hidden total in step: a price of 2.5 times a quantity of 4 gives 10. A
                // product above the 1000000000 maximum throws and is reported as a calculation
                // error.
                numGoodZongJinE.Value = numGoodPrice.Value * numGoodNum.Value;

            }
            catch (Exception ex)
            {
                TMsgBox.showError("金额计算错误！" + ex.Message);
                return;
            }
        }

        private void numGoodPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numGoodPrice);
        }

        private void numGoodPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The same recomputation, fired when the price changes.
                numGoodZongJinE.Value = numGoodPrice.Value * numGoodNum.Value;

            }
            catch (Exception ex)
            {
                TMsgBox.showError("金额计算错误！" + ex.Message);
                return;
            }
        }


        private void btnShowPic_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed before the viewer opens modally, in the catch
                // block, and again in finally, so no path leaves it open.
                TLoadingHelper.ShowLoadingScreen();

                string sPic64 = TGoodPic.getPic(TempBaseGood.GoodCode);
                // An empty string means the good has no picture, and nothing is shown.
                if (sPic64 != "")
                {
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(sPic64));
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder is set before Deserialize, so every type in the stream is checked
                    // by ImageOnlyBinder.
                    bf.Binder = new ImageOnlyBinder();
                    Image image = (Image)bf.Deserialize(ms);
                    frmGoodDPicView frm = new frmGoodDPicView();
                    frm.ShowInTaskbar = false;
                    frm.SetPic(image);
                    frm.SetProjectInfo(CurrProject);
                    TLoadingHelper.CloseForm();
                    frm.ShowDialog();

                }



            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class ImageOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Looks up typeName only in the assembly that defines Image and ignores assemblyName.
            /// A name that is not found, or a type that is not assignable to Image, throws
            /// SerializationException, which btnShowPic_Click catches and logs.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type t = typeof(Image).Assembly.GetType(typeName);
                if (t == null || !typeof(Image).IsAssignableFrom(t))
                {
                    throw new SerializationException("不支持的图片数据类型：" + typeName);
                }
                return t;
            }
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base Form release the
        /// rest.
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
        /// Designer layout. It wires Load, btnOk, the picture button, and the quantity and price
        /// events; it creates the price and total controls and their labels hidden, and makes the
        /// good-info boxes read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFeiAddNum));
            this.grpGoodInfo = new System.Windows.Forms.GroupBox();
            this.txtColor = new JXC.Controls.DLenTextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.txtHuoHao = new JXC.Controls.DLenTextBox();
            this.lblHuoHao = new System.Windows.Forms.Label();
            this.txtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodGuiGe = new System.Windows.Forms.Label();
            this.txtGoodDanWei = new JXC.Controls.DLenTextBox();
            this.txtGoodStorageNum = new JXC.Controls.DLenTextBox();
            this.lblGoodStorageNum = new System.Windows.Forms.Label();
            this.lblGoodDanWei = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.grpAddInfo = new System.Windows.Forms.GroupBox();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.numGoodNum = new System.Windows.Forms.NumericUpDown();
            this.lblGoodNum = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnShowPic = new System.Windows.Forms.Button();
            this.numGoodZongJinE = new System.Windows.Forms.NumericUpDown();
            this.lblZongJinE = new System.Windows.Forms.Label();
            this.numGoodPrice = new System.Windows.Forms.NumericUpDown();
            this.lblGoodPrice = new System.Windows.Forms.Label();
            this.grpGoodInfo.SuspendLayout();
            this.grpAddInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodZongJinE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGoodInfo
            // 
            this.grpGoodInfo.BackColor = System.Drawing.Color.White;
            this.grpGoodInfo.Controls.Add(this.txtColor);
            this.grpGoodInfo.Controls.Add(this.lblColor);
            this.grpGoodInfo.Controls.Add(this.txtHuoHao);
            this.grpGoodInfo.Controls.Add(this.lblHuoHao);
            this.grpGoodInfo.Controls.Add(this.txtGoodGuiGe);
            this.grpGoodInfo.Controls.Add(this.lblGoodGuiGe);
            this.grpGoodInfo.Controls.Add(this.txtGoodDanWei);
            this.grpGoodInfo.Controls.Add(this.txtGoodStorageNum);
            this.grpGoodInfo.Controls.Add(this.lblGoodStorageNum);
            this.grpGoodInfo.Controls.Add(this.lblGoodDanWei);
            this.grpGoodInfo.Controls.Add(this.txtGoodType);
            this.grpGoodInfo.Controls.Add(this.lblGoodType);
            this.grpGoodInfo.Controls.Add(this.txtGoodName);
            this.grpGoodInfo.Controls.Add(this.lblGoodName);
            this.grpGoodInfo.Controls.Add(this.txtGoodCode);
            this.grpGoodInfo.Controls.Add(this.lblGoodCode);
            this.grpGoodInfo.Location = new System.Drawing.Point(12, 12);
            this.grpGoodInfo.Name = "grpGoodInfo";
            this.grpGoodInfo.Size = new System.Drawing.Size(615, 118);
            this.grpGoodInfo.TabIndex = 58;
            this.grpGoodInfo.TabStop = false;
            this.grpGoodInfo.Text = "物品信息";
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.White;
            this.txtColor.Location = new System.Drawing.Point(486, 53);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(123, 21);
            this.txtColor.TabIndex = 21;
            this.txtColor.TabStop = false;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(424, 59);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(65, 12);
            this.lblColor.TabIndex = 20;
            this.lblColor.Text = "物品颜色：";
            // 
            // txtHuoHao
            // 
            this.txtHuoHao.BackColor = System.Drawing.Color.White;
            this.txtHuoHao.Location = new System.Drawing.Point(291, 20);
            this.txtHuoHao.Name = "txtHuoHao";
            this.txtHuoHao.ReadOnly = true;
            this.txtHuoHao.Size = new System.Drawing.Size(127, 21);
            this.txtHuoHao.TabIndex = 19;
            this.txtHuoHao.TabStop = false;
            // 
            // lblHuoHao
            // 
            this.lblHuoHao.AutoSize = true;
            this.lblHuoHao.Location = new System.Drawing.Point(229, 26);
            this.lblHuoHao.Name = "lblHuoHao";
            this.lblHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblHuoHao.TabIndex = 18;
            this.lblHuoHao.Text = "物品货号：";
            // 
            // txtGoodGuiGe
            // 
            this.txtGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGoodGuiGe.Location = new System.Drawing.Point(291, 53);
            this.txtGoodGuiGe.Name = "txtGoodGuiGe";
            this.txtGoodGuiGe.ReadOnly = true;
            this.txtGoodGuiGe.Size = new System.Drawing.Size(127, 21);
            this.txtGoodGuiGe.TabIndex = 15;
            this.txtGoodGuiGe.TabStop = false;
            // 
            // lblGoodGuiGe
            // 
            this.lblGoodGuiGe.AutoSize = true;
            this.lblGoodGuiGe.Location = new System.Drawing.Point(229, 59);
            this.lblGoodGuiGe.Name = "lblGoodGuiGe";
            this.lblGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodGuiGe.TabIndex = 14;
            this.lblGoodGuiGe.Text = "物品规格：";
            // 
            // txtGoodDanWei
            // 
            this.txtGoodDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodDanWei.Location = new System.Drawing.Point(76, 87);
            this.txtGoodDanWei.Name = "txtGoodDanWei";
            this.txtGoodDanWei.ReadOnly = true;
            this.txtGoodDanWei.Size = new System.Drawing.Size(144, 21);
            this.txtGoodDanWei.TabIndex = 7;
            this.txtGoodDanWei.TabStop = false;
            // 
            // txtGoodStorageNum
            // 
            this.txtGoodStorageNum.BackColor = System.Drawing.Color.White;
            this.txtGoodStorageNum.Location = new System.Drawing.Point(291, 87);
            this.txtGoodStorageNum.Name = "txtGoodStorageNum";
            this.txtGoodStorageNum.ReadOnly = true;
            this.txtGoodStorageNum.Size = new System.Drawing.Size(127, 21);
            this.txtGoodStorageNum.TabIndex = 9;
            this.txtGoodStorageNum.TabStop = false;
            // 
            // lblGoodStorageNum
            // 
            this.lblGoodStorageNum.AutoSize = true;
            this.lblGoodStorageNum.Location = new System.Drawing.Point(226, 92);
            this.lblGoodStorageNum.Name = "lblGoodStorageNum";
            this.lblGoodStorageNum.Size = new System.Drawing.Size(65, 12);
            this.lblGoodStorageNum.TabIndex = 8;
            this.lblGoodStorageNum.Text = "库存数量：";
            // 
            // lblGoodDanWei
            // 
            this.lblGoodDanWei.AutoSize = true;
            this.lblGoodDanWei.Location = new System.Drawing.Point(15, 93);
            this.lblGoodDanWei.Name = "lblGoodDanWei";
            this.lblGoodDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodDanWei.TabIndex = 6;
            this.lblGoodDanWei.Text = "物品单位：";
            // 
            // txtGoodType
            // 
            this.txtGoodType.BackColor = System.Drawing.Color.White;
            this.txtGoodType.Location = new System.Drawing.Point(76, 53);
            this.txtGoodType.Name = "txtGoodType";
            this.txtGoodType.ReadOnly = true;
            this.txtGoodType.Size = new System.Drawing.Size(144, 21);
            this.txtGoodType.TabIndex = 5;
            this.txtGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(14, 59);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(65, 12);
            this.lblGoodType.TabIndex = 4;
            this.lblGoodType.Text = "物品类型：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(486, 20);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(123, 21);
            this.txtGoodName.TabIndex = 3;
            this.txtGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(424, 26);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 2;
            this.lblGoodName.Text = "物品名称：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(76, 20);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(144, 21);
            this.txtGoodCode.TabIndex = 1;
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(17, 26);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 0;
            this.lblGoodCode.Text = "物品编码：";
            // 
            // grpAddInfo
            // 
            this.grpAddInfo.Controls.Add(this.txtDate);
            this.grpAddInfo.Controls.Add(this.numGoodNum);
            this.grpAddInfo.Controls.Add(this.lblGoodNum);
            this.grpAddInfo.Controls.Add(this.lblDate);
            this.grpAddInfo.Location = new System.Drawing.Point(12, 136);
            this.grpAddInfo.Name = "grpAddInfo";
            this.grpAddInfo.Size = new System.Drawing.Size(617, 48);
            this.grpAddInfo.TabIndex = 61;
            this.grpAddInfo.TabStop = false;
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(76, 18);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(144, 21);
            this.txtDate.TabIndex = 10;
            this.txtDate.TabStop = false;
            // 
            // numGoodNum
            // 
            this.numGoodNum.DecimalPlaces = 3;
            this.numGoodNum.Location = new System.Drawing.Point(288, 19);
            this.numGoodNum.Name = "numGoodNum";
            this.numGoodNum.Size = new System.Drawing.Size(118, 21);
            this.numGoodNum.TabIndex = 1;
            this.numGoodNum.ValueChanged += new System.EventHandler(this.numGoodNum_ValueChanged);
            this.numGoodNum.Enter += new System.EventHandler(this.numGoodsNum_Enter);
            // 
            // lblGoodNum
            // 
            this.lblGoodNum.AutoSize = true;
            this.lblGoodNum.Location = new System.Drawing.Point(226, 25);
            this.lblGoodNum.Name = "lblGoodNum";
            this.lblGoodNum.Size = new System.Drawing.Size(65, 12);
            this.lblGoodNum.TabIndex = 6;
            this.lblGoodNum.Text = "冲减数量：";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(16, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "冲减日期：";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(458, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::JXC.Properties.Resources.close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(534, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnShowPic);
            this.grpButtons.Controls.Add(this.numGoodZongJinE);
            this.grpButtons.Controls.Add(this.lblZongJinE);
            this.grpButtons.Controls.Add(this.numGoodPrice);
            this.grpButtons.Controls.Add(this.lblGoodPrice);
            this.grpButtons.Controls.Add(this.btnOk);
            this.grpButtons.Controls.Add(this.btnClose);
            this.grpButtons.Location = new System.Drawing.Point(12, 185);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(615, 48);
            this.grpButtons.TabIndex = 62;
            this.grpButtons.TabStop = false;
            // 
            // btnShowPic
            // 
            this.btnShowPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnShowPic.FlatAppearance.BorderSize = 0;
            this.btnShowPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPic.Location = new System.Drawing.Point(377, 15);
            this.btnShowPic.Name = "btnShowPic";
            this.btnShowPic.Size = new System.Drawing.Size(75, 23);
            this.btnShowPic.TabIndex = 14;
            this.btnShowPic.Text = "查看图片";
            this.btnShowPic.UseVisualStyleBackColor = false;
            this.btnShowPic.Click += new System.EventHandler(this.btnShowPic_Click);
            // 
            // numGoodZongJinE
            // 
            this.numGoodZongJinE.DecimalPlaces = 3;
            this.numGoodZongJinE.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGoodZongJinE.Location = new System.Drawing.Point(216, 15);
            this.numGoodZongJinE.Name = "numGoodZongJinE";
            this.numGoodZongJinE.ReadOnly = true;
            this.numGoodZongJinE.Size = new System.Drawing.Size(121, 21);
            this.numGoodZongJinE.TabIndex = 11;
            this.numGoodZongJinE.TabStop = false;
            this.numGoodZongJinE.Visible = false;
            // 
            // lblZongJinE
            // 
            this.lblZongJinE.AutoSize = true;
            this.lblZongJinE.Location = new System.Drawing.Point(166, 21);
            this.lblZongJinE.Name = "lblZongJinE";
            this.lblZongJinE.Size = new System.Drawing.Size(53, 12);
            this.lblZongJinE.TabIndex = 13;
            this.lblZongJinE.Text = "总金额：";
            this.lblZongJinE.Visible = false;
            // 
            // numGoodPrice
            // 
            this.numGoodPrice.DecimalPlaces = 3;
            this.numGoodPrice.Location = new System.Drawing.Point(76, 15);
            this.numGoodPrice.Name = "numGoodPrice";
            this.numGoodPrice.Size = new System.Drawing.Size(134, 21);
            this.numGoodPrice.TabIndex = 4;
            this.numGoodPrice.Visible = false;
            this.numGoodPrice.ValueChanged += new System.EventHandler(this.numGoodPrice_ValueChanged);
            this.numGoodPrice.Enter += new System.EventHandler(this.numGoodPrice_Enter);
            // 
            // lblGoodPrice
            // 
            this.lblGoodPrice.AutoSize = true;
            this.lblGoodPrice.Location = new System.Drawing.Point(15, 21);
            this.lblGoodPrice.Name = "lblGoodPrice";
            this.lblGoodPrice.Size = new System.Drawing.Size(65, 12);
            this.lblGoodPrice.TabIndex = 11;
            this.lblGoodPrice.Text = "物品单价：";
            this.lblGoodPrice.Visible = false;
            // 
            // frmGoodsBaoFeiAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(639, 235);
            this.Controls.Add(this.grpButtons);
            this.Controls.Add(this.grpAddInfo);
            this.Controls.Add(this.grpGoodInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFeiAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保费添加库存";
            this.Load += new System.EventHandler(this.frmDataAdd_Load);
            this.grpGoodInfo.ResumeLayout(false);
            this.grpGoodInfo.PerformLayout();
            this.grpAddInfo.ResumeLayout(false);
            this.grpAddInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodZongJinE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodPrice)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
