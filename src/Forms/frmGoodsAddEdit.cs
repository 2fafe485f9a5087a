/*
 * Creates or changes one product of the current project in a modal Windows Forms dialog, along
 * with its picture, its attachment list and its unit, color, category, warehouse and supplier
 * lookups. The caller hands over user, project and product through the three Set methods before
 * showing the form. Info_Load then fills the combos, loads the stored product when one was given,
 * and chooses add or edit mode. The save button checks the fields against the database, creates
 * missing colors, units and shelf locations, then writes product, picture, log and supplier data
 * inside one transaction and closes with DialogResult.OK. Child dialogs write attachment rows at
 * once, so when the form closes without saving, the closing handler brings the product's
 * attachment flag back in line.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public class frmGoodsAddEdit : Form
    {
        /// <summary>
        /// Shared configuration instance, passed to TFormUtil when applying form settings and
        /// formatting the attachment grid.
        /// </summary>
        com.PelraVo.Common.TConfigFile configFile = com.PelraVo.Common.TConfigFile.Instance;

        /// <summary>
        /// Save overwrites this with a fresh TGood built from the controls, so after a save it
        /// holds the written values and no longer the caller's object.
        /// </summary>
        TGood good;//如果为空 为新增 如果不为空 为修改

        /// <summary>
        /// Becomes true only after a save commits, in either the edit or the add branch.
        /// frmNumAdd_FormClosing does nothing when it is true, because save has already written
        /// gHasAttach.
        /// </summary>
        private bool isInsertMode;
        /// <summary>
        /// True in add mode, false after an existing product is loaded; save inserts the product
        /// when true and updates it when false.
        /// </summary>
        private bool isGetGood;

        /// <summary>
        /// Category codes in the same order as the items of cbodefaultFenlei, filled together by
        /// TFormUtil.FillGoodFenLeiComboBox. Save reads the code at the combo's SelectedIndex, so
        /// the two must always be refilled together. An empty list blocks saving.
        /// </summary>
        ArrayList kuFenleiCodeList = new ArrayList();
        /// <summary>
        /// Set when the user clears the picture. On an edit save with no newly chosen file, it
        /// causes the stored picture row to be deleted. Nothing resets it. If the user clears and
        /// then picks a new file, the new-file path still wins because txtPhoto is checked first.
        /// </summary>
        bool isUserDelPic = false;
        /// <summary>
        /// gHasAttach as it was loaded. The closing handler compares it with "true" to decide
        /// whether the stored flag needs rewriting. It stays empty in add mode.
        /// </summary>
        string oldHasAttachMark = string.Empty;

        /// <summary>
        /// Loaded values that save compares against, case-insensitively, to tell whether
        /// identifying fields changed. In add mode they stay empty, so any non-empty entry counts
        /// as changed and triggers the duplicate queries.
        /// </summary>
        string oldName = string.Empty;
        string oldType = string.Empty;
        string oldLeiBie = string.Empty;
        string oldColor = string.Empty;
        string oldTiaoma = string.Empty;
        string oldDanWei = string.Empty;
        string oldTiaoxingma = string.Empty;

        /// <summary>
        /// usertype drives every rights check, and username is written as the updater and into the
        /// log. SetUserInfo must run before the form is shown.
        /// </summary>
        TUser userInfo = new TUser();//用户信息
        /// <summary>
        /// ProjectCode scopes every lookup and write on this form. isStartLog and the unique-code
        /// setting are also read from this object.
        /// </summary>
        JXC.Models.TProject myProject = new JXC.Models.TProject();

        /// <summary>
        /// When false, Info_Load hides the purchase price, sale price and ratio controls. Their
        /// values are still read and saved from the hidden controls.
        /// </summary>
        bool isAdmin = false;
        /// <summary>
        /// Full stored record loaded in edit mode; save compares its innerNo to skip the duplicate
        /// check for an unchanged value. In add mode it stays a blank TGood.
        /// </summary>
        TGood oldgood = new TGood();
        /// <summary>
        /// Warehouse codes aligned with the items of cbotxtBarcodeKind as they were before a blank
        /// entry was inserted at index 0, which is why save subtracts one from the selected index.
        /// </summary>
        ArrayList cangKuList = new ArrayList();

        /// <summary>
        /// Only builds the controls; data is loaded later, in the Load handler.
        /// </summary>
        public frmGoodsAddEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before ShowDialog; Info_Load and every handler read userInfo.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.userInfo = user;
        }
        /// <summary>
        /// Must be called before ShowDialog; every query on the form is scoped by this project's
        /// code.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.myProject = _tp;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Info">如果传入物品信息，那么为修改，如果没有，那么为新增</param>
        /// <param name="_isAdmin">当前用户类型</param>
        public void SetInfo(TGood Info, bool _isAdmin)
        {
            // A null Info makes Info_Load generate a new code and take the add path. A non-null
            // Info only needs gNo, because Info_Load re-reads the full record by that code.
            this.good = Info;
            this.isAdmin = _isAdmin;
        }

        /// <summary>
        /// 物品分类
        /// </summary>
        private void fillFenLei()
        {
            try
            {
                // Refills the category combo and kuFenleiCodeList together for this project. Any
                // exception goes on to the caller's handler.
                TFormUtil.FillGoodFenLeiComboBox(cbodefaultFenlei, ref kuFenleiCodeList, myProject.ProjectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有单位
        /// </summary>
        private void fillAllFirms()
        {
            try
            {
                TDanweiManage danwei = new TDanweiManage();
                // Column 1 of each row is taken as the unit name. The same list goes into the
                // main, weight, size and floating-unit combos, so after Load all four hold
                // identical items.
                DataTable dt_firms = danwei.GetAllDanWeiDataForDGV();
                int _cnt = dt_firms.Rows.Count;

                cobRelaeDanWei.Items.Clear();

                cbotextLenTypeWeight.Items.Clear();
                cbotextTypeSizeGuiGe.Items.Clear();
                cbodefaultSubWeightDanWei.Items.Clear();

                for (int i = 0; i < _cnt; i++)
                {
                    cobRelaeDanWei.Items.Add(dt_firms.Rows[i][1].ToString());

                    cbotextLenTypeWeight.Items.Add(dt_firms.Rows[i][1].ToString());
                    cbotextTypeSizeGuiGe.Items.Add(dt_firms.Rows[i][1].ToString());
                    cbodefaultSubWeightDanWei.Items.Add(dt_firms.Rows[i][1].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        //填充单位
        private void fillFirms(ComboBox cbo)
        {
            try
            {
                // Reloads a single combo from the unit table. It runs after the unit picker
                // returns, so a unit created in the picker is present before it is selected.
                TDanweiManage danwei = new TDanweiManage();
                DataTable dt_firms = danwei.GetAllDanWeiDataForDGV();
                int _cnt = dt_firms.Rows.Count;

                cbo.Items.Clear();

                for (int i = 0; i < _cnt; i++)
                {
                    cbo.Items.Add(dt_firms.Rows[i][1].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 填充附件
        /// </summary>
        private void FillGoodsAttachInfo(string code)
        {
            try
            {
                // Rebinds the grid to the stored attachments of the given product code. Handlers
                // call it after each attachment change, so the grid reflects database state, and
                // frmNumAdd_FormClosing relies on that when it counts rows.
                TGoodsAttachManage goodsDPAttachManage = new TGoodsAttachManage();
                DataTable kuDataTable = goodsDPAttachManage.GetGoodsAttachDataByGoodCodeForDGV(code, myProject.ProjectCode);
                dgvAttachList.DataSource = kuDataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //保存
        private void btnSelEditor_Click(object sender, EventArgs e)
        {
            // Checks run in this order: rights, category list, required fields, high/low quantity,
            // code uniqueness, units for nonzero measures, picture size, outsource code, inner
            // number. The first failed rule shows a message and returns. Colors, units and shelf
            // locations may already have been created by then, since those writes happen before
            // the transaction begins.
            try
            {

                //权限统一化
                string pagenum = TConst.modeGoodsAttachUpdateGoodsAttach;
                // The right is checked against the user's type for the attachment-update page
                // code, the same code the attachment buttons check.
                string pagename = TUserPagesManage.getPageName(pagenum);
                if (TUserRightsManage.HasRight(userInfo.usertype, pagenum) == false)
                {
                    TMsgBox.showMsg(TConst.noRight + pagename + "的权限！");
                    return;
                }
                TGoodsManage goodsDPManage = new TGoodsManage();

                //为什么要不能为空，因为这是索引
                string name = TUtil.ReplaceSQLSpecialChar(txtgName.Text.Trim());

                string type = TUtil.ReplaceSQLSpecialChar(txtgType.Text.Trim());
                string leiBie = TUtil.ReplaceSQLSpecialChar(txtgLeiBie.Text.Trim());
                string danwei = TUtil.ReplaceSQLSpecialChar(cobRelaeDanWei.Text.Trim());
                string color = TUtil.ReplaceSQLSpecialChar(cboRelateColor.Text.Trim());
                string tiaoma = TUtil.ReplaceSQLSpecialChar(txtgTiaoMa.Text.Trim());

                // An empty list means the project has no categories. gFenLeiNo is later read from
                // this list by index.
                if (this.kuFenleiCodeList.Count <= 0)
                {
                    TMsgBox.showMsg("请选择库分类！");
                    return;
                }

                // The values are trimmed and escaped first, so a field holding only spaces counts
                // as empty.
                if (tiaoma == "" || name == "" || danwei == "")
                {
                    TMsgBox.showMsg("商品条码，商品名，计量单位不能为空！");
                    return;
                }

                //高于数量
                if (this.nudghighnum.Value == 0)
                {
                    TMsgBox.showMsg("高于数量不能为0！");
                    return;
                }
                else
                {
                    if (this.nudghighnum.Value <= this.nudgLowNum.Value)
                    {
                        TMsgBox.showMsg("高于数量必须大于低于数量！");
                        return;
                    }
                }

                //修改多次 20200519 根据项目的设置来判断，如果启用序列号，则可忽略商品条码唯一性判断
                //如果为空 说明没有为参数 证明是新增
                //如果不为空 但是 与参数中的物品名一样 那么windows的列表中需要修改
                //否则
                //判断

                if (TSysInfo.isHuohaoUnique(this.myProject))
                {
                    if ((tiaoma.ToLower() != this.oldTiaoma.ToLower()) && goodsDPManage.ExistsGoodTiaoMa(tiaoma, myProject.ProjectCode))
                    {
                        TMsgBox.showMsg("该商品条码已存在，请修改商品条码！");
                        return;
                    }
                }
                else
                {
                    //增加判断 如果用户新增的数据 与原始的物品名相同 那么windows列表中也需要修改
                    if (tiaoma.ToLower() != this.oldTiaoma.ToLower()
                        || name.ToLower() != this.oldName.ToLower()
                        || type.ToLower() != this.oldType.ToLower()
                        || leiBie.ToLower() != this.oldLeiBie.ToLower()
                        || color.ToLower() != this.oldColor.ToLower()
                        || danwei.ToLower() != this.oldDanWei.ToLower()
                        )//如果有任何一项 任何部分发生了更改 那么就有必要判断是否和已有的一致
                    {

                        if (goodsDPManage.ExistsGood(tiaoma, name, type, leiBie, color, danwei, myProject.ProjectCode))
                        {
                            TMsgBox.showMsg("该商品已存在，请修改商品名或其他！");
                            return;
                        }
                    }
                }
                //还需要判断条形码
                if ((txttiaoxingma.Text.Trim().ToLower() != this.oldTiaoxingma.ToLower()) && txttiaoxingma.Text.Trim() != "")
                {
                    if (goodsDPManage.ExistsGoodTiaoXingMa(TUtil.ReplaceSQLSpecialChar(txttiaoxingma.Text.Trim()), myProject.ProjectCode))
                    {
                        TMsgBox.showMsg("该商品条形码已存在，请修改商品条形码！");
                        return;
                    }
                }

                //颜色
                string _color = cboRelateColor.Text.Trim();
                // An unknown color is added to the color table right here, before the remaining
                // checks run.
                if (_color != "")
                {
                    _color = TUtil.ReplaceSQLSpecialChar(_color);
                    if (!TGoodColor.Exists(_color))
                    {
                        TGoodColor c = new TGoodColor();
                        c.Name = _color;
                        c.Add();
                    }
                }


                //如果重量不为0 那么重量单位不能为空
                if (nudtextLenTypeWeight.Value != 0 && cbotextLenTypeWeight.Text == "")
                {
                    TMsgBox.showMsg("请选择重量单位！");
                    return;
                }
                //如果长度不为0 那么长度单位不能为空
                if (nudtextTypeSize.Value != 0 && cbotextTypeSizeGuiGe.Text == "")
                {
                    TMsgBox.showMsg("请选择长度单位！");
                    return;
                }

                // Only a newly chosen file is measured, in bytes, against a limit of 150000. A 160
                // KB file (163840 bytes) fails. The picker only warns about this size; this check
                // refuses it.
                if (txtPhoto.Text.Trim() != "")
                {
                    if (new System.IO.FileInfo(txtPhoto.Text).Length > 150000)
                    {
                        TMsgBox.showMsg("请选择小于150KB的图片！");
                        return;
                    }
                }

                
                //浮动单位
                if (this.nudsubWeight.Value != 0 && this.cbodefaultSubWeightDanWei.Text == "")
                {
                    TMsgBox.showMsg("请选择采购计入浮动单位浮动单位！");
                    return;
                }
                //判断  新的商品的外包货号 不能是 本产品的编号
                if (txtYcode.Text.Trim() != "")
                {
                    if (TUtil.ReplaceSQLSpecialChar(txtYcode.Text.Trim()) == TUtil.ReplaceSQLSpecialChar(txtgNo.Text.Trim()))
                    {
                        TMsgBox.showMsg("外包出品商品条码不能与当前产品编码一样！");
                        return;
                    }
                    //判断 新的商品的外包货号 必须是 原有的系统内自建产品的编号
                    //这里 有个隐性错误，因为 可能出现A产品的外协货号是AB 然后AB本身是其他产品的外协 这是问题所在。

                    if (!goodsDPManage.ExistsGoodCode(TUtil.ReplaceSQLSpecialChar(txtYcode.Text.Trim()), myProject.ProjectCode))
                    {
                        TMsgBox.showMsg("外包出品商品条码必须是库存系统中已有商品编码，外包方的产品编码，请新建立库房自身系统中的产品编码与加工方产品对应！");
                        return;
                    }
                }

                //判断库存编号

                var innoTemp = TUtil.ReplaceSQLSpecialChar(txtInnerNo.Text.Trim());
                // The inner number is optional. When given and different from the loaded one, it
                // must not exist yet. This comparison is exact, not case-insensitive like the
                // barcode checks.
                if (innoTemp != "" )
                {
                    if(innoTemp != this.oldgood.innerNo)
                    {
                        if (goodsDPManage.ExistsInnerNo(innoTemp, myProject.ProjectCode))
                        {
                            TMsgBox.showMsg("本库编码重复！"); return;
                        }
                    }               
                }


                //检察单位 为新增操作与修改操作
                var dbswitch = new TDanweiManage();
                // The unit is matched on the raw trimmed text and added to the unit table when
                // missing, so typing a new unit into the editable combo creates it.
                if (dbswitch.Exists(cobRelaeDanWei.Text.Trim()) == false)
                {
                    TDanWei d = new TDanWei();
                    d.dName = cobRelaeDanWei.Text.Trim();
                    d.Add();
                }

                // A new object is built instead of updating the loaded one, so any field the
                // controls do not set keeps TGood's default value.
                this.good = new TGood();
                this.good.gNo = txtgNo.Text.Trim();
                this.good.gType = TUtil.ReplaceSQLSpecialChar(txtgType.Text.Trim());
                this.good.gLeiBie = TUtil.ReplaceSQLSpecialChar(txtgLeiBie.Text.Trim());
                this.good.gDanWei = TUtil.ReplaceSQLSpecialChar(cobRelaeDanWei.Text.Trim());
                this.good.gName = TUtil.ReplaceSQLSpecialChar(txtgName.Text.Trim());
                this.good.gtiaoxingma = TUtil.ReplaceSQLSpecialChar(txttiaoxingma.Text.Trim());
                this.good.gMemo = TUtil.ReplaceSQLSpecialChar(txtgMemo.Text.Trim());
                this.good.gLowNum = this.nudgLowNum.Value;
                this.good.gBuyPrice = this.nudBuyPrice.Value;
                this.good.gSellPrice = this.nudSellPrice.Value;
                this.good.gUpdateDate = TDate.getNowDateTime();
                this.good.gUpdateUser = this.userInfo.username;
                this.good.gCurrentNum = this.nud_iNum.Value;
                this.good.gTiaoMa = TUtil.ReplaceSQLSpecialChar(txtgTiaoMa.Text.Trim());
                this.good.gColor = TUtil.ReplaceSQLSpecialChar(color);
                this.good.gWeight = this.nudtextLenTypeWeight.Value;
                this.good.gWeightDanWei = TUtil.ReplaceSQLSpecialChar(cbotextLenTypeWeight.Text.Trim());
                this.good.gSize = this.nudtextTypeSize.Value;
                this.good.gSizeDanWei = TUtil.ReplaceSQLSpecialChar(cbotextTypeSizeGuiGe.Text.Trim());
                this.good.gPlace = TUtil.ReplaceSQLSpecialChar(txtCangKu.Text.Trim());
                this.good.gPosition = TUtil.ReplaceSQLSpecialChar(cbotxtLocationCode.Text.Trim());

                //判断货位号录入是否存在
                if (!TDictionaryDataManage.ExistsDicDataValue(good.gPosition, TConst.ShelfLocationDictypeNo))
                {
                    if (!TDictionaryDataManage.ExistsDicDataNo(good.gPosition, TConst.ShelfLocationDictypeNo))
                    {
                        TDictionaryDataManage.AddDicData(good.gPosition, TConst.ShelfLocationDictypeNo);
                    }
                }

                this.good.gSizeGuiGe = TUtil.ReplaceSQLSpecialChar(txtSizeGuiGe.Text.Trim());
                this.good.gSubName = TUtil.ReplaceSQLSpecialChar(txtsubName.Text.Trim());
                this.good.gSubType = TUtil.ReplaceSQLSpecialChar(txtsubType.Text.Trim());
                this.good.gSubColor = TUtil.ReplaceSQLSpecialChar(txtsubColor.Text.Trim());
                this.good.gSubWeight = this.nudsubWeight.Value;
                this.good.gSubWeightDanWei = TUtil.ReplaceSQLSpecialChar(cbodefaultSubWeightDanWei.Text.Trim());
                // The category code comes from the parallel list at the combo's SelectedIndex, so
                // the item order of cbodefaultFenlei must match kuFenleiCodeList.
                this.good.gFenLeiNo = kuFenleiCodeList[cbodefaultFenlei.SelectedIndex].ToString(); ;
                this.good.gRealSupplyNo = txtGYS_No.Text;
                this.good.gModuleNo = TUtil.ReplaceSQLSpecialChar(txtModelNo.Text.Trim());
                this.good.gdrawingno = TUtil.ReplaceSQLSpecialChar(txtdrawingno.Text.Trim());
                this.good.gProp = TUtil.ReplaceSQLSpecialChar(txt_prop.Text.Trim());
                this.good.innerNo = innoTemp;
                this.good.ghighnum = nudghighnum.Value;

                // Flags are stored as the strings "true" and "false", and Info_Load compares
                // against "true" when reading them back.
                if (chkPici.Checked)
                {
                    this.good.gban = "true";
                }
                else
                {
                    this.good.gban = "false";

                }

                // gIsWai is always written as "false" here. Only the outsource code and ratio come
                // from the form.
                this.good.gIsWai = "false";
                this.good.gWaiProdunctTiaoma = TUtil.ReplaceSQLSpecialChar(txtYcode.Text.Trim());
                this.good.gWaiPeiBi = this.nudWaiPeiBi.Value;

                // The product row keeps an empty picture field. The image itself goes into a
                // separate picture record keyed by product code.
                this.good.gPic = "";
                // The photo, log and supplier writes below run inside this transaction. It is
                // committed at the end of the edit branch or of the add branch.
                TDBTransation.BeginTransation();
                //增加附件
                //只有勾选后，正式入库结束 ，才填写附件是否有效
                if (chkIsHasAttach.Checked)
                {
                    this.good.gHasAttach = "true";

                    if (this.checkboxisHalfUse.Checked == true)
                    {
                        this.good.gIsHalfGood = "true";
                    }
                    else
                    {
                        this.good.gIsHalfGood = "false";
                    }

                    if (dgvAttachList.Rows.Count > 0)
                    {
                        this.good.gHasAttach = "true";
                        TGoodAttach _goodAttach = new TGoodAttach();
                        _goodAttach.gGoodCode = txtgNo.Text.Trim();
                        _goodAttach.UpdateCompleteMark(); //附件设置为是否完好
                    }
                    else
                    {
                        this.good.gHasAttach = "false";
                        this.good.gIsHalfGood = "false"; //附件信息为空 则 不可能存在附件
                    }
                }
                else
                {
                    this.good.gHasAttach = "false";
                    this.good.gIsHalfGood = "false";
                }

                // Item n of cbotxtBarcodeKind maps to cangKuList[n - 1] because of the blank item
                // at index 0. For example, SelectedIndex 2 stores cangKuList[1], and the blank
                // item stores an empty string.
                if (cbotxtBarcodeKind.Text != "")
                    this.good.gb1 = this.cangKuList[cbotxtBarcodeKind.SelectedIndex - 1].ToString();
                else
                    this.good.gb1 = "";

                // The mnemonic is recomputed from the name at save. When the helper yields a first
                // entry, it overwrites whatever was typed into txtmark; otherwise the typed text
                // is kept.
                var a = PinYinHelper.GetTotalPingYin(txtgName.Text.Trim());
                if (a.FirstPingYin.Count > 0)
                {
                    txtmark.Text = a.FirstPingYin[0].ToString().ToUpper();
                }
                this.good.gb2 = txtmark.Text;

                // Edit branch. The picture is written only when Update reports at least one row
                // and a file was chosen in this session. A picture loaded from the database leaves
                // txtPhoto empty and is not rewritten.
                if (!isGetGood)
                {
                    if (this.good.Update() > 0)
                    {
                        if (txtPhoto.Text.Trim() != "")
                        {
                            Image photo = picFuZhuang.Image;
                            // The image is serialized with BinaryFormatter and stored as Base64.
                            // Info_Load reverses this through PictureBinder, so both sides must
                            // keep this format.
                            BinaryFormatter formatter = new BinaryFormatter();
                            MemoryStream stream = new MemoryStream();
                            formatter.Serialize(stream, photo);
                            string imageStr = System.Convert.ToBase64String(stream.GetBuffer());

                            TGoodPic Pic = new TGoodPic();
                            Pic.gPic = imageStr;
                            Pic.gNo = this.good.gNo;
                            Pic.ProjectCode = myProject.ProjectCode;

                            // An existing picture row for the product code is updated; otherwise a
                            // new one is added.
                            if (TGoodPic.isExists(this.good.gNo))
                            {
                                Pic.Update();
                            }
                            else
                            {
                                Pic.Add();
                            }
                        }
                        else
                        {
                            // With no new file, the stored picture is deleted only when the user
                            // pressed the clear button.
                            if (isUserDelPic == true)
                            {
                                TGoodPic pic = new TGoodPic();
                                pic.gNo = this.good.gNo;
                                pic.Delete();
                            }
                        }
                    }

                    // The update is logged even when Update reported no rows, because this call
                    // sits outside that if.
                    TLogHelper.LogInfo(this.userInfo.username, this.Name, this.myProject.ProjectCode, this.good.gNo, TConst.LogActionNameUpdate, this.myProject.isStartLog);
                    // The chosen supplier code is written onto this product's attachment records.
                    // gIsCaiGou becomes "true" with a supplier and an empty string without one.
                    TGoodAttach att = new TGoodAttach();
                    att.gGoodAttachGoodCode = this.good.gNo;
                    att.gSupplyNo = txtGYS_No.Text.Trim();
                    att.ProjectCode = myProject.ProjectCode;
                    att.gIsCaiGou = "true";

                    if (txtGYS_No.Text.Trim() == "")
                    {
                        att.gIsCaiGou = "";
                    }
                    att.UpdateSupplyNo();
                    
                    TDBTransation.CommitTransation();
                    // Marks the form as saved so the closing handler leaves the attachment flag
                    // alone. Setting DialogResult.OK then closes the modal dialog.
                    isInsertMode = true;

                    this.DialogResult = DialogResult.OK;
                }              
                else
                {
                    // The add path inserts the product under the current project, with the picture
                    // when a file was chosen, logs the insert and commits, as frmGoodsAdd does.
                    this.good.ProjectCode = myProject.ProjectCode;
                    // The picture is added only when the insert reports at least one row and a
                    // file was chosen. There is no delete case, because a new product has no
                    // stored picture.
                    if ((this.good.Add() > 0) && txtPhoto.Text.Trim() != "")
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        formatter.Serialize(stream, picFuZhuang.Image);
                        TGoodPic Pic = new TGoodPic();
                        Pic.gPic = System.Convert.ToBase64String(stream.GetBuffer());
                        Pic.gNo = this.good.gNo;
                        Pic.ProjectCode = myProject.ProjectCode;
                        Pic.Add();
                    }
                    TLogHelper.LogInfo(this.userInfo.username, this.Name, this.myProject.ProjectCode, this.good.gNo, TConst.LogActionNameInsert, this.myProject.isStartLog);
                    TDBTransation.CommitTransation();
                    isInsertMode = true;

                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                // Any exception in the handler rolls back, shows the message and writes it to the
                // error log file with the window title. The form stays open for correction.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

       
        /// <summary>
        /// 窗体双缓冲
        /// </summary>
        protected  override CreateParams CreateParams
        {
            // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and all child
            // controls bottom-to-top with double buffering. This reduces flicker when the many
            // controls redraw.
            get
            {
               
                    CreateParams cp = base.CreateParams;
                    cp.ExStyle |= 0x02000000; //双缓冲
                    return cp;                 
            }
        }

        /// <summary>
        /// 程序初始化设置
        /// </summary>
        private void Info_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the stored form settings, then shows a loading screen that the finally
                // block closes.
                TFormUtil.SetFormSetting(this, configFile);

                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Column 1 of each shelf-location dictionary row becomes an item of the editable
                // location combo.
                DataTable hDicData = JXC.Models.TDictionaryDataManage.GetDicData(TConst.ShelfLocationDictypeNo);

                if (hDicData.Rows.Count > 0)
                {
                    for (int i = 0; i < hDicData.Rows.Count; i++)
                    {

                        cbotxtLocationCode.Items.Add(hDicData.Rows[i][1].ToString());
                    }
                }

                // Ranges are set before the edit branch assigns stored values, because
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
                // These replace the designer ranges; nudghighnum and nudWaiPeiBi keep theirs.
                this.nud_iNum.Maximum = Convert.ToDecimal(1000000000);//10亿
                this.nud_iNum.Minimum = Convert.ToDecimal(-1000000000);//10亿

                // From here on the minimum is 0, so prices and measures take no negative input.
                this.nudBuyPrice.Maximum = Convert.ToDecimal(50000000);
                this.nudBuyPrice.Minimum = Convert.ToDecimal(0);


                this.nudSellPrice.Maximum = Convert.ToDecimal(50000000);
                this.nudSellPrice.Minimum = Convert.ToDecimal(0);

                this.nudtextTypeSize.Maximum = Convert.ToDecimal(50000000);
                this.nudtextTypeSize.Minimum = Convert.ToDecimal(0);

                this.nudtextLenTypeWeight.Maximum = Convert.ToDecimal(50000000);
                this.nudtextLenTypeWeight.Minimum = Convert.ToDecimal(0);

                this.nudsubWeight.Maximum = Convert.ToDecimal(50000000);
                this.nudsubWeight.Minimum = Convert.ToDecimal(0);


                this.nudgLowNum.Maximum = Convert.ToDecimal(50000000);
                this.nudgLowNum.Minimum = Convert.ToDecimal(0);

                this.Text = TConst.ProgramName + "物品";

                // Enter triggers save and Esc triggers close.
                this.AcceptButton = this.btnSave;
                this.CancelButton = this.btnClose;


                // The attachment controls start disabled. Ticking chkIsHasAttach, or the edit
                // branch for a product with attachments, enables them.
                this.btnAddAttach.Enabled = false;
                this.btnEditAttach.Enabled = false;
                this.btnDeleteAttach.Enabled = false;
                this.btnRefresh.Enabled = false;
                this.btnBatchAdd.Enabled = false;

                chkIsHasAttach.Checked = false;
                checkboxisHalfUse.Checked = false;
                checkboxisHalfUse.Enabled = false;

                com.PelraVo.Common.TFormUtil.FormatDataGridView(this.dgvAttachList, configFile, true);

                // Units and categories are filled before the product is loaded so the Text
                // assignments below can pick existing items. cbodefaultFenlei and the measure-unit
                // combos are DropDownList and can only show listed items.
                fillAllFirms();
                fillFenLei();

                // A blank item is inserted at index 0 and selected, so no warehouse is chosen by
                // default. Save offsets the index by one to match cangKuList.
                com.PelraVo.Common.TFormUtil.FillCangKuComboBox(this.cbotxtBarcodeKind, ref cangKuList, this.myProject.ProjectCode);
                cbotxtBarcodeKind.Items.Insert(0, "");
                cbotxtBarcodeKind.SelectedIndex = 0;

                //颜色
                DataTable firm = TGoodColor.GetDataForDGV();
                // Column 1 of each color row becomes an item of the editable color combo.
                int _cnt = firm.Rows.Count;
                for (int i = 0; i < _cnt; i++)
                {
                    this.cboRelateColor.Items.Add(firm.Rows[i][1].ToString());
                }

                //如果是修改
                if (this.good != null)
                {
                    // Edit mode. The full record is re-read by gNo, the old-value fields are
                    // captured for save's change checks, and every control is filled from the
                    // record.
                    TGoodsManage manage = new TGoodsManage();
                    //读取物品完整信息
                    this.oldgood = manage.GetGoodDataAllInfo(this.good.gNo);
                    //如果是修改，那么保存原始的Name接下来用
                    this.oldName = this.oldgood.gName;
                    this.oldType = this.oldgood.gType;
                    this.oldLeiBie = this.oldgood.gLeiBie;
                    this.oldColor = this.oldgood.gColor;
                    this.oldTiaoma = this.oldgood.gTiaoMa;
                    this.oldDanWei = this.oldgood.gDanWei;
                    this.oldTiaoxingma = this.oldgood.gtiaoxingma;

                    this.txtgNo.Text = this.oldgood.gNo;
                    this.txtgName.Text = this.oldgood.gName;
                    this.txttiaoxingma.Text = this.oldgood.gtiaoxingma;
                    this.txtgType.Text = this.oldgood.gType;
                    this.txtgLeiBie.Text = this.oldgood.gLeiBie;
                    this.txtgMemo.Text = TUtil.reSpecialFlagConvert(this.oldgood.gMemo);
                    this.cobRelaeDanWei.Text = this.oldgood.gDanWei;
                    this.nudBuyPrice.Value = this.oldgood.gBuyPrice;
                    this.nudSellPrice.Value = this.oldgood.gSellPrice;
                    this.nudgLowNum.Value = this.oldgood.gLowNum;
                    this.nudghighnum.Value = this.oldgood.ghighnum;
                    this.nud_iNum.Value = this.oldgood.gCurrentNum;
                    // Current stock cannot be edited on an existing product. The loaded value is
                    // still written back on save.
                    this.nud_iNum.Enabled = false;
                    this.txtgTiaoMa.Text = this.oldgood.gTiaoMa;
                    this.txtSizeGuiGe.Text = this.oldgood.gSizeGuiGe;
                    this.cboRelateColor.Text = this.oldgood.gColor;
                    this.txtCangKu.Text = this.oldgood.gPlace;
                    this.cbotxtLocationCode.Text = this.oldgood.gPosition;

                    this.txtsubName.Text = this.oldgood.gSubName;
                    this.txtsubType.Text = this.oldgood.gSubType;
                    this.txtsubColor.Text = this.oldgood.gSubColor;

                    this.cbodefaultSubWeightDanWei.Text = this.oldgood.gSubWeightDanWei;
                    // The category is selected by its name, which relies on fillFenLei having run
                    // above.
                    this.cbodefaultFenlei.Text = this.oldgood.gFenLeiName;
                    this.txtGYS_No.Text = this.oldgood.gRealSupplyNo;
                    this.txtModelNo.Text = this.oldgood.gModuleNo;
                    this.txtdrawingno.Text = this.oldgood.gdrawingno;
                    this.txtInnerNo.Text = this.oldgood.innerNo;
                    this.txt_prop.Text = this.oldgood.gProp;

                    // The warehouse is selected by its name among the items loaded with the blank
                    // entry.
                    this.cbotxtBarcodeKind.Text = this.oldgood.gSuoShuBaseName;

                    if (this.oldgood.gban == "true")
                    {
                        chkPici.Checked = true;
                    }
                    else
                    {
                        chkPici.Checked = false;
                    }

                    // The supplier name is looked up only when a supplier code is stored.
                    if (this.oldgood.gRealSupplyNo != "")
                    {
                        TSupplyManage gysmanage = new TSupplyManage();
                        txtgys_name.Text = gysmanage.GetOneSupplierName(this.oldgood.gRealSupplyNo);
                    }

                    txtYcode.Text = this.oldgood.gWaiProdunctTiaoma;

                    // nudWaiPeiBi keeps its designer range, so the stored ratio must fit that
                    // range or this assignment throws into the catch below.
                    nudWaiPeiBi.Value = this.oldgood.gWaiPeiBi;
                    this.nudsubWeight.Value = this.oldgood.gSubWeight;
                    this.nudtextLenTypeWeight.Value = oldgood.gWeight;
                    this.cbotextLenTypeWeight.Text = this.oldgood.gWeightDanWei;

                    this.nudtextTypeSize.Value = oldgood.gSize;
                    this.cbotextTypeSizeGuiGe.Text = this.oldgood.gSizeDanWei;

                    // An empty string means the product has no stored picture.
                    string _picStr = JXC.Models.TGoodPic.getPic(this.oldgood.gNo); ;

                    this.oldgood.gPic = _picStr;
                    if (this.oldgood.gPic != "")
                    {
                        // The stored string is decoded from Base64 and deserialized through
                        // PictureBinder, which resolves only the Bitmap and Metafile type names.
                        // Any other type name makes Deserialize throw, and the catch below reports
                        // it.
                        MemoryStream stream = new MemoryStream(Convert.FromBase64String(oldgood.gPic));
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new PictureBinder();
                        Image photo = (Image)formatter.Deserialize(stream);
                        this.picFuZhuang.Image = photo;
                    }

                    string hasAttachMark = this.oldgood.gHasAttach;
                    this.oldHasAttachMark = this.oldgood.gHasAttach;
                    //读取附件
                    if (hasAttachMark == "true")
                    {
                        btnAddAttach.Enabled = true;
                        btnEditAttach.Enabled = true;
                        btnDeleteAttach.Enabled = true;

                        dgvAttachList.Enabled = true;
                        // Setting Checked raises chkIsHasAttach_CheckedChanged, which enables the
                        // attachment buttons and clears checkboxisHalfUse. The stored half-good
                        // flag must therefore be applied after this line.
                        chkIsHasAttach.Checked = true;
                        //完好标记仍然需要判断
                        checkboxisHalfUse.Enabled = true;

                        if (this.oldgood.gIsHalfGood == "true")
                        {
                            checkboxisHalfUse.Checked = true;
                        }
                        else
                        {
                            checkboxisHalfUse.Checked = false;
                        }

                        // Loads the stored attachments so the grid and the closing handler see the
                        // current rows.
                        TGoodsAttachManage goodsDPAttachManage = new TGoodsAttachManage();
                        DataTable kuDataTable = goodsDPAttachManage.GetGoodsAttachDataByGoodCodeForDGV(this.oldgood.gNo, myProject.ProjectCode);
                        dgvAttachList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                        dgvAttachList.DataSource = kuDataTable;

                    }
                    else
                    {
                        checkboxisHalfUse.Enabled = false;
                        checkboxisHalfUse.Checked = false;
                        chkIsHasAttach.Checked = false;


                        btnAddAttach.Enabled = false;
                        btnEditAttach.Enabled = false;
                        btnDeleteAttach.Enabled = false;

                        dgvAttachList.Enabled = false;

                        // With no attachments, an empty eight-column table is bound so the grid
                        // still shows its headers. The eight columns match the eight cells the
                        // edit handler reads.
                        var dt = new DataTable();
                        dt.Columns.Add("编号", typeof(string));
                        dt.Columns.Add("项目编码", typeof(string));
                        dt.Columns.Add("项目名称", typeof(string));
                        dt.Columns.Add("规格型号", typeof(string));
                        dt.Columns.Add("装其他企业的商品编号", typeof(string));
                        dt.Columns.Add("为企业仓库存储的", typeof(string));
                        dt.Columns.Add("使用数量", typeof(string));
                        dt.Columns.Add("浮动单位", typeof(string));

                        dgvAttachList.DataSource = dt;
                        dgvAttachList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    }
                    // Edit mode: save will update the product.
                    isGetGood = false;

                }
                else
                {
                    // Add mode: a new product code is generated and shown read-only, and save will
                    // insert.
                    TGoodsManage manage = new TGoodsManage();
                    this.txtgNo.Text = manage.CreateCode();
                    isGetGood = true;
                }
                //如果非管理员 那么隐藏价格

                if (this.isAdmin == false)
                {                 
                    // Non-admin users do not see the prices or the ratio.
                    this.lblPriceBuy.Visible = false;
                    this.lblPriceSell.Visible = false;

                    this.nudBuyPrice.Visible = false;
                    this.nudSellPrice.Visible = false;

                    this.labelPeibi.Visible = false;
                    this.nudWaiPeiBi.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // On a load error the loading screen is closed and the message is shown and logged
                // with the product code in front. The form still opens with whatever was already
                // filled.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = txtgNo.Text + ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                // Closes the loading screen and brings this form to the front when CloseForm
                // reports OK.
                if (com.PelraVo.Common.TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.Activate();
                }
            }           
        }
       
       

        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which syncs the attachment flag if nothing was saved.
            this.Close();
        }

        /// <summary>
        /// 根据标记修改填充计量单位
        /// </summary>
        /// <param name="_newValue"></param>
        void SetFormData(string _newValue)
        {
            // Callback from the unit picker. It reloads the main unit combo so a newly created
            // unit exists, then shows the returned name.
            fillFirms(this.cobRelaeDanWei);
            this.cobRelaeDanWei.Text = _newValue;
        }

        /// <summary>
        /// 选择计量单位
        /// </summary>
        private void btnbtnDanWeiWeight_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker for the main unit, opened in pick mode. Its TransfEvent sends the
                // chosen unit name to SetFormData.
                frmDanwei f = new frmDanwei();
                f.ShowInTaskbar = false;
                f.SetGetStatus(true);
                f.SetUserInfo(userInfo);
                f.SetProjectInfo(this.myProject);
                f.TransfEvent += new frmDanwei.TransfDelegate(SetFormData);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        //选择是否有附件
        private void chkIsHasAttach_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking enables every attachment control and resets the half-good box, since a
                // fresh choice of attachments starts as not half-good.
                if (this.chkIsHasAttach.Checked == true)
                {
                    checkboxisHalfUse.Enabled = true;
                    checkboxisHalfUse.Checked = false;
                    btnAddAttach.Enabled = true;
                    btnEditAttach.Enabled = true;
                    btnDeleteAttach.Enabled = true;
                    dgvAttachList.Enabled = true;
                    btnRefresh.Enabled = true;
                    btnBatchAdd.Enabled = true;
                }
                else
                {
                    // Unticking with rows asks first. Yes deletes every attachment of this product
                    // from the database at once, outside any save transaction, and reloads the
                    // grid.
                    if (dgvAttachList.Rows.Count > 0)
                    {
                        var r = TMsgBox.showAskTip(TConst.isdeleteHasAllData);
                        if (r == DialogResult.Yes)
                        {
                            //清空所有操作数据 
                            //清空附件物品库存台账
                            //联动刷新表格数据
                            btnAddAttach.Enabled = false;
                            btnEditAttach.Enabled = false;
                            btnDeleteAttach.Enabled = false;
                            dgvAttachList.Enabled = false;
                            btnRefresh.Enabled = false;
                            btnBatchAdd.Enabled = false;

                            checkboxisHalfUse.Enabled = false;
                            checkboxisHalfUse.Checked = false;
                            string goodcode = txtgNo.Text;
                            TGoodAttach goodAttach = new TGoodAttach();
                            goodAttach.gGoodCode = goodcode;
                            goodAttach.DeleteByMainGoodcode();
                            FillGoodsAttachInfo(goodcode);
                        }
                        else
                        {                                               
                            // Setting Checked back raises this handler again through the ticked
                            // branch, which re-enables the buttons and clears checkboxisHalfUse.
                            chkIsHasAttach.Checked = true;//不让他取消 数据和视图是一致的                        
                        }
                    }
                    else
                    {
                        //清空所有操作数据 
                        //清空附件物品库存台账
                        //联动刷新表格数据
                        btnAddAttach.Enabled = false;
                        // With no rows, unticking only disables the controls; nothing is deleted.
                        btnEditAttach.Enabled = false;
                        btnDeleteAttach.Enabled = false;

                        dgvAttachList.Enabled = false;

                        btnRefresh.Enabled = false;

                        btnBatchAdd.Enabled = false;

                        checkboxisHalfUse.Enabled = false;
                        checkboxisHalfUse.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();

            }


        }

        /// <summary>
        /// 添加附属品
        /// </summary>

        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            try
            {
                //权限统一化
                string pagenum = TConst.modeGoodsAttachUpdateGoodsAttach;
                string pagename = TUserPagesManage.getPageName(pagenum);
                // The same right as save is required before any attachment is added.
                if (TUserRightsManage.HasRight(userInfo.usertype, pagenum) == false)
                {
                    TMsgBox.showMsg(TConst.noRight + pagename + "的权限！");
                    return;
                }

                string addDPname = txtgName.Text.Trim();
                string addDPDanWei = cobRelaeDanWei.Text;
                // Barcode, name and unit must be filled before the attachment dialog opens.
                if (txtgTiaoMa.Text.Trim() == "" || addDPname == "" || addDPDanWei == "")
                {
                    TMsgBox.showMsg("商品条码，材料名称，材料单位为必录项，在添加附件前请填写！");
                    return;
                }


                //从附件的选择模块

                TGood info = new TGood();
                //因为这是新建模块 并且保存了的 因此传过去的只可能是母体id号码
                info.gNo = txtgNo.Text;
                info.gName = txtgName.Text;

                // The child dialog writes the attachment itself. On OK the grid is reloaded from
                // the database.
                frmGoodsAttachAdd frmAdd = new frmGoodsAttachAdd();
                //把库的信息带过去
                frmAdd.SetProjectInfo(myProject);
                frmAdd.SetUserInfo(this.userInfo);
                frmAdd.setInfo(info);
                frmAdd.ShowInTaskbar = false;
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    TGoodsAttachManage goodsDPAttachManage = new TGoodsAttachManage();
                    DataTable kuDataTable = goodsDPAttachManage.GetGoodsAttachDataByGoodCodeForDGV(txtgNo.Text, myProject.ProjectCode);
                    dgvAttachList.DataSource = kuDataTable;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }

        }
        //删除附属品
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing, not even the rights check.
                if (this.dgvAttachList.Rows.Count > 0)
                {
                    //权限统一化
                    string pagenum = TConst.modeGoodsAttachUpdateGoodsAttach;
                    string pagename = TUserPagesManage.getPageName(pagenum);
                    if (TUserRightsManage.HasRight(userInfo.usertype, pagenum) == false)
                    {
                        TMsgBox.showMsg(TConst.noRight + pagename + "的权限！");
                        return;
                    }

                    string _id = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[0].Value.ToString();
                    if (TMsgBox.showAskTip(TConst.infoDeleteQueRen) == DialogResult.Yes)
                    {
                        // curRow keeps the cursor position so it can be restored after the reload.
                        // Example: with five rows, the cursor on index 4 and that row deleted,
                        // four rows remain; 4 is out of range, so it drops to 3, the new last row.
                        int curRow = dgvAttachList.CurrentRow.Index;

                        // Each selected row is deleted by its attachment code in cell 0, paired
                        // with this product's code.
                        for (int i = 0; i < dgvAttachList.SelectedRows.Count; i++)
                        {
                            TGoodAttach goodAttach = new TGoodAttach();
                            goodAttach.gGoodCode = txtgNo.Text;
                            goodAttach.gGoodAttachGoodCode = dgvAttachList.SelectedRows[i].Cells[0].Value.ToString();
                            goodAttach.Delete();
                        }

                        FillGoodsAttachInfo(txtgNo.Text);
                        if (dgvAttachList.Rows.Count > 0)
                        {
                            if (curRow >= 0 && curRow < dgvAttachList.Rows.Count)
                            {
                                dgvAttachList.Rows[curRow].Selected = true;
                                dgvAttachList.CurrentCell = dgvAttachList.Rows[curRow].Cells[0];
                            }
                            else
                            {
                                // The position is clamped into 0..Count-1 before it is selected
                                // again.
                                curRow -= 1;
                                if (curRow < 0)
                                {
                                    curRow = 0;
                                }
                                if (curRow >= dgvAttachList.Rows.Count)
                                {
                                    curRow = dgvAttachList.Rows.Count - 1;
                                }
                                dgvAttachList.Rows[curRow].Selected = true;
                                dgvAttachList.CurrentCell = dgvAttachList.Rows[curRow].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }


        }

        /// <summary>
        /// 修改附属品的数据
        /// </summary>

        private void btnUpdateAttach_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing. Otherwise the current row is opened for editing
                // after the rights check.
                if (this.dgvAttachList.Rows.Count > 0)
                {
                    //权限统一化
                    string pagenum = TConst.modeGoodsAttachUpdateGoodsAttach;
                    string pagename = TUserPagesManage.getPageName(pagenum);
                    if (TUserRightsManage.HasRight(userInfo.usertype, pagenum) == false)
                    {
                        TMsgBox.showMsg(TConst.noRight + pagename + "的权限！");
                        return;
                    }

                    frmGoodsAttachAddNum frmAdd = new frmGoodsAttachAddNum();
                    frmAdd.ShowInTaskbar = false;
                    frmAdd.SetProjectInfo(this.myProject);
                    frmAdd.SetUserInfo(this.userInfo);

                    TGood _m_info = new TGood();
                    _m_info.gNo = txtgNo.Text;
                    // Cells 0 to 7 are read as attachment code, barcode, name, type, category
                    // text, color, unit and quantity, so this code fixes the grid's column order.
                    _m_info.gTiaoMa = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[1].Value.ToString();
                    _m_info.gName = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[2].Value.ToString();
                    _m_info.gType = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[3].Value.ToString();
                    _m_info.gLeiBie = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[4].Value.ToString();
                    _m_info.gColor = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[5].Value.ToString();
                    _m_info.gDanWei = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[6].Value.ToString();

                    TGoodAttach info = new TGoodAttach();
                    info.gGoodCode = _m_info.gNo;
                    info.gGoodAttachGoodCode = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[0].Value.ToString();
                    info.gGoodAttachGoodNum = dgvAttachList.Rows[dgvAttachList.CurrentRow.Index].Cells[7].Value.ToString();

                    //这里没有判断是入库还是出库。因为在添加附属品入库时，修改浮动规格数量就相当每1个每盒 或者每盒，每包的浮动规格数量。2倍 3倍。N倍
                    //如果为出库，那么是2倍、3倍 如此累计 下。针对整个入物品的入库模块。

                    frmAdd.SetInfo(info, _m_info, false);
                    // The row index is taken before the dialog so the same row can be selected
                    // again after the reload.
                    var curRow = dgvAttachList.CurrentRow.Index;
                    if (frmAdd.ShowDialog() == DialogResult.OK)
                    {

                        //刷新
                        FillGoodsAttachInfo(_m_info.gNo);

                        if (dgvAttachList.Rows.Count > 0)
                        {
                            // The saved index is restored only if it is still within the reloaded
                            // rows.
                            if (curRow >= 0 && curRow < dgvAttachList.Rows.Count)
                            {
                                dgvAttachList.Rows[curRow].Selected = true;
                                dgvAttachList.CurrentCell = dgvAttachList.Rows[curRow].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 排序完成后 把单元格 长度自动调整
        /// </summary>

        private void dgvAttachList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvAttachList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// 未保存关闭时 根据附件情况更新附件标记
        /// </summary>

        private void frmNumAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close, and does nothing after a save. Without a save, attachment
                // changes are already in the database, so the stored gHasAttach is brought in
                // line: ticked with rows gives "true", while ticked without rows or unticked gives
                // "false". A write happens only when this differs from the loaded flag.
                if (!isInsertMode)
                {
                    if (chkIsHasAttach.Checked)
                    {
                        var keepInfo = new TGood();
                        keepInfo.gNo = txtgNo.Text.Trim();
                        if (dgvAttachList.Rows.Count > 0)
                        {
                            keepInfo.gHasAttach = "true";
                            if (this.oldHasAttachMark != "true")
                            {
                                keepInfo.UpdateHasAttach();
                                // DialogResult.OK tells the caller that stored data changed even
                                // though the form was not saved.
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            keepInfo.gHasAttach = "false";
                            if (this.oldHasAttachMark == "true")
                            {
                                keepInfo.UpdateHasAttach();
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        var keepInfo = new TGood();
                        keepInfo.gNo = txtgNo.Text.Trim();
                        keepInfo.gHasAttach = "false";
                        if (this.oldHasAttachMark == "true")
                        {
                            keepInfo.UpdateHasAttach();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }

        }

        /// <summary>
        /// 鼠标点击高亮 方便用户咨询数据
        /// </summary>
        private void num_Enter(object sender, EventArgs e)
        {
            // Selects the whole value of the purchase price on entry, so typing replaces it.
            com.PelraVo.Common.TCUtil.SelectAll(nudBuyPrice);

        }

        //激活的时候触发
        private void Gro_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the whole sale price on entry.
        /// </summary>
        private void num_m_Enter_1(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(nudSellPrice);
        }

        /// <summary>
        /// Selects the whole low quantity on entry.
        /// </summary>
        private void numLowNum_Enter(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(nudgLowNum);
        }

        /// <summary>
        /// Selects the whole current stock value on entry.
        /// </summary>
        private void nud_iNum_Enter(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(nud_iNum);
        }

        /// <summary>
        /// 根据标记修改填充重量单位
        /// </summary>
        /// <param name="_newValue"></param>
        void SetFormData1(string _newValue)
        {
            // Callback for the weight unit. It reloads that combo from the unit table, then
            // selects the returned name.
            fillFirms(this.cbotextLenTypeWeight);
            this.cbotextLenTypeWeight.Text = _newValue;
        }

        /// <summary>
        /// 选择重量单位
        /// </summary>

        private void btnAttachLenNum_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnWeightDanWei. The chosen unit reaches the weight unit combo through
                // SetFormData1.
                frmDanwei f = new frmDanwei();
                f.ShowInTaskbar = false;
                f.SetUserInfo(userInfo);
                f.SetGetStatus(true);
                f.SetProjectInfo(this.myProject);
                f.TransfEvent += new frmDanwei.TransfDelegate(SetFormData1);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        //根据标记修改填充长度单位
        private void SetFormData2(string _newValue)
        {
            // Callback for the size unit. It reloads cbotextTypeSizeGuiGe, then selects the
            // returned name.
            fillFirms(this.cbotextTypeSizeGuiGe);
            cbotextTypeSizeGuiGe.Text = _newValue;
        }
        //选择长度单位
        private void cbodefaultSubWeightDanWei_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnSizeDanWei. The chosen unit reaches the size unit combo through
                // SetFormData2.
                frmDanwei f = new frmDanwei();
                f.ShowInTaskbar = false;
                f.SetUserInfo(userInfo);
                f.SetGetStatus(true);
                f.SetProjectInfo(this.myProject);
                f.TransfEvent += new frmDanwei.TransfDelegate(SetFormData2);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }


        }

        //选择物品图片
        private void btnsel_S_AttachPic_Click(object sender, EventArgs e)
        {
            string filter = TConst.imgFilter;
            // A null list means the dialog was cancelled. Only the first chosen path is used.
            ArrayList picList = TDialog.ShowOpenFileDialogs(TConst.imgFilterDesc, filter, false);
            if (picList != null)
            {
                string pic = picList[0].ToString();
                // The path in the hidden txtPhoto is what tells save that a new picture was chosen
                // in this session.
                txtPhoto.Text = pic;
                var img = new Bitmap(pic);
                picFuZhuang.Image = img;
                System.IO.FileInfo file = new System.IO.FileInfo(pic);
                // Over 150000 bytes only a warning appears here. Save refuses such a file later.
                if (file.Length > 150000)
                {
                    TMsgBox.showMsg("图片存储，建议控制在150KB以下！");
                }
            }
        }
        //查看图片
        private void btnSee_S_AttachPic_Click(object sender, EventArgs e)
        {
            // Also wired to double-clicking the picture. It does nothing when no image is shown.
            if (picFuZhuang.Image != null)
            {
                frmGoodDPicView form = new frmGoodDPicView();
                form.ShowInTaskbar = false;
                form.SetPic(picFuZhuang.Image);
                form.SetProjectInfo(this.myProject);
                form.ShowDialog();
            }
        }

        //将图片设置为空
        private void btnClear_S_AttachPic_Click(object sender, EventArgs e)
        {
            // Clearing both the image and the path means save takes the delete branch in edit
            // mode.
            picFuZhuang.Image = null;
            txtPhoto.Text = "";

            //如果删除图片 即使没有修改 仍有必要触发修改 这样可能出现缺陷->没有数据更新的修改  这是数据库不允许的 所以：需要使用这个标记
            this.isUserDelPic = true;
        }

        //双击修改附属品
        private void dgvAttachList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the current attachment row for editing, the same as the edit
            // button.
            btnUpdateAttach_Click(sender, e);
        }

        private void frmGoodsAddEdit_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 供应商选择返回 编号与名称
        /// </summary>
        /// <param name="_str"></param>
        void Form1_TransfEvent1(string _str)
        {
            // The picker returns the code and name joined by TConst.splitMark. Part 0 is the code,
            // kept in the hidden txtGYS_No and saved as gRealSupplyNo; part 1 is the name shown.
            // Example: "S01", the mark, "North" gives code S01 and name North.
            System.Collections.Generic.List<string> mqlist = TString.Split(_str, TConst.splitMark);
            txtgys_name.Text = mqlist[1].ToString();
            txtGYS_No.Text = mqlist[0].ToString();
        }
        //选择供应商信息
        private void btnShelectGysData_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect f = new frmSupplySelect();
                f.SetUserInfo(userInfo);
                f.SetProjectInfo(myProject);
                f.ShowInTaskbar = false;
                f.SetGetStatus(true);
                f.TransfEvent += new frmSupplySelect.TransfDelegate(Form1_TransfEvent1);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }           
        }

        private void btnClearGysKind_Click(object sender, EventArgs e)
        {
            // With both fields cleared, save stores an empty supplier and writes an empty
            // gIsCaiGou onto the attachments.
            txtGYS_No.Text = "";
            txtgys_name.Text = "";
        }

        /// <summary>
        /// 分类选择返回 刷新分类并显示所选分类
        /// </summary>
        /// <param name="_str"></param>
        void Form1_TransfEvent2(string _str)
        {
            // Categories are reloaded first so one created in the tree dialog is present. The
            // reply is "code|name" and its name part selects the item, so "C01|Tools" selects
            // Tools.
            this.fillFenLei();
            string[] arr = _str.Split('|');
            this.cbodefaultFenlei.Text = arr[1];
        }
        /// <summary>
        /// 分类树
        /// </summary>
        private void btnAddKind_Click(object sender, EventArgs e)
        {
            // Opens the category tree. Its TransfEvent reply is handled by Form1_TransfEvent2.
            frmGoodFenLeiTreeSelect f = new frmGoodFenLeiTreeSelect();
            f.ShowInTaskbar = false;
            f.SetProjectInfo(this.myProject);
            f.SetUserInfo(userInfo);
            f.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(Form1_TransfEvent2);
            f.ShowDialog();
        }

        /// <summary>
        /// //根据标记修改填充政华 -> 副规单位
        /// </summary>
        /// <param name="_newValue"></param>
        void SetFormData_SubWeightDanWei(string _newValue)
        {
            // Callback for the floating unit. It reloads that combo, then selects the returned
            // name.
            this.fillFirms(cbodefaultSubWeightDanWei);
            this.cbodefaultSubWeightDanWei.Text = _newValue;
        }

        //选择物品附属单位
        private void btnbtnsubWeightDanWei_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to btnSubWeightDanWei. The chosen unit reaches cbodefaultSubWeightDanWei
                // through SetFormData_SubWeightDanWei.
                frmDanwei f = new frmDanwei();
                f.ShowInTaskbar = false;
                f.SetUserInfo(userInfo);
                f.SetGetStatus(true);
                f.SetProjectInfo(this.myProject);
                f.TransfEvent += new frmDanwei.TransfDelegate(SetFormData_SubWeightDanWei);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 刷新附属品
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the attachment grid for the code shown, picking up changes made
                // elsewhere.
                FillGoodsAttachInfo(txtgNo.Text.Trim());
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = txtgNo.Text + ex.Message;
                tlog.ErrorLog();
            }

        }

        /// <summary>
        /// 批量添加附属品
        /// </summary>
        private void btnBatchAdd_Click(object sender, EventArgs e)
        {
            try
            {
                //权限统一化
                string pagenum = TConst.modeGoodsAttachUpdateGoodsAttach;
                string pagename = TUserPagesManage.getPageName(pagenum);
                if (TUserRightsManage.HasRight(userInfo.usertype, pagenum) == false)
                {
                    TMsgBox.showMsg(TConst.noRight + pagename + "的权限！");
                    return;
                }
                // Batch adding is allowed only in the unique-code mode of the project.
                if (!TSysInfo.isHuohaoUnique(this.myProject))
                {
                    TMsgBox.showMsg("非独立货号模式，不能使用批量添加附属品！"); return;
                }

                frmGoodsAttachAddBatch frmAdd = new frmGoodsAttachAddBatch();
                frmAdd.SetUserInfo(userInfo);
                frmAdd.SetProjectInfo(myProject);
                // Only the product code is passed. On OK the grid is reloaded from the database.
                frmAdd.SetInfo(txtgNo.Text, false);
                frmAdd.ShowInTaskbar = false;
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    FillGoodsAttachInfo(txtgNo.Text);
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                // The loading screen is closed on every path, whether or not the batch dialog
                // opened one.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 高于数量
        /// </summary>
        private void nudghighnum_Enter(object sender, EventArgs e)
        {
            // Selects the whole high quantity on entry.
            com.PelraVo.Common.TCUtil.SelectAll(nudghighnum);
        }

        /// <summary>
        /// 商品名变化时 生成拼音首字母
        /// </summary>
        private void txtgName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The mnemonic follows the name as it is typed: the first entry from the helper,
                // upper-cased, or an empty mark when the name is blank.
                if (!string.IsNullOrEmpty(txtgName.Text.Trim()))
                {
                    PingYinModel py = PinYinHelper.GetTotalPingYin(txtgName.Text.Trim());
                    if (py.FirstPingYin.Count > 0)
                    {
                        txtmark.Text = py.FirstPingYin[0].ToString().ToUpper();
                    }
                   
                }
                else
                {
                    txtmark.Text = "";
                }               
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }


        /// <summary>
        /// 行状态变化时 自动添加序列号
        /// </summary>

        private void dgvAttachList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show one-based positions, so row index 0 shows "1". This runs on
                // every row state change, such as selection.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog tlog = new com.PelraVo.Common.TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 只允许还原图片类型
        /// </summary>
        private sealed class PictureBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves only the full type names of Bitmap and Metafile during picture
            /// deserialization. Any other type name throws SerializationException, which fails the
            /// load.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                {
                    return typeof(System.Drawing.Imaging.Metafile);
                }
                throw new SerializationException("不支持的图片数据");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events. The save button calls
        /// btnSelEditor_Click, Load calls Info_Load and FormClosing calls frmNumAdd_FormClosing.
        /// Several unit buttons call handlers whose names belong to other fields. No label text is
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsAddEdit));
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.cbotxtLocationCode = new System.Windows.Forms.ComboBox();
            this.nudghighnum = new System.Windows.Forms.NumericUpDown();
            this.lblHighNum = new System.Windows.Forms.Label();
            this.txtInnerNo = new JXC.Controls.DLenTextBox();
            this.lblInnerNo = new System.Windows.Forms.Label();
            this.txt_prop = new JXC.Controls.DLenTextBox();
            this.lblProp = new System.Windows.Forms.Label();
            this.txtdrawingno = new JXC.Controls.DLenTextBox();
            this.lblDrawingNo = new System.Windows.Forms.Label();
            this.nudWaiPeiBi = new System.Windows.Forms.NumericUpDown();
            this.labelPeibi = new System.Windows.Forms.Label();
            this.btnSubWeightDanWei = new System.Windows.Forms.Button();
            this.btnSelFenLei = new System.Windows.Forms.Button();
            this.chkPici = new System.Windows.Forms.CheckBox();
            this.cboRelateColor = new System.Windows.Forms.ComboBox();
            this.txtYcode = new JXC.Controls.DLenTextBox();
            this.txttiaoxingma = new JXC.Controls.DLenTextBox();
            this.lblYcode = new System.Windows.Forms.Label();
            this.lblTiaoXingMa = new System.Windows.Forms.Label();
            this.txtModelNo = new JXC.Controls.DLenTextBox();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.btnClearGys = new System.Windows.Forms.Button();
            this.btnSelectGys = new System.Windows.Forms.Button();
            this.txtgys_name = new JXC.Controls.DLenTextBox();
            this.lblGys = new System.Windows.Forms.Label();
            this.txtGYS_No = new JXC.Controls.DLenTextBox();
            this.cbodefaultFenlei = new ZenraTor.ComboBoxEx();
            this.lblFenLei = new System.Windows.Forms.Label();
            this.nudsubWeight = new System.Windows.Forms.NumericUpDown();
            this.txtgName = new JXC.Controls.DLenTextBox();
            this.lblSubWeight = new System.Windows.Forms.Label();
            this.btnClearPic = new System.Windows.Forms.Button();
            this.cbodefaultSubWeightDanWei = new ZenraTor.ComboBoxEx();
            this.txtgTiaoMa = new JXC.Controls.DLenTextBox();
            this.lblSubWeightDanWei = new System.Windows.Forms.Label();
            this.lblTiaoMa = new System.Windows.Forms.Label();
            this.txtsubColor = new JXC.Controls.DLenTextBox();
            this.groupBoxPic = new System.Windows.Forms.GroupBox();
            this.picFuZhuang = new System.Windows.Forms.PictureBox();
            this.txtPhoto = new System.Windows.Forms.TextBox();
            this.lblSubColor = new System.Windows.Forms.Label();
            this.btnSelPic = new System.Windows.Forms.Button();
            this.txtsubType = new JXC.Controls.DLenTextBox();
            this.txtCangKu = new JXC.Controls.DLenTextBox();
            this.lblSubType = new System.Windows.Forms.Label();
            this.lblCangKu = new System.Windows.Forms.Label();
            this.txtsubName = new JXC.Controls.DLenTextBox();
            this.lblSubName = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtSizeGuiGe = new JXC.Controls.DLenTextBox();
            this.lblSizeGuiGe = new System.Windows.Forms.Label();
            this.nudtextTypeSize = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.btnSizeDanWei = new System.Windows.Forms.Button();
            this.cbotextTypeSizeGuiGe = new ZenraTor.ComboBoxEx();
            this.lblSizeDanWei = new System.Windows.Forms.Label();
            this.nudtextLenTypeWeight = new System.Windows.Forms.NumericUpDown();
            this.lblWeight = new System.Windows.Forms.Label();
            this.btnWeightDanWei = new System.Windows.Forms.Button();
            this.cbotextLenTypeWeight = new ZenraTor.ComboBoxEx();
            this.lblWeightDanWei = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblNameRequired = new System.Windows.Forms.Label();
            this.nud_iNum = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentNum = new System.Windows.Forms.Label();
            this.txtgLeiBie = new JXC.Controls.DLenTextBox();
            this.lblLeiBie = new System.Windows.Forms.Label();
            this.btnDanWei = new System.Windows.Forms.Button();
            this.cobRelaeDanWei = new System.Windows.Forms.ComboBox();
            this.nudgLowNum = new System.Windows.Forms.NumericUpDown();
            this.lblDanWei = new System.Windows.Forms.Label();
            this.lblLowNum = new System.Windows.Forms.Label();
            this.nudSellPrice = new System.Windows.Forms.NumericUpDown();
            this.nudBuyPrice = new System.Windows.Forms.NumericUpDown();
            this.lblPriceBuy = new System.Windows.Forms.Label();
            this.txtgMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtgNo = new JXC.Controls.DLenTextBox();
            this.lblgNo = new System.Windows.Forms.Label();
            this.lblPriceSell = new System.Windows.Forms.Label();
            this.lblgName = new System.Windows.Forms.Label();
            this.txtgType = new JXC.Controls.DLenTextBox();
            this.lblgType = new System.Windows.Forms.Label();
            this.lblTiaoMaRequired = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.txtmark = new JXC.Controls.DLenTextBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.cbotxtBarcodeKind = new ZenraTor.ComboBoxEx();
            this.lblCangKuKind = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkIsHasAttach = new System.Windows.Forms.CheckBox();
            this.groupBoxAttach = new System.Windows.Forms.GroupBox();
            this.btnBatchAdd = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.checkboxisHalfUse = new System.Windows.Forms.CheckBox();
            this.groupBoxAttachList = new System.Windows.Forms.GroupBox();
            this.dgvAttachList = new System.Windows.Forms.DataGridView();
            this.btnDeleteAttach = new System.Windows.Forms.Button();
            this.btnEditAttach = new System.Windows.Forms.Button();
            this.btnAddAttach = new System.Windows.Forms.Button();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudghighnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaiPeiBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudsubWeight)).BeginInit();
            this.groupBoxPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFuZhuang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtextTypeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtextLenTypeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_iNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudgLowNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuyPrice)).BeginInit();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxAttach.SuspendLayout();
            this.groupBoxAttachList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.cbotxtLocationCode);
            this.groupBoxInfo.Controls.Add(this.nudghighnum);
            this.groupBoxInfo.Controls.Add(this.lblHighNum);
            this.groupBoxInfo.Controls.Add(this.txtInnerNo);
            this.groupBoxInfo.Controls.Add(this.lblInnerNo);
            this.groupBoxInfo.Controls.Add(this.txt_prop);
            this.groupBoxInfo.Controls.Add(this.lblProp);
            this.groupBoxInfo.Controls.Add(this.txtdrawingno);
            this.groupBoxInfo.Controls.Add(this.lblDrawingNo);
            this.groupBoxInfo.Controls.Add(this.nudWaiPeiBi);
            this.groupBoxInfo.Controls.Add(this.labelPeibi);
            this.groupBoxInfo.Controls.Add(this.btnSubWeightDanWei);
            this.groupBoxInfo.Controls.Add(this.btnSelFenLei);
            this.groupBoxInfo.Controls.Add(this.chkPici);
            this.groupBoxInfo.Controls.Add(this.cboRelateColor);
            this.groupBoxInfo.Controls.Add(this.txtYcode);
            this.groupBoxInfo.Controls.Add(this.txttiaoxingma);
            this.groupBoxInfo.Controls.Add(this.lblYcode);
            this.groupBoxInfo.Controls.Add(this.lblTiaoXingMa);
            this.groupBoxInfo.Controls.Add(this.txtModelNo);
            this.groupBoxInfo.Controls.Add(this.lblModelNo);
            this.groupBoxInfo.Controls.Add(this.btnClearGys);
            this.groupBoxInfo.Controls.Add(this.btnSelectGys);
            this.groupBoxInfo.Controls.Add(this.txtgys_name);
            this.groupBoxInfo.Controls.Add(this.lblGys);
            this.groupBoxInfo.Controls.Add(this.txtGYS_No);
            this.groupBoxInfo.Controls.Add(this.cbodefaultFenlei);
            this.groupBoxInfo.Controls.Add(this.lblFenLei);
            this.groupBoxInfo.Controls.Add(this.nudsubWeight);
            this.groupBoxInfo.Controls.Add(this.txtgName);
            this.groupBoxInfo.Controls.Add(this.lblSubWeight);
            this.groupBoxInfo.Controls.Add(this.btnClearPic);
            this.groupBoxInfo.Controls.Add(this.cbodefaultSubWeightDanWei);
            this.groupBoxInfo.Controls.Add(this.txtgTiaoMa);
            this.groupBoxInfo.Controls.Add(this.lblSubWeightDanWei);
            this.groupBoxInfo.Controls.Add(this.lblTiaoMa);
            this.groupBoxInfo.Controls.Add(this.txtsubColor);
            this.groupBoxInfo.Controls.Add(this.groupBoxPic);
            this.groupBoxInfo.Controls.Add(this.lblSubColor);
            this.groupBoxInfo.Controls.Add(this.btnSelPic);
            this.groupBoxInfo.Controls.Add(this.txtsubType);
            this.groupBoxInfo.Controls.Add(this.txtCangKu);
            this.groupBoxInfo.Controls.Add(this.lblSubType);
            this.groupBoxInfo.Controls.Add(this.lblCangKu);
            this.groupBoxInfo.Controls.Add(this.txtsubName);
            this.groupBoxInfo.Controls.Add(this.lblSubName);
            this.groupBoxInfo.Controls.Add(this.lblLocation);
            this.groupBoxInfo.Controls.Add(this.txtSizeGuiGe);
            this.groupBoxInfo.Controls.Add(this.lblSizeGuiGe);
            this.groupBoxInfo.Controls.Add(this.nudtextTypeSize);
            this.groupBoxInfo.Controls.Add(this.lblSize);
            this.groupBoxInfo.Controls.Add(this.btnSizeDanWei);
            this.groupBoxInfo.Controls.Add(this.cbotextTypeSizeGuiGe);
            this.groupBoxInfo.Controls.Add(this.lblSizeDanWei);
            this.groupBoxInfo.Controls.Add(this.nudtextLenTypeWeight);
            this.groupBoxInfo.Controls.Add(this.lblWeight);
            this.groupBoxInfo.Controls.Add(this.btnWeightDanWei);
            this.groupBoxInfo.Controls.Add(this.cbotextLenTypeWeight);
            this.groupBoxInfo.Controls.Add(this.lblWeightDanWei);
            this.groupBoxInfo.Controls.Add(this.lblColor);
            this.groupBoxInfo.Controls.Add(this.lblNameRequired);
            this.groupBoxInfo.Controls.Add(this.nud_iNum);
            this.groupBoxInfo.Controls.Add(this.lblCurrentNum);
            this.groupBoxInfo.Controls.Add(this.txtgLeiBie);
            this.groupBoxInfo.Controls.Add(this.lblLeiBie);
            this.groupBoxInfo.Controls.Add(this.btnDanWei);
            this.groupBoxInfo.Controls.Add(this.cobRelaeDanWei);
            this.groupBoxInfo.Controls.Add(this.nudgLowNum);
            this.groupBoxInfo.Controls.Add(this.lblDanWei);
            this.groupBoxInfo.Controls.Add(this.lblLowNum);
            this.groupBoxInfo.Controls.Add(this.nudSellPrice);
            this.groupBoxInfo.Controls.Add(this.nudBuyPrice);
            this.groupBoxInfo.Controls.Add(this.lblPriceBuy);
            this.groupBoxInfo.Controls.Add(this.txtgMemo);
            this.groupBoxInfo.Controls.Add(this.lblMemo);
            this.groupBoxInfo.Controls.Add(this.txtgNo);
            this.groupBoxInfo.Controls.Add(this.lblgNo);
            this.groupBoxInfo.Controls.Add(this.lblPriceSell);
            this.groupBoxInfo.Controls.Add(this.lblgName);
            this.groupBoxInfo.Controls.Add(this.txtgType);
            this.groupBoxInfo.Controls.Add(this.lblgType);
            this.groupBoxInfo.Controls.Add(this.lblTiaoMaRequired);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(610, 440);
            this.groupBoxInfo.TabIndex = 0;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Enter += new System.EventHandler(this.Gro_Enter);
            // 
            // cbotxtLocationCode
            // 
            this.cbotxtLocationCode.FormattingEnabled = true;
            this.cbotxtLocationCode.Location = new System.Drawing.Point(278, 228);
            this.cbotxtLocationCode.MaxLength = 64;
            this.cbotxtLocationCode.Name = "cbotxtLocationCode";
            this.cbotxtLocationCode.Size = new System.Drawing.Size(115, 20);
            this.cbotxtLocationCode.TabIndex = 124;
            // 
            // nudghighnum
            // 
            this.nudghighnum.DecimalPlaces = 3;
            this.nudghighnum.Location = new System.Drawing.Point(467, 135);
            this.nudghighnum.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudghighnum.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.nudghighnum.Name = "nudghighnum";
            this.nudghighnum.Size = new System.Drawing.Size(128, 21);
            this.nudghighnum.TabIndex = 11;
            this.nudghighnum.Enter += new System.EventHandler(this.nudghighnum_Enter);
            // 
            // lblHighNum
            // 
            this.lblHighNum.AutoSize = true;
            this.lblHighNum.Location = new System.Drawing.Point(406, 141);
            this.lblHighNum.Name = "lblHighNum";
            this.lblHighNum.Size = new System.Drawing.Size(65, 12);
            this.lblHighNum.TabIndex = 123;
            // 
            // txtInnerNo
            // 
            this.txtInnerNo.Location = new System.Drawing.Point(467, 403);
            this.txtInnerNo.MaxLength = 40;
            this.txtInnerNo.Name = "txtInnerNo";
            this.txtInnerNo.Size = new System.Drawing.Size(127, 21);
            this.txtInnerNo.TabIndex = 40;
            // 
            // lblInnerNo
            // 
            this.lblInnerNo.AutoSize = true;
            this.lblInnerNo.Location = new System.Drawing.Point(410, 409);
            this.lblInnerNo.Name = "lblInnerNo";
            this.lblInnerNo.Size = new System.Drawing.Size(65, 12);
            this.lblInnerNo.TabIndex = 121;
            // 
            // txt_prop
            // 
            this.txt_prop.Location = new System.Drawing.Point(319, 403);
            this.txt_prop.MaxLength = 40;
            this.txt_prop.Name = "txt_prop";
            this.txt_prop.Size = new System.Drawing.Size(88, 21);
            this.txt_prop.TabIndex = 40;
            // 
            // lblProp
            // 
            this.lblProp.AutoSize = true;
            this.lblProp.Location = new System.Drawing.Point(256, 409);
            this.lblProp.Name = "lblProp";
            this.lblProp.Size = new System.Drawing.Size(65, 12);
            this.lblProp.TabIndex = 120;
            // 
            // txtdrawingno
            // 
            this.txtdrawingno.Location = new System.Drawing.Point(75, 403);
            this.txtdrawingno.MaxLength = 40;
            this.txtdrawingno.Name = "txtdrawingno";
            this.txtdrawingno.Size = new System.Drawing.Size(173, 21);
            this.txtdrawingno.TabIndex = 39;
            // 
            // lblDrawingNo
            // 
            this.lblDrawingNo.AutoSize = true;
            this.lblDrawingNo.Location = new System.Drawing.Point(15, 412);
            this.lblDrawingNo.Name = "lblDrawingNo";
            this.lblDrawingNo.Size = new System.Drawing.Size(65, 12);
            this.lblDrawingNo.TabIndex = 108;
            // 
            // nudWaiPeiBi
            // 
            this.nudWaiPeiBi.DecimalPlaces = 3;
            this.nudWaiPeiBi.Location = new System.Drawing.Point(278, 376);
            this.nudWaiPeiBi.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudWaiPeiBi.Name = "nudWaiPeiBi";
            this.nudWaiPeiBi.Size = new System.Drawing.Size(110, 21);
            this.nudWaiPeiBi.TabIndex = 34;
            // 
            // labelPeibi
            // 
            this.labelPeibi.AutoSize = true;
            this.labelPeibi.Location = new System.Drawing.Point(218, 382);
            this.labelPeibi.Name = "labelPeibi";
            this.labelPeibi.Size = new System.Drawing.Size(65, 12);
            this.labelPeibi.TabIndex = 117;
            // 
            // btnSubWeightDanWei
            // 
            this.btnSubWeightDanWei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSubWeightDanWei.FlatAppearance.BorderSize = 0;
            this.btnSubWeightDanWei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubWeightDanWei.Location = new System.Drawing.Point(561, 375);
            this.btnSubWeightDanWei.Name = "btnSubWeightDanWei";
            this.btnSubWeightDanWei.Size = new System.Drawing.Size(36, 21);
            this.btnSubWeightDanWei.TabIndex = 36;
            this.btnSubWeightDanWei.UseVisualStyleBackColor = false;
            this.btnSubWeightDanWei.Click += new System.EventHandler(this.btnbtnsubWeightDanWei_Click);
            // 
            // btnSelFenLei
            // 
            this.btnSelFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelFenLei.FlatAppearance.BorderSize = 0;
            this.btnSelFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelFenLei.Location = new System.Drawing.Point(562, 73);
            this.btnSelFenLei.Name = "btnSelFenLei";
            this.btnSelFenLei.Size = new System.Drawing.Size(33, 23);
            this.btnSelFenLei.TabIndex = 6;
            this.btnSelFenLei.UseVisualStyleBackColor = false;
            this.btnSelFenLei.Click += new System.EventHandler(this.btnAddKind_Click);
            // 
            // chkPici
            // 
            this.chkPici.AutoSize = true;
            this.chkPici.ForeColor = System.Drawing.Color.Red;
            this.chkPici.Location = new System.Drawing.Point(411, 379);
            this.chkPici.Name = "chkPici";
            this.chkPici.Size = new System.Drawing.Size(108, 16);
            this.chkPici.TabIndex = 35;
            this.chkPici.UseVisualStyleBackColor = true;
            // 
            // cboRelateColor
            // 
            this.cboRelateColor.FormattingEnabled = true;
            this.cboRelateColor.Location = new System.Drawing.Point(278, 75);
            this.cboRelateColor.Name = "cboRelateColor";
            this.cboRelateColor.Size = new System.Drawing.Size(114, 20);
            this.cboRelateColor.TabIndex = 5;
            // 
            // txtYcode
            // 
            this.txtYcode.Location = new System.Drawing.Point(75, 376);
            this.txtYcode.MaxLength = 25;
            this.txtYcode.Name = "txtYcode";
            this.txtYcode.Size = new System.Drawing.Size(128, 21);
            this.txtYcode.TabIndex = 33;
            // 
            // txttiaoxingma
            // 
            this.txttiaoxingma.Location = new System.Drawing.Point(470, 20);
            this.txttiaoxingma.MaxLength = 50;
            this.txttiaoxingma.Name = "txttiaoxingma";
            this.txttiaoxingma.Size = new System.Drawing.Size(125, 21);
            this.txttiaoxingma.TabIndex = 1;
            // 
            // lblYcode
            // 
            this.lblYcode.AutoSize = true;
            this.lblYcode.Location = new System.Drawing.Point(16, 382);
            this.lblYcode.Name = "lblYcode";
            this.lblYcode.Size = new System.Drawing.Size(65, 12);
            this.lblYcode.TabIndex = 85;
            // 
            // lblTiaoXingMa
            // 
            this.lblTiaoXingMa.AutoSize = true;
            this.lblTiaoXingMa.Location = new System.Drawing.Point(409, 26);
            this.lblTiaoXingMa.Name = "lblTiaoXingMa";
            this.lblTiaoXingMa.Size = new System.Drawing.Size(65, 12);
            this.lblTiaoXingMa.TabIndex = 115;
            // 
            // txtModelNo
            // 
            this.txtModelNo.Location = new System.Drawing.Point(467, 318);
            this.txtModelNo.MaxLength = 40;
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.Size = new System.Drawing.Size(130, 21);
            this.txtModelNo.TabIndex = 26;
            // 
            // lblModelNo
            // 
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Location = new System.Drawing.Point(409, 324);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.Size = new System.Drawing.Size(65, 12);
            this.lblModelNo.TabIndex = 113;
            // 
            // btnClearGys
            // 
            this.btnClearGys.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearGys.FlatAppearance.BorderSize = 0;
            this.btnClearGys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearGys.Image = JXC.Properties.Resources.delete;
            this.btnClearGys.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearGys.Location = new System.Drawing.Point(319, 318);
            this.btnClearGys.Name = "btnClearGys";
            this.btnClearGys.Size = new System.Drawing.Size(88, 23);
            this.btnClearGys.TabIndex = 25;
            this.btnClearGys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearGys.UseVisualStyleBackColor = false;
            this.btnClearGys.Click += new System.EventHandler(this.btnClearGysKind_Click);
            // 
            // btnSelectGys
            // 
            this.btnSelectGys.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectGys.FlatAppearance.BorderSize = 0;
            this.btnSelectGys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectGys.Image = JXC.Properties.Resources.select;
            this.btnSelectGys.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectGys.Location = new System.Drawing.Point(254, 318);
            this.btnSelectGys.Name = "btnSelectGys";
            this.btnSelectGys.Size = new System.Drawing.Size(55, 23);
            this.btnSelectGys.TabIndex = 24;
            this.btnSelectGys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectGys.UseVisualStyleBackColor = false;
            this.btnSelectGys.Click += new System.EventHandler(this.btnShelectGysData_Click);
            // 
            // txtgys_name
            // 
            this.txtgys_name.BackColor = System.Drawing.Color.White;
            this.txtgys_name.Location = new System.Drawing.Point(75, 319);
            this.txtgys_name.MaxLength = 128;
            this.txtgys_name.Name = "txtgys_name";
            this.txtgys_name.ReadOnly = true;
            this.txtgys_name.Size = new System.Drawing.Size(173, 21);
            this.txtgys_name.TabIndex = 24;
            // 
            // lblGys
            // 
            this.lblGys.AutoSize = true;
            this.lblGys.Location = new System.Drawing.Point(15, 325);
            this.lblGys.Name = "lblGys";
            this.lblGys.Size = new System.Drawing.Size(65, 12);
            this.lblGys.TabIndex = 110;
            // 
            // txtGYS_No
            // 
            this.txtGYS_No.Location = new System.Drawing.Point(157, 318);
            this.txtGYS_No.Name = "txtGYS_No";
            this.txtGYS_No.Size = new System.Drawing.Size(100, 21);
            this.txtGYS_No.TabIndex = 111;
            this.txtGYS_No.TabStop = false;
            this.txtGYS_No.Visible = false;
            // 
            // cbodefaultFenlei
            // 
            this.cbodefaultFenlei.BackColor = System.Drawing.Color.White;
            this.cbodefaultFenlei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodefaultFenlei.FormattingEnabled = true;
            this.cbodefaultFenlei.Location = new System.Drawing.Point(467, 74);
            this.cbodefaultFenlei.Name = "cbodefaultFenlei";
            this.cbodefaultFenlei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbodefaultFenlei.Size = new System.Drawing.Size(94, 20);
            this.cbodefaultFenlei.TabIndex = 6;
            // 
            // lblFenLei
            // 
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new System.Drawing.Point(407, 78);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(65, 12);
            this.lblFenLei.TabIndex = 107;
            // 
            // nudsubWeight
            // 
            this.nudsubWeight.DecimalPlaces = 3;
            this.nudsubWeight.Location = new System.Drawing.Point(444, 348);
            this.nudsubWeight.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudsubWeight.Name = "nudsubWeight";
            this.nudsubWeight.Size = new System.Drawing.Size(60, 21);
            this.nudsubWeight.TabIndex = 30;
            // 
            // txtgName
            // 
            this.txtgName.Location = new System.Drawing.Point(75, 47);
            this.txtgName.MaxLength = 64;
            this.txtgName.Name = "txtgName";
            this.txtgName.Size = new System.Drawing.Size(216, 21);
            this.txtgName.TabIndex = 2;
            this.txtgName.TextChanged += new System.EventHandler(this.txtgName_TextChanged);
            // 
            // lblSubWeight
            // 
            this.lblSubWeight.AutoSize = true;
            this.lblSubWeight.Location = new System.Drawing.Point(409, 354);
            this.lblSubWeight.Name = "lblSubWeight";
            this.lblSubWeight.Size = new System.Drawing.Size(41, 12);
            this.lblSubWeight.TabIndex = 105;
            // 
            // btnClearPic
            // 
            this.btnClearPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnClearPic.FlatAppearance.BorderSize = 0;
            this.btnClearPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearPic.Image = JXC.Properties.Resources.delete;
            this.btnClearPic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearPic.Location = new System.Drawing.Point(318, 289);
            this.btnClearPic.Name = "btnClearPic";
            this.btnClearPic.Size = new System.Drawing.Size(75, 23);
            this.btnClearPic.TabIndex = 23;
            this.btnClearPic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearPic.UseVisualStyleBackColor = false;
            this.btnClearPic.Click += new System.EventHandler(this.btnClear_S_AttachPic_Click);
            // 
            // cbodefaultSubWeightDanWei
            // 
            this.cbodefaultSubWeightDanWei.BackColor = System.Drawing.Color.White;
            this.cbodefaultSubWeightDanWei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodefaultSubWeightDanWei.FormattingEnabled = true;
            this.cbodefaultSubWeightDanWei.Location = new System.Drawing.Point(544, 349);
            this.cbodefaultSubWeightDanWei.Name = "cbodefaultSubWeightDanWei";
            this.cbodefaultSubWeightDanWei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbodefaultSubWeightDanWei.Size = new System.Drawing.Size(53, 20);
            this.cbodefaultSubWeightDanWei.TabIndex = 31;
            // 
            // txtgTiaoMa
            // 
            this.txtgTiaoMa.Location = new System.Drawing.Point(278, 20);
            this.txtgTiaoMa.MaxLength = 32;
            this.txtgTiaoMa.Name = "txtgTiaoMa";
            this.txtgTiaoMa.Size = new System.Drawing.Size(114, 21);
            this.txtgTiaoMa.TabIndex = 0;
            // 
            // lblSubWeightDanWei
            // 
            this.lblSubWeightDanWei.AutoSize = true;
            this.lblSubWeightDanWei.Location = new System.Drawing.Point(510, 354);
            this.lblSubWeightDanWei.Name = "lblSubWeightDanWei";
            this.lblSubWeightDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblSubWeightDanWei.TabIndex = 104;
            // 
            // lblTiaoMa
            // 
            this.lblTiaoMa.AutoSize = true;
            this.lblTiaoMa.Location = new System.Drawing.Point(219, 25);
            this.lblTiaoMa.Name = "lblTiaoMa";
            this.lblTiaoMa.Size = new System.Drawing.Size(65, 12);
            this.lblTiaoMa.TabIndex = 86;
            // 
            // txtsubColor
            // 
            this.txtsubColor.Location = new System.Drawing.Point(349, 348);
            this.txtsubColor.MaxLength = 16;
            this.txtsubColor.Name = "txtsubColor";
            this.txtsubColor.Size = new System.Drawing.Size(58, 21);
            this.txtsubColor.TabIndex = 29;
            // 
            // groupBoxPic
            // 
            this.groupBoxPic.Controls.Add(this.picFuZhuang);
            this.groupBoxPic.Controls.Add(this.txtPhoto);
            this.groupBoxPic.Location = new System.Drawing.Point(400, 165);
            this.groupBoxPic.Name = "groupBoxPic";
            this.groupBoxPic.Size = new System.Drawing.Size(200, 147);
            this.groupBoxPic.TabIndex = 97;
            this.groupBoxPic.TabStop = false;
            // 
            // picFuZhuang
            // 
            this.picFuZhuang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFuZhuang.Location = new System.Drawing.Point(3, 17);
            this.picFuZhuang.Name = "picFuZhuang";
            this.picFuZhuang.Size = new System.Drawing.Size(194, 127);
            this.picFuZhuang.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFuZhuang.TabIndex = 97;
            this.picFuZhuang.TabStop = false;
            this.picFuZhuang.DoubleClick += new System.EventHandler(this.btnSee_S_AttachPic_Click);
            // 
            // txtPhoto
            // 
            this.txtPhoto.Location = new System.Drawing.Point(38, 122);
            this.txtPhoto.Name = "txtPhoto";
            this.txtPhoto.Size = new System.Drawing.Size(85, 21);
            this.txtPhoto.TabIndex = 82;
            this.txtPhoto.Visible = false;
            // 
            // lblSubColor
            // 
            this.lblSubColor.AutoSize = true;
            this.lblSubColor.Location = new System.Drawing.Point(311, 354);
            this.lblSubColor.Name = "lblSubColor";
            this.lblSubColor.Size = new System.Drawing.Size(41, 12);
            this.lblSubColor.TabIndex = 103;
            // 
            // btnSelPic
            // 
            this.btnSelPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelPic.FlatAppearance.BorderSize = 0;
            this.btnSelPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelPic.Image = JXC.Properties.Resources.add;
            this.btnSelPic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelPic.Location = new System.Drawing.Point(319, 258);
            this.btnSelPic.Name = "btnSelPic";
            this.btnSelPic.Size = new System.Drawing.Size(75, 23);
            this.btnSelPic.TabIndex = 22;
            this.btnSelPic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelPic.UseVisualStyleBackColor = false;
            this.btnSelPic.Click += new System.EventHandler(this.btnsel_S_AttachPic_Click);
            // 
            // txtsubType
            // 
            this.txtsubType.Location = new System.Drawing.Point(229, 348);
            this.txtsubType.MaxLength = 32;
            this.txtsubType.Name = "txtsubType";
            this.txtsubType.Size = new System.Drawing.Size(80, 21);
            this.txtsubType.TabIndex = 28;
            // 
            // txtCangKu
            // 
            this.txtCangKu.Location = new System.Drawing.Point(75, 260);
            this.txtCangKu.MaxLength = 64;
            this.txtCangKu.Name = "txtCangKu";
            this.txtCangKu.Size = new System.Drawing.Size(233, 21);
            this.txtCangKu.TabIndex = 20;
            // 
            // lblSubType
            // 
            this.lblSubType.AutoSize = true;
            this.lblSubType.Location = new System.Drawing.Point(167, 354);
            this.lblSubType.Name = "lblSubType";
            this.lblSubType.Size = new System.Drawing.Size(65, 12);
            this.lblSubType.TabIndex = 102;
            // 
            // lblCangKu
            // 
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Location = new System.Drawing.Point(15, 266);
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Size = new System.Drawing.Size(65, 12);
            this.lblCangKu.TabIndex = 95;
            // 
            // txtsubName
            // 
            this.txtsubName.Location = new System.Drawing.Point(75, 348);
            this.txtsubName.MaxLength = 64;
            this.txtsubName.Name = "txtsubName";
            this.txtsubName.Size = new System.Drawing.Size(86, 21);
            this.txtsubName.TabIndex = 27;
            // 
            // lblSubName
            // 
            this.lblSubName.AutoSize = true;
            this.lblSubName.Location = new System.Drawing.Point(15, 354);
            this.lblSubName.Name = "lblSubName";
            this.lblSubName.Size = new System.Drawing.Size(65, 12);
            this.lblSubName.TabIndex = 101;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(217, 234);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(65, 12);
            this.lblLocation.TabIndex = 94;
            // 
            // txtSizeGuiGe
            // 
            this.txtSizeGuiGe.Location = new System.Drawing.Point(75, 228);
            this.txtSizeGuiGe.MaxLength = 64;
            this.txtSizeGuiGe.Name = "txtSizeGuiGe";
            this.txtSizeGuiGe.Size = new System.Drawing.Size(127, 21);
            this.txtSizeGuiGe.TabIndex = 18;
            // 
            // lblSizeGuiGe
            // 
            this.lblSizeGuiGe.AutoSize = true;
            this.lblSizeGuiGe.Location = new System.Drawing.Point(15, 234);
            this.lblSizeGuiGe.Name = "lblSizeGuiGe";
            this.lblSizeGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblSizeGuiGe.TabIndex = 93;
            // 
            // nudtextTypeSize
            // 
            this.nudtextTypeSize.DecimalPlaces = 3;
            this.nudtextTypeSize.Location = new System.Drawing.Point(77, 197);
            this.nudtextTypeSize.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudtextTypeSize.Name = "nudtextTypeSize";
            this.nudtextTypeSize.Size = new System.Drawing.Size(125, 21);
            this.nudtextTypeSize.TabIndex = 15;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(15, 204);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(65, 12);
            this.lblSize.TabIndex = 92;
            // 
            // btnSizeDanWei
            // 
            this.btnSizeDanWei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSizeDanWei.FlatAppearance.BorderSize = 0;
            this.btnSizeDanWei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSizeDanWei.Location = new System.Drawing.Point(358, 198);
            this.btnSizeDanWei.Name = "btnSizeDanWei";
            this.btnSizeDanWei.Size = new System.Drawing.Size(35, 22);
            this.btnSizeDanWei.TabIndex = 17;
            this.btnSizeDanWei.UseVisualStyleBackColor = false;
            this.btnSizeDanWei.Click += new System.EventHandler(this.cbodefaultSubWeightDanWei_Click);
            // 
            // cbotextTypeSizeGuiGe
            // 
            this.cbotextTypeSizeGuiGe.BackColor = System.Drawing.Color.White;
            this.cbotextTypeSizeGuiGe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotextTypeSizeGuiGe.FormattingEnabled = true;
            this.cbotextTypeSizeGuiGe.Location = new System.Drawing.Point(278, 198);
            this.cbotextTypeSizeGuiGe.Name = "cbotextTypeSizeGuiGe";
            this.cbotextTypeSizeGuiGe.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbotextTypeSizeGuiGe.Size = new System.Drawing.Size(74, 20);
            this.cbotextTypeSizeGuiGe.TabIndex = 16;
            // 
            // lblSizeDanWei
            // 
            this.lblSizeDanWei.AutoSize = true;
            this.lblSizeDanWei.Location = new System.Drawing.Point(218, 203);
            this.lblSizeDanWei.Name = "lblSizeDanWei";
            this.lblSizeDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblSizeDanWei.TabIndex = 91;
            // 
            // nudtextLenTypeWeight
            // 
            this.nudtextLenTypeWeight.DecimalPlaces = 3;
            this.nudtextLenTypeWeight.Location = new System.Drawing.Point(77, 166);
            this.nudtextLenTypeWeight.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudtextLenTypeWeight.Name = "nudtextLenTypeWeight";
            this.nudtextLenTypeWeight.Size = new System.Drawing.Size(125, 21);
            this.nudtextLenTypeWeight.TabIndex = 12;
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(15, 173);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(65, 12);
            this.lblWeight.TabIndex = 90;
            // 
            // btnWeightDanWei
            // 
            this.btnWeightDanWei.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeightDanWei.FlatAppearance.BorderSize = 0;
            this.btnWeightDanWei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeightDanWei.Location = new System.Drawing.Point(358, 167);
            this.btnWeightDanWei.Name = "btnWeightDanWei";
            this.btnWeightDanWei.Size = new System.Drawing.Size(36, 21);
            this.btnWeightDanWei.TabIndex = 14;
            this.btnWeightDanWei.UseVisualStyleBackColor = false;
            this.btnWeightDanWei.Click += new System.EventHandler(this.btnAttachLenNum_Click);
            // 
            // cbotextLenTypeWeight
            // 
            this.cbotextLenTypeWeight.BackColor = System.Drawing.Color.White;
            this.cbotextLenTypeWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotextLenTypeWeight.FormattingEnabled = true;
            this.cbotextLenTypeWeight.Location = new System.Drawing.Point(278, 167);
            this.cbotextLenTypeWeight.Name = "cbotextLenTypeWeight";
            this.cbotextLenTypeWeight.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbotextLenTypeWeight.Size = new System.Drawing.Size(74, 20);
            this.cbotextLenTypeWeight.TabIndex = 13;
            // 
            // lblWeightDanWei
            // 
            this.lblWeightDanWei.AutoSize = true;
            this.lblWeightDanWei.Location = new System.Drawing.Point(218, 172);
            this.lblWeightDanWei.Name = "lblWeightDanWei";
            this.lblWeightDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblWeightDanWei.TabIndex = 89;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(217, 78);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(65, 12);
            this.lblColor.TabIndex = 64;
            // 
            // lblNameRequired
            // 
            this.lblNameRequired.AutoSize = true;
            this.lblNameRequired.ForeColor = System.Drawing.Color.Red;
            this.lblNameRequired.Location = new System.Drawing.Point(297, 53);
            this.lblNameRequired.Name = "lblNameRequired";
            this.lblNameRequired.Size = new System.Drawing.Size(11, 12);
            this.lblNameRequired.TabIndex = 60;
            // 
            // nud_iNum
            // 
            this.nud_iNum.DecimalPlaces = 3;
            this.nud_iNum.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nud_iNum.Location = new System.Drawing.Point(76, 135);
            this.nud_iNum.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nud_iNum.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.nud_iNum.Name = "nud_iNum";
            this.nud_iNum.Size = new System.Drawing.Size(126, 21);
            this.nud_iNum.TabIndex = 11;
            this.nud_iNum.TabStop = false;
            this.nud_iNum.Enter += new System.EventHandler(this.nud_iNum_Enter);
            // 
            // lblCurrentNum
            // 
            this.lblCurrentNum.AutoSize = true;
            this.lblCurrentNum.Location = new System.Drawing.Point(14, 141);
            this.lblCurrentNum.Name = "lblCurrentNum";
            this.lblCurrentNum.Size = new System.Drawing.Size(65, 12);
            this.lblCurrentNum.TabIndex = 57;
            // 
            // txtgLeiBie
            // 
            this.txtgLeiBie.Location = new System.Drawing.Point(75, 75);
            this.txtgLeiBie.MaxLength = 32;
            this.txtgLeiBie.Name = "txtgLeiBie";
            this.txtgLeiBie.Size = new System.Drawing.Size(128, 21);
            this.txtgLeiBie.TabIndex = 4;
            // 
            // lblLeiBie
            // 
            this.lblLeiBie.AutoSize = true;
            this.lblLeiBie.Location = new System.Drawing.Point(13, 81);
            this.lblLeiBie.Name = "lblLeiBie";
            this.lblLeiBie.Size = new System.Drawing.Size(65, 12);
            this.lblLeiBie.TabIndex = 55;
            // 
            // btnDanWei
            // 
            this.btnDanWei.BackColor = System.Drawing.SystemColors.Control;
            this.btnDanWei.FlatAppearance.BorderSize = 0;
            this.btnDanWei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDanWei.Location = new System.Drawing.Point(169, 106);
            this.btnDanWei.Name = "btnDanWei";
            this.btnDanWei.Size = new System.Drawing.Size(34, 21);
            this.btnDanWei.TabIndex = 8;
            this.btnDanWei.UseVisualStyleBackColor = false;
            this.btnDanWei.Click += new System.EventHandler(this.btnbtnDanWeiWeight_Click);
            // 
            // cobRelaeDanWei
            // 
            this.cobRelaeDanWei.FormattingEnabled = true;
            this.cobRelaeDanWei.Location = new System.Drawing.Point(76, 106);
            this.cobRelaeDanWei.Name = "cobRelaeDanWei";
            this.cobRelaeDanWei.Size = new System.Drawing.Size(87, 20);
            this.cobRelaeDanWei.TabIndex = 7;
            // 
            // nudgLowNum
            // 
            this.nudgLowNum.DecimalPlaces = 3;
            this.nudgLowNum.Location = new System.Drawing.Point(278, 135);
            this.nudgLowNum.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudgLowNum.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.nudgLowNum.Name = "nudgLowNum";
            this.nudgLowNum.Size = new System.Drawing.Size(114, 21);
            this.nudgLowNum.TabIndex = 11;
            this.nudgLowNum.Enter += new System.EventHandler(this.numLowNum_Enter);
            // 
            // lblDanWei
            // 
            this.lblDanWei.AutoSize = true;
            this.lblDanWei.Location = new System.Drawing.Point(14, 111);
            this.lblDanWei.Name = "lblDanWei";
            this.lblDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblDanWei.TabIndex = 35;
            // 
            // lblLowNum
            // 
            this.lblLowNum.AutoSize = true;
            this.lblLowNum.Location = new System.Drawing.Point(218, 141);
            this.lblLowNum.Name = "lblLowNum";
            this.lblLowNum.Size = new System.Drawing.Size(65, 12);
            this.lblLowNum.TabIndex = 53;
            // 
            // nudSellPrice
            // 
            this.nudSellPrice.DecimalPlaces = 3;
            this.nudSellPrice.Location = new System.Drawing.Point(468, 104);
            this.nudSellPrice.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudSellPrice.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.nudSellPrice.Name = "nudSellPrice";
            this.nudSellPrice.Size = new System.Drawing.Size(127, 21);
            this.nudSellPrice.TabIndex = 10;
            this.nudSellPrice.Enter += new System.EventHandler(this.num_m_Enter_1);
            // 
            // nudBuyPrice
            // 
            this.nudBuyPrice.DecimalPlaces = 3;
            this.nudBuyPrice.Location = new System.Drawing.Point(278, 104);
            this.nudBuyPrice.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudBuyPrice.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.nudBuyPrice.Name = "nudBuyPrice";
            this.nudBuyPrice.Size = new System.Drawing.Size(114, 21);
            this.nudBuyPrice.TabIndex = 9;
            this.nudBuyPrice.Enter += new System.EventHandler(this.num_Enter);
            // 
            // lblPriceBuy
            // 
            this.lblPriceBuy.AutoSize = true;
            this.lblPriceBuy.Location = new System.Drawing.Point(219, 110);
            this.lblPriceBuy.Name = "lblPriceBuy";
            this.lblPriceBuy.Size = new System.Drawing.Size(65, 12);
            this.lblPriceBuy.TabIndex = 51;
            // 
            // txtgMemo
            // 
            this.txtgMemo.Location = new System.Drawing.Point(75, 291);
            this.txtgMemo.MaxLength = 128;
            this.txtgMemo.Name = "txtgMemo";
            this.txtgMemo.Size = new System.Drawing.Size(233, 21);
            this.txtgMemo.TabIndex = 21;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(15, 297);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(65, 12);
            this.lblMemo.TabIndex = 49;
            // 
            // txtgNo
            // 
            this.txtgNo.BackColor = System.Drawing.Color.White;
            this.txtgNo.Location = new System.Drawing.Point(75, 20);
            this.txtgNo.Name = "txtgNo";
            this.txtgNo.ReadOnly = true;
            this.txtgNo.Size = new System.Drawing.Size(128, 21);
            this.txtgNo.TabIndex = 0;
            this.txtgNo.TabStop = false;
            // 
            // lblgNo
            // 
            this.lblgNo.AutoSize = true;
            this.lblgNo.Location = new System.Drawing.Point(15, 26);
            this.lblgNo.Name = "lblgNo";
            this.lblgNo.Size = new System.Drawing.Size(65, 12);
            this.lblgNo.TabIndex = 47;
            // 
            // lblPriceSell
            // 
            this.lblPriceSell.AutoSize = true;
            this.lblPriceSell.Location = new System.Drawing.Point(407, 109);
            this.lblPriceSell.Name = "lblPriceSell";
            this.lblPriceSell.Size = new System.Drawing.Size(65, 12);
            this.lblPriceSell.TabIndex = 43;
            // 
            // lblgName
            // 
            this.lblgName.AutoSize = true;
            this.lblgName.Location = new System.Drawing.Point(13, 53);
            this.lblgName.Name = "lblgName";
            this.lblgName.Size = new System.Drawing.Size(65, 12);
            this.lblgName.TabIndex = 39;
            // 
            // txtgType
            // 
            this.txtgType.Location = new System.Drawing.Point(384, 47);
            this.txtgType.MaxLength = 32;
            this.txtgType.Name = "txtgType";
            this.txtgType.Size = new System.Drawing.Size(211, 21);
            this.txtgType.TabIndex = 3;
            // 
            // lblgType
            // 
            this.lblgType.AutoSize = true;
            this.lblgType.Location = new System.Drawing.Point(313, 53);
            this.lblgType.Name = "lblgType";
            this.lblgType.Size = new System.Drawing.Size(65, 12);
            this.lblgType.TabIndex = 37;
            // 
            // lblTiaoMaRequired
            // 
            this.lblTiaoMaRequired.AutoSize = true;
            this.lblTiaoMaRequired.ForeColor = System.Drawing.Color.Red;
            this.lblTiaoMaRequired.Location = new System.Drawing.Point(393, 25);
            this.lblTiaoMaRequired.Name = "lblTiaoMaRequired";
            this.lblTiaoMaRequired.Size = new System.Drawing.Size(11, 12);
            this.lblTiaoMaRequired.TabIndex = 98;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.txtmark);
            this.groupBoxButtons.Controls.Add(this.lblMark);
            this.groupBoxButtons.Controls.Add(this.cbotxtBarcodeKind);
            this.groupBoxButtons.Controls.Add(this.lblCangKuKind);
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Location = new System.Drawing.Point(12, 454);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(610, 43);
            this.groupBoxButtons.TabIndex = 1;
            this.groupBoxButtons.TabStop = false;
            // 
            // txtmark
            // 
            this.txtmark.Location = new System.Drawing.Point(278, 14);
            this.txtmark.MaxLength = 32;
            this.txtmark.Name = "txtmark";
            this.txtmark.Size = new System.Drawing.Size(129, 21);
            this.txtmark.TabIndex = 64;
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Location = new System.Drawing.Point(219, 20);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(65, 12);
            this.lblMark.TabIndex = 63;
            // 
            // cbotxtBarcodeKind
            // 
            this.cbotxtBarcodeKind.BackColor = System.Drawing.Color.White;
            this.cbotxtBarcodeKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotxtBarcodeKind.FormattingEnabled = true;
            this.cbotxtBarcodeKind.Location = new System.Drawing.Point(75, 15);
            this.cbotxtBarcodeKind.Name = "cbotxtBarcodeKind";
            this.cbotxtBarcodeKind.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbotxtBarcodeKind.Size = new System.Drawing.Size(125, 20);
            this.cbotxtBarcodeKind.TabIndex = 61;
            // 
            // lblCangKuKind
            // 
            this.lblCangKuKind.AutoSize = true;
            this.lblCangKuKind.Location = new System.Drawing.Point(12, 20);
            this.lblCangKuKind.Name = "lblCangKuKind";
            this.lblCangKuKind.Size = new System.Drawing.Size(65, 12);
            this.lblCangKuKind.TabIndex = 62;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = JXC.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(525, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 41;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = JXC.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(449, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSelEditor_Click);
            // 
            // chkIsHasAttach
            // 
            this.chkIsHasAttach.AutoSize = true;
            this.chkIsHasAttach.Location = new System.Drawing.Point(14, 18);
            this.chkIsHasAttach.Name = "chkIsHasAttach";
            this.chkIsHasAttach.Size = new System.Drawing.Size(114, 16);
            this.chkIsHasAttach.TabIndex = 42;
            this.chkIsHasAttach.UseVisualStyleBackColor = true;
            this.chkIsHasAttach.CheckedChanged += new System.EventHandler(this.chkIsHasAttach_CheckedChanged);
            // 
            // groupBoxAttach
            // 
            this.groupBoxAttach.Controls.Add(this.btnBatchAdd);
            this.groupBoxAttach.Controls.Add(this.btnRefresh);
            this.groupBoxAttach.Controls.Add(this.checkboxisHalfUse);
            this.groupBoxAttach.Controls.Add(this.groupBoxAttachList);
            this.groupBoxAttach.Controls.Add(this.btnDeleteAttach);
            this.groupBoxAttach.Controls.Add(this.btnEditAttach);
            this.groupBoxAttach.Controls.Add(this.btnAddAttach);
            this.groupBoxAttach.Controls.Add(this.chkIsHasAttach);
            this.groupBoxAttach.Location = new System.Drawing.Point(11, 496);
            this.groupBoxAttach.Name = "groupBoxAttach";
            this.groupBoxAttach.Size = new System.Drawing.Size(611, 224);
            this.groupBoxAttach.TabIndex = 3;
            this.groupBoxAttach.TabStop = false;
            // 
            // btnBatchAdd
            // 
            this.btnBatchAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnBatchAdd.FlatAppearance.BorderSize = 0;
            this.btnBatchAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBatchAdd.Location = new System.Drawing.Point(526, 14);
            this.btnBatchAdd.Name = "btnBatchAdd";
            this.btnBatchAdd.Size = new System.Drawing.Size(70, 23);
            this.btnBatchAdd.TabIndex = 115;
            this.btnBatchAdd.UseVisualStyleBackColor = false;
            this.btnBatchAdd.Click += new System.EventHandler(this.btnBatchAdd_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = JXC.Properties.Resources.refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(450, 14);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 23);
            this.btnRefresh.TabIndex = 47;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // checkboxisHalfUse
            // 
            this.checkboxisHalfUse.AutoSize = true;
            this.checkboxisHalfUse.Location = new System.Drawing.Point(127, 18);
            this.checkboxisHalfUse.Name = "checkboxisHalfUse";
            this.checkboxisHalfUse.Size = new System.Drawing.Size(96, 16);
            this.checkboxisHalfUse.TabIndex = 43;
            this.checkboxisHalfUse.UseVisualStyleBackColor = true;
            // 
            // groupBoxAttachList
            // 
            this.groupBoxAttachList.Controls.Add(this.dgvAttachList);
            this.groupBoxAttachList.Location = new System.Drawing.Point(6, 39);
            this.groupBoxAttachList.Name = "groupBoxAttachList";
            this.groupBoxAttachList.Size = new System.Drawing.Size(599, 177);
            this.groupBoxAttachList.TabIndex = 18;
            this.groupBoxAttachList.TabStop = false;
            // 
            // dgvAttachList
            // 
            this.dgvAttachList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvAttachList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttachList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttachList.Location = new System.Drawing.Point(3, 17);
            this.dgvAttachList.Name = "dgvAttachList";
            this.dgvAttachList.RowTemplate.Height = 23;
            this.dgvAttachList.Size = new System.Drawing.Size(593, 157);
            this.dgvAttachList.TabIndex = 0;
            this.dgvAttachList.TabStop = false;
            this.dgvAttachList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvAttachList_RowStateChanged);
            this.dgvAttachList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvAttachList_MouseDoubleClick);
            // 
            // btnDeleteAttach
            // 
            this.btnDeleteAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteAttach.FlatAppearance.BorderSize = 0;
            this.btnDeleteAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAttach.Image = JXC.Properties.Resources.delete;
            this.btnDeleteAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteAttach.Location = new System.Drawing.Point(374, 14);
            this.btnDeleteAttach.Name = "btnDeleteAttach";
            this.btnDeleteAttach.Size = new System.Drawing.Size(70, 23);
            this.btnDeleteAttach.TabIndex = 46;
            this.btnDeleteAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteAttach.UseVisualStyleBackColor = false;
            this.btnDeleteAttach.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEditAttach
            // 
            this.btnEditAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditAttach.FlatAppearance.BorderSize = 0;
            this.btnEditAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditAttach.Image = JXC.Properties.Resources.edit;
            this.btnEditAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditAttach.Location = new System.Drawing.Point(300, 14);
            this.btnEditAttach.Name = "btnEditAttach";
            this.btnEditAttach.Size = new System.Drawing.Size(70, 23);
            this.btnEditAttach.TabIndex = 45;
            this.btnEditAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditAttach.UseVisualStyleBackColor = false;
            this.btnEditAttach.Click += new System.EventHandler(this.btnUpdateAttach_Click);
            // 
            // btnAddAttach
            // 
            this.btnAddAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddAttach.FlatAppearance.BorderSize = 0;
            this.btnAddAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAttach.Image = JXC.Properties.Resources.add;
            this.btnAddAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddAttach.Location = new System.Drawing.Point(224, 14);
            this.btnAddAttach.Name = "btnAddAttach";
            this.btnAddAttach.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach.TabIndex = 44;
            this.btnAddAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddAttach.UseVisualStyleBackColor = false;
            this.btnAddAttach.Click += new System.EventHandler(this.btnAddAttach_Click);
            // 
            // frmGoodsAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(634, 724);
            this.Controls.Add(this.groupBoxAttach);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsAddEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Deactivate += new System.EventHandler(this.frmGoodsAddEdit_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNumAdd_FormClosing);
            this.Load += new System.EventHandler(this.Info_Load);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudghighnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaiPeiBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudsubWeight)).EndInit();
            this.groupBoxPic.ResumeLayout(false);
            this.groupBoxPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFuZhuang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtextTypeSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtextLenTypeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_iNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudgLowNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuyPrice)).EndInit();
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxButtons.PerformLayout();
            this.groupBoxAttach.ResumeLayout(false);
            this.groupBoxAttach.PerformLayout();
            this.groupBoxAttachList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttachList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private JXC.Controls.DLenTextBox txtgMemo;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox txtgNo;
        private System.Windows.Forms.Label lblgNo;
        private System.Windows.Forms.Label lblPriceSell;
        private JXC.Controls.DLenTextBox txtgName;
        private System.Windows.Forms.Label lblgName;
        private JXC.Controls.DLenTextBox txtgType;
        private System.Windows.Forms.Label lblgType;
        private System.Windows.Forms.Label lblDanWei;
        private System.Windows.Forms.NumericUpDown nudBuyPrice;
        private System.Windows.Forms.Label lblPriceBuy;
        private System.Windows.Forms.NumericUpDown nudSellPrice;
        private System.Windows.Forms.Label lblLowNum;
        private System.Windows.Forms.NumericUpDown nudgLowNum;
        /// <summary>
        /// Editable main unit combo. Its typed text is what save checks and, if unknown, adds to
        /// the unit table.
        /// </summary>
        private System.Windows.Forms.ComboBox cobRelaeDanWei;
        private System.Windows.Forms.Button btnDanWei;
        private System.Windows.Forms.CheckBox chkIsHasAttach;
        private System.Windows.Forms.GroupBox groupBoxAttach;
        private System.Windows.Forms.Button btnDeleteAttach;
        private System.Windows.Forms.Button btnEditAttach;
        private System.Windows.Forms.Button btnAddAttach;
        private JXC.Controls.DLenTextBox txtgLeiBie;
        private System.Windows.Forms.Label lblLeiBie;
        /// <summary>
        /// Current stock. Its designer increment is 0, and edit mode disables it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_iNum;
        private System.Windows.Forms.Label lblCurrentNum;
        private System.Windows.Forms.Label lblNameRequired;
        private System.Windows.Forms.GroupBox groupBoxAttachList;
        private System.Windows.Forms.DataGridView dgvAttachList;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnSelPic;
        private JXC.Controls.DLenTextBox txtCangKu;
        private System.Windows.Forms.Label lblCangKu;
        private System.Windows.Forms.Label lblLocation;
        private JXC.Controls.DLenTextBox txtSizeGuiGe;
        private System.Windows.Forms.Label lblSizeGuiGe;
        private System.Windows.Forms.NumericUpDown nudtextTypeSize;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Button btnSizeDanWei;
        private ZenraTor.ComboBoxEx cbotextTypeSizeGuiGe;
        private System.Windows.Forms.Label lblSizeDanWei;
        private System.Windows.Forms.NumericUpDown nudtextLenTypeWeight;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Button btnWeightDanWei;
        private ZenraTor.ComboBoxEx cbotextLenTypeWeight;
        private System.Windows.Forms.Label lblWeightDanWei;
        /// <summary>
        /// Hidden path of a newly chosen picture. Non-empty means save writes the picture.
        /// </summary>
        private System.Windows.Forms.TextBox txtPhoto;
        private System.Windows.Forms.GroupBox groupBoxPic;
        private System.Windows.Forms.PictureBox picFuZhuang;
        private System.Windows.Forms.Button btnClearPic;
        private JXC.Controls.DLenTextBox txtgTiaoMa;
        private System.Windows.Forms.Label lblTiaoMa;
        private System.Windows.Forms.Label lblTiaoMaRequired;
        private System.Windows.Forms.NumericUpDown nudsubWeight;
        private System.Windows.Forms.Label lblSubWeight;
        private ZenraTor.ComboBoxEx cbodefaultSubWeightDanWei;
        private System.Windows.Forms.Label lblSubWeightDanWei;
        private JXC.Controls.DLenTextBox txtsubColor;
        private System.Windows.Forms.Label lblSubColor;
        private JXC.Controls.DLenTextBox txtsubType;
        private System.Windows.Forms.Label lblSubType;
        private JXC.Controls.DLenTextBox txtsubName;
        private System.Windows.Forms.Label lblSubName;
        /// <summary>
        /// Category combo in DropDownList mode, whose items line up with kuFenleiCodeList.
        /// </summary>
        private ZenraTor.ComboBoxEx cbodefaultFenlei;
        private System.Windows.Forms.Label lblFenLei;
        private JXC.Controls.DLenTextBox txtYcode;
        private System.Windows.Forms.Label lblYcode;
        private System.Windows.Forms.Button btnClearGys;
        private System.Windows.Forms.Button btnSelectGys;
        private JXC.Controls.DLenTextBox txtgys_name;
        private System.Windows.Forms.Label lblGys;
        /// <summary>
        /// Hidden supplier code that pairs with the read-only supplier name box.
        /// </summary>
        private JXC.Controls.DLenTextBox txtGYS_No;
        private JXC.Controls.DLenTextBox txtModelNo;
        private System.Windows.Forms.Label lblModelNo;
        private System.Windows.Forms.CheckBox checkboxisHalfUse;
        private JXC.Controls.DLenTextBox txttiaoxingma;
        private System.Windows.Forms.Label lblTiaoXingMa;
        private System.Windows.Forms.ComboBox cboRelateColor;
        private System.Windows.Forms.CheckBox chkPici;
        private JXC.Controls.DLenTextBox txtdrawingno;
        private System.Windows.Forms.Label lblDrawingNo;
        private System.Windows.Forms.Button btnSelFenLei;
        private System.Windows.Forms.Button btnSubWeightDanWei;
        private System.Windows.Forms.NumericUpDown nudWaiPeiBi;
        private System.Windows.Forms.Label labelPeibi;
        private JXC.Controls.DLenTextBox txtInnerNo;
        private System.Windows.Forms.Label lblInnerNo;
        private JXC.Controls.DLenTextBox txt_prop;
        private System.Windows.Forms.Label lblProp;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnBatchAdd;
        private System.Windows.Forms.NumericUpDown nudghighnum;
        private System.Windows.Forms.Label lblHighNum;
        private System.Windows.Forms.ComboBox cbotxtLocationCode;
        /// <summary>
        /// Warehouse combo with a blank first item, which offsets its index from cangKuList by one.
        /// </summary>
        private ZenraTor.ComboBoxEx cbotxtBarcodeKind;
        private System.Windows.Forms.Label lblCangKuKind;
        /// <summary>
        /// Mnemonic box. Typing the name fills it, and save recomputes it and stores it as gb2.
        /// </summary>
        private JXC.Controls.DLenTextBox txtmark;
        private System.Windows.Forms.Label lblMark;
    }
}
