/*
 * Links an attached serial number to the main serial number and saves the pair. The caller passes
 * in the user, the project, and the main code and table through the setters before the form loads.
 * On load, the form finds the database name from the decrypted configuration value and shows the
 * main code in a read-only box. On OK, it validates the typed attached code and checks that it is
 * a half-product or part that is not already linked. It then parses both codes into their product
 * fields, adds one TSerialNo record to the given table, and returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmBatchNoSearchAdd : Form
    {
        /// <summary>
        /// Replaced by SetUserInfo; its username is written as the record's updateuser.
        /// </summary>
        TUser mUser = new TUser();
        TProject mProject = new TProject();
        /// <summary>
        /// The table that the record is added to, set by SetInfo.
        /// </summary>
        string mMainTableName = "";
        string mMainCode = "";
        /// <summary>
        /// Filled during Load and used by isPartIsUsed, so it stays empty if Load failed.
        /// </summary>
        string mDBName = "";


        /// <summary>
        /// Output slots that GetInfoFromCode fills for the main code on each OK click.
        /// </summary>
        string mMainProductType = "";
        string mMainBatchNo = "";
        string mMainProductNo = "";
        string mMainSupplyNo = "";
        string mMainGoodCode = "";

        /// <summary>
        /// The same slots, filled from the attached code.
        /// </summary>
        string mAttachProductType = "";
        string mAttachBatchNo = "";
        string mAttachProductNo = "";
        string mAttachSupplyNo = "";
        string mAttachGoodCode = "";

        TConfigFile configfile = TConfigFile.Instance;

        public frmBatchNoSearchAdd() => InitializeComponent();
        public void SetUserInfo(TUser user) =>
            mUser = user;

        public void SetProjectInfo(TProject _tp) =>
            mProject = _tp;
        /// <summary>
        /// Call this before showing the form, because Load copies mMainCode into the main serial
        /// box.
        /// </summary>
        public void SetInfo(string _MainCode, string _TableName) {
            mMainTableName = _TableName;
            mMainCode = _MainCode;
        }
        //关闭
        void btnClose_Click(object sender, EventArgs e) =>
            Close();
        //加载
        void TfrmBatchNoSearch_Add_Load(object sender, EventArgs e) {
            try {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, configfile);
                this.Text = TConst.ProgramName + $"-[附件查询录入]";
                AcceptButton = btnOK;
                CancelButton = btnClose;
                // If decryption or GetDBName throws, the catch reports and logs it, and the main
                // serial box is left blank.
                mDBName = JXC.Models.TSerialNoUtil.GetDBName(TDes.DecryptString(configfile.DN, ""));

                tbMainSerialNo.Text = mMainCode;
            } catch (Exception err) {
                TMsgBox.showError(err.Message);
                new com.PelraVo.Common.TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }
        //确认添加
        void btnOK_Click(object sender, EventArgs e) {
            try {
                // The typed code is trimmed and cleaned before the empty and validity checks.
                string _SerialNo = tbSerialNo.Text.Trim();
                _SerialNo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(_SerialNo);
                if (_SerialNo == "") {
                    TMsgBox.showMsg($"请输入主料序列号！");
                    return;
                }
                if (!com.PelraVo.TString.isValid(_SerialNo)) {
                    TMsgBox.showMsg("主料序列号中存在特殊字符！");
                    return;
                }
                // The comparison ignores case, so "ab12" typed against a main code "AB12" is
                // rejected.
                if (mMainCode.ToLower() == _SerialNo.ToLower()) {
                    TMsgBox.showMsg("附属序列号和主序列号一样,请修改!");
                    return;
                }
                // Each early return below closes the loading screen before showing its message.
                TLoadingHelper.ShowLoadingScreen();
                if (JXC.Models.TSerialNoUtil.isHalfProduct(_SerialNo) || TSerialNoUtil.isPart(_SerialNo)) {
                    //已经存在该半成品附属关系
                    if (TSerialNoUtil.isPartIsUsed(_SerialNo, mDBName)) {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("已经存在其他主序列号与A序列号附属关系，如不是预期请检查。");
                        return;
                    }
                    //获取主序列号的产品类型、产品编号等
                    //无效的主序列号
                    if (!TSerialNoUtil.GetInfoFromCode(tbMainSerialNo.Text.Trim(), out mMainProductType, out mMainBatchNo, out mMainProductNo, out mMainSupplyNo, out mMainGoodCode)) {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("不是有效的主序列号！");
                        return;
                    }
                    if (!TSerialNoUtil.GetInfoFromCode(_SerialNo, out mAttachProductType, out mAttachBatchNo, out mAttachProductNo, out mAttachSupplyNo, out mAttachGoodCode)) {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("不是有效的主序列号！");
                        return;
                    }

                    // The record is stored with isOK "1", an empty memo and the current project's
                    // code.
                    new JXC.Models.TSerialNo() {
                        mainserialno = tbMainSerialNo.Text,
                        attachserialno = _SerialNo,

                        mainbatchno = mMainBatchNo,
                        attachbatchno = mAttachBatchNo,

                        mainProductType = mMainProductType,
                        attachProductType = mAttachProductType,

                        mainproductno = mMainProductNo,
                        attachproductno = mAttachProductNo,

                        mainsupplyno = mMainSupplyNo,
                        attachsupplyno = mAttachSupplyNo,

                        maingoodcode = mMainGoodCode,
                        attachgoodcode = mAttachGoodCode,
                        czdate = com.PelraVo.TDate.getNowDateTime(),
                        updatedate = com.PelraVo.TDate.getNowDateTime(),
                        updateuser = mUser.username,
                        isOK = "1",
                        projectcode = mProject.ProjectCode,
                        memo = ""
                    }.Add(mMainTableName);
                    // A modal dialog closes on this, so the caller sees OK only after Add
                    // succeeded.
                    DialogResult = DialogResult.OK;
                } else {
                    // A code that is neither a half-product nor a part is rejected.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("不是有效的附属信息编号！");
                }
                return;
            } catch (Exception err) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                new com.PelraVo.Common.TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
                return;
            } finally {
                // Runs on every path, including success, so the loading screen is closed after the
                // add too.
                TLoadingHelper.CloseForm();
            }
        }
    }
}
