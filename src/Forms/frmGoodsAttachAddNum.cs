/*
 * A dialog that records the quantity of one attached good under a parent good, and how that good
 * is purchased. Before the dialog is shown, the caller passes the user and the project, then the
 * attachment, the parent good and an add-or-edit flag through SetInfo. Load fills the read-only
 * good fields and the project combo with its parallel bumens list, then picks a purchase mode from
 * the stored attachment record or from the good's real supplier. Save checks the quantity and the
 * mode, writes the supply number and purchase flag into goodattach, and calls Add or Update. A
 * supplier chosen in the picker comes back through transf, and the picture button deserializes a
 * stored Base64 image.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmGoodsAttachAddNum : Form
    {
        //设置用户信息 
        TUser user = new TUser();
        /// <summary>
        /// Its ProjectCode fills cboProject during Load and is stamped onto the attachment on save.
        /// SetProjectInfo replaces it.
        /// </summary>
        private TProject tp = new TProject();
        /// <summary>
        /// FillBumenComboBox fills this in step with cboProject's items. The entry at
        /// cboProject.SelectedIndex becomes gSupplyNo in the not-purchased mode, so both lists must
        /// keep the same order.
        /// </summary>
        private ArrayList bumens = new ArrayList();           //部门ID列表
        /// <summary>
        /// SetInfo must set this and good before the form loads; otherwise Load dereferences null
        /// and the exception ends up in its catch block.
        /// </summary>
        TGoodAttach goodattach;                                 //物资附件
        private TGood good;                                     //提交物资对象
        private bool isnew;                                     //是添加还是修改
        /// <summary>
        /// Only edit mode sets this, after the stored quantity is loaded. Save compares against it
        /// to decide whether to report DialogResult.OK.
        /// </summary>
        private decimal oldnum;                                 //修改前的物资附件数量
        private TConfigFile confile = TConfigFile.Instance;

        public frmGoodsAttachAddNum()
        {
            InitializeComponent();
        }

        //设置用户信息
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        //设置工程信息
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }


        //设置物资
        public void SetInfo(TGoodAttach _tga, TGood _tg,bool _isNew)
        {
            goodattach = _tga;
            good = _tg;
            isnew = _isNew;
        }

        /// <summary>
        /// Adds the WS_EX_COMPOSITED extended style so Windows paints the form and its child
        /// controls double-buffered, which reduces flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams oParams = base.CreateParams;
                oParams.ExStyle |= 0x02000000;
                return oParams;
            }
        }

        //窗体加载时间
        private void frmGoodsAttachAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, confile);
                Text = TConst.ProgramName + " - [附件物资添加修改物资数量]";
                // Enter triggers save and Escape triggers cancel.
                AcceptButton = btnSave;
                CancelButton = btnCancel;

                //显示供应商信息 
                TFormUtil.FillBumenComboBox(cboProject, ref bumens, tp.ProjectCode);

                //显示物资信息 
                txtGoodCode.Text = goodattach.gGoodAttachGoodCode;
                txtBarcode.Text = good.gTiaoMa;
                txtGoodType.Text = good.gType;
                txtGoodName.Text = good.gName;
                txtGoodUnit.Text = good.gDanWei;
                txtGoodCategory.Text = good.gLeiBie;
                txtGoodColor.Text = good.gColor;

                // Edit mode reloads the attached good by its code to show the attachment hint and
                // to fall back to its real supplier.
                if (!isnew)
                {
                    TGood tg  = TGoodsManage.GetGoodData(goodattach.gGoodAttachGoodCode);
                    if (tg.gHasAttach == "1")
                    {
                        lblAttachHint.Text = "有附录";
                    }


                    TGoodsAttachManage tga = new TGoodsAttachManage();
                    // Looks up the stored attachment by parent good number and attached good code.
                    // IsCaigou selects direct purchase, NotCaigou selects not purchased, and any
                    // other flag selects project purchase.
                    TGoodAttach _tga = tga.GetGoodAttachInfo(good.gNo, goodattach.gGoodAttachGoodCode);
                    
                    if (_tga != null)
                    {
                        if (_tga.gIsCaiGou== TConst.IsCaigou)
                        {
                            txtSupplyNo.Text = _tga.gSupplyNo;
                            txtSupplierName.Text = _tga.ProjectCode;
                            rdoDirectPurchase.Checked = true;
                        }
                        else if (_tga.gIsCaiGou == TConst.NotCaigou)
                        {
                            cboProject.Text = _tga.ProjectCode;
                            txtSupplyNo.Text = _tga.gSupplyNo;
                            rdoNotPurchase.Checked = true;
                        }
                        else
                        {
                            rdoProjectPurchase.Checked = true;
                        }
                    }
                    else
                    {
                        // With no stored record, an empty real supplier number means project
                        // purchase; otherwise the supplier's name is fetched and direct purchase
                        // is chosen.
                        if (tg.gRealSupplyNo != "")
                        {
                            txtSupplyNo.Text = tg.gRealSupplyNo;
                            TSupplyManage ts = new TSupplyManage();
                            txtSupplierName.Text = ts.GetOneSupplierName(tg.gRealSupplyNo);
                            rdoDirectPurchase.Checked = true;
                            lblAttachHint.Visible = true;
                        }
                        else
                        {
                            rdoProjectPurchase.Checked = true;
                        }
                    }

                    // A non-numeric stored quantity makes decimal.Parse throw. A value outside the
                    // control's range of 0 to 100000 makes the Value setter throw. Both cases end
                    // in the catch block.
                    numGoodNum.Value = decimal.Parse(goodattach.gGoodAttachGoodNum);
                    oldnum = numGoodNum.Value;
                }
                else
                {
                    // New entries start at 0, which save rejects, so the user must enter a
                    // quantity.
                    numGoodNum.Value = 0;
                    TGood tg = TGoodsManage.GetGoodData(goodattach.gGoodAttachGoodCode);
                    if (tg.gHasAttach == "1")
                    {
                        lblAttachHint.Text = "有附录";
                    }
                    if (tg.gRealSupplyNo != "")
                    {
                        txtSupplyNo.Text = tg.gRealSupplyNo;
                        TSupplyManage ts = new TSupplyManage();
                        txtSupplierName.Text = ts.GetOneSupplierName(tg.gRealSupplyNo);
                        rdoDirectPurchase.Checked = true;
                    }
                    else
                    {
                        rdoProjectPurchase.Checked = true;
                    }
                }
            }
            catch (Exception x)
            {
                TMsgBox.showError(x.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = x.Message;
                log.ErrorLog();
            }
        }

        //退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                decimal dj = numGoodNum.Value;

                TGoodsAttachManage tga = new TGoodsAttachManage();
                // The checks run in order, and the first one that fails shows its message and
                // leaves the dialog open.
                if (dj == 0)
                {
                    TMsgBox.showMsg("附件物资数量不能为“0”！");
                    return;
                }

                // The not-purchased mode reads bumens by the combo's index, so the combo needs at
                // least one project.
                if (rdoNotPurchase.Checked && cboProject.Items.Count <= 0)
                {
                    TMsgBox.showMsg("项目没有可选择登记材料的供应商！");
                    return;
                }

                // Direct purchase needs a supplier number filled by Load or by the picker.
                if (rdoDirectPurchase.Checked && txtSupplyNo.Text == "")
                {
                    TMsgBox.showMsg("物资没有供应商！");
                    return;
                }

                if (isnew == true)
                {
                    // Adding is refused when the pair of parent good number and attached good code
                    // is already stored.
                    if (tga.Exists(good.gNo, goodattach.gGoodAttachGoodCode))
                    {
                        TMsgBox.showMsg("附件物资数量已存在，请修改物资附件数量！");
                        return;
                    }
                    else
                    {    
                        goodattach.gGoodAttachGoodNum =numGoodNum.Value.ToString();
                        goodattach.gGoodAttachIsOK = "1";
                        goodattach.ProjectCode = tp.ProjectCode;
                        if (rdoDirectPurchase.Checked)
                        {
                            goodattach.gSupplyNo = txtSupplyNo.Text.Trim();
                            goodattach.gIsCaiGou = TConst.IsCaigou;
                        }
                        if (rdoNotPurchase.Checked)
                        {
                            goodattach.gIsCaiGou = TConst.NotCaigou;
                            // If no combo item is selected, index -1 makes the ArrayList lookup
                            // throw, and the catch block shows the message.
                            goodattach.gSupplyNo = bumens[cboProject.SelectedIndex].ToString();
                        }
                        if (rdoProjectPurchase.Checked)
                        {
                            // Project purchase clears both the supplier number and the purchase
                            // flag.
                            goodattach.gSupplyNo = "";
                            goodattach.gIsCaiGou = "";
                        }

                        goodattach.Add();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    // Only the quantity and the supply number are compared, as decimals and
                    // strings. For example, a stored "5" and a control value of 5.000 are equal,
                    // so the dialog closes without writing.
                    if ((numGoodNum.Value == decimal.Parse(goodattach.gGoodAttachGoodNum))&&(txtSupplyNo.Text.Trim()==goodattach.gSupplyNo))
                    {
                        Close();
                    }
                    else
                    {
                        goodattach.gGoodAttachGoodNum = numGoodNum.Value.ToString();
                        goodattach.ProjectCode = tp.ProjectCode;
                        if (rdoDirectPurchase.Checked)
                        {
                            goodattach.gSupplyNo = txtSupplyNo.Text.Trim();
                            goodattach.gIsCaiGou = TConst.IsCaigou;
                        }
                        if (rdoNotPurchase.Checked)
                        {
                            goodattach.gIsCaiGou = TConst.NotCaigou;
                            goodattach.gSupplyNo = bumens[cboProject.SelectedIndex].ToString();
                        }
                        if (rdoProjectPurchase.Checked)
                        {
                            goodattach.gSupplyNo = "";
                            goodattach.gIsCaiGou = "";
                        }
                        goodattach.Update();
                        // OK is returned only when the quantity differs from the loaded one.
                        // Otherwise Close on the modal dialog returns Cancel, even though Update
                        // has already run.
                        if (oldnum != numGoodNum.Value)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            Close();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                TMsgBox.showError(x.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = x.Message;
                log.ErrorLog();
            }
        }

        //全选物资数量
        private void numGoodNum_Enter(object sender, EventArgs e)
        {
            // Selects the whole number when the control gets focus, so typing replaces it rather
            // than appending to it.
            TCUtil.SelectAll(numGoodNum);
        }


        /// <summary>
        /// Expects "number&lt;splitMark&gt;name": part 0 becomes the supply number and part 1 the
        /// displayed name. A string with fewer than two parts throws.
        /// </summary>
        private void transf(string checkreels)
        {
            List<string> parts = TString.Split(checkreels, TConst.splitMark);
            txtSupplierName.Text = parts[1].ToString();
            txtSupplyNo.Text = parts[0].ToString();
            rdoDirectPurchase.Checked = true;
        }

        //选择供应商
        private void btnSelectSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker opens in get mode. TransfEvent is hooked to transf before ShowDialog,
                // so the chosen supplier is applied while the picker is still open.
                frmSupplySelect fs = new frmSupplySelect();
                fs.SetUserInfo(user);
                fs.SetProjectInfo(tp);
                fs.ShowInTaskbar = false;
                fs.SetGetStatus(true);
                fs.TransfEvent += transf;
                fs.ShowDialog();
            }
            catch (Exception x)
            {
                TMsgBox.showError(x.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = x.Message;
                log.ErrorLog();
            }
        }

        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a project switches to the not-purchased mode. Load sets the radio buttons
            // after the combo is filled, so its choice takes precedence over any check made here
            // during filling.
            rdoNotPurchase.Checked = true;
        }

        //物资图片
        private void btnGoodPic_Click(object sender, EventArgs e)
        {
            try
            {
                // CloseForm is called on the success path, in the catch block and in finally, so
                // the wait screen closes whatever happens.
                TLoadingHelper.ShowLoadingScreen();               //显示等待对话框

                //取得要显示的图片           
                string sz = TGoodPic.getPic(goodattach.gGoodAttachGoodCode);
                // An empty string means the good has no picture, and nothing is shown.
                if (sz != "")
                {
                    MemoryStream stream = new MemoryStream(Convert.FromBase64String(sz));
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder limits deserialization to Image types, so any other type in the
                    // stream throws before the cast.
                    formatter.Binder = new ImageOnlyBinder();
                    Image img = (Image)formatter.Deserialize(stream);

                    frmGoodDPicView fv = new frmGoodDPicView();
                    fv.ShowInTaskbar = false;
                    fv.SetPic(img);
                    fv.SetProjectInfo(tp);
                    // Closes the wait screen before the modal viewer opens, so the wait screen
                    // does not stay over the viewer.
                    TLoadingHelper.CloseForm();                                 //关闭等待对话框
                    fv.ShowDialog();
                }
            }
            catch (Exception x)
            {
                TLoadingHelper.CloseForm();                 //关闭等待对话框
                TMsgBox.showError(x.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = x.Message;
                log.ErrorLog();
            }  
            finally
            {
                TLoadingHelper.CloseForm();                 //关闭等待对话框
            }
         }

        //只允许反序列化图片类型
        private sealed class ImageOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the type from its name and assembly. A type that is unresolved or not
            /// assignable to Image, such as anything but Image, Bitmap or Metafile, raises a
            /// SerializationException, which the picture button's catch block reports.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !typeof(Image).IsAssignableFrom(type))
                {
                    throw new SerializationException("不支持的图片数据类型：" + typeName);
                }
                return type;
            }
        }
	}
}
