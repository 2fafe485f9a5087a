/*
 * A department/unit entry view (PBumen, built on PBase) for one project. On load it fills the
 * cb_bumen combo with existing names from TBumenManage and shows a newly generated code in the
 * read-only tb_no box. The add button checks the name, rejects names already used in the project,
 * and saves a TBumen inside a database transaction. The "..." button opens frmMember as a dialog,
 * and its TransfEvent fills contact name and phone through GetBack. The close button swaps this
 * view out of its parent for a PMember view that gets the same project and user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;


namespace JXC.Forms
{
    /// <summary>
    /// 部门单位信息
    /// </summary>
    public partial class PBumen : PBase
    {
        #region 变量
        /// <summary>
        /// Its ProjectCode scopes the loaded name list, the duplicate check and the saved record.
        /// </summary>
        TProject tp;        //项目
        TUser user;         //用户
        TConfigFile cfg;    //系统配置文件
        #endregion

        /// <summary>
        /// 初始化界面
        /// </summary>
        public PBumen()
        {
            // Defaults keep the fields non-null even if the setters are never called.
            tp = new TProject();
            user = new TUser();
            cfg = TConfigFile.Instance;
            InitializeComponent();
        }

        private void gb_add_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // Call before the control loads, because PLianxiren_Load reads tp.ProjectCode only
            // once, when it fills the combo.
            tp = _tp;
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// 部门人员界面的设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PLianxiren_Load(object sender, EventArgs e)
        {
            try
            {
                #region 设置最大化窗口
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, cfg);
                #endregion
                #region 设置部门单位信息
                // DropDownList limits the combo to picking from the loaded names, with no free
                // text.
                cb_bumen.DropDownStyle = ComboBoxStyle.DropDownList;
                TBumenManage b1 = new TBumenManage();
                DataTable dt = b1.GetAllBumenDataForDGV(tp.ProjectCode);
                for (int i = 0; i < dt.Rows.Count; i++)//有效记录
                {
                    // Only names are stored, so an item carries no link back to its code.
                    cb_bumen.Items.Add(dt.Rows[i][1].ToString());//0代码，1部门单位名称
                }
                if (cb_bumen.Items.Count > 0)
                {
                    cb_bumen.SelectedIndex = 0;
                }
                #endregion
                #region 生成本界面编号
                TBumenManage zc21 = new TBumenManage();
                // The code shown here is only a preview; btn_add_Click asks for a fresh one inside
                // the transaction before saving.
                tb_no.Text = zc21.CreateCode();
                #endregion
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // Errors are shown and logged but not rethrown, so the view stays open with
                // whatever was filled before the failure.
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message,
                };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
           
            string dName = tb_name.Text.Trim();            //部门单位名称
            dName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dName);
            // The empty check runs on the cleaned-up name, and that same cleaned value is used for
            // the duplicate check and saved.
            if (dName == "")
            {
                TMsgBox.showMsg("请输入【部门单位名称】！");
                return;
            }
            try
            {
                TBumen b = new TBumen();
                b.dNO = tb_no.Text.Trim();                      //编码,自动生成
                b.dName = dName;                                //部门单位名称
                b.dContactName = TUtil.ReplaceSQLSpecialChar(tb_contactname.Text.Trim());                //联系人姓名
                b.dPhone = TUtil.ReplaceSQLSpecialChar(tb_phone.Text.Trim());                        //联系电话
                b.dMemo = TUtil.ReplaceSQLSpecialChar(tb_memo.Text.Trim());                          //备注

                b.ProjectCode = tp.ProjectCode;                 //项目编码
                b.dUpdateDate = TDate.getNowDateTime();         //更新日期和时间
                b.dUpdateUser = user.username;                  //登记人

                TBumenManage manage0 = new TBumenManage();
                // On a duplicate nothing is saved and all typed fields are kept for editing.
                if (manage0.HasBumenName(dName, tp.ProjectCode))
                {
                    TMsgBox.showMsg("该【部门单位名称】已重复，请重新输入！");
                }
                else
                {
                    TDBTransation.BeginTransation();           //开始事务

                    //编码取最新值
                    TBumenManage zc21 = new TBumenManage();
                    // Example: load showed code X, and another record saved since then makes
                    // CreateCode return Y. The record is then saved as Y, not X.
                    string dNewCode = zc21.CreateCode();
                    if (dNewCode != b.dNO)
                    {
                        b.dNO = dNewCode;
                    }

                    // A result above zero counts as success; zero or less rolls back and keeps the
                    // typed fields.
                    if (b.Add() > 0)            //保存主表成功
                    {
                        // The log entry is written before the commit, so it falls inside the same
                        // transaction.
                        TLogHelper.LogInfo(user.username, this.Name, tp.ProjectCode, b.dNO, TConst.LogActionNameInsert, tp.isStartLog);
                        TDBTransation.CommitTransation();       //提交事务

                        // The new name goes to the end of the list, but the selection is reset to
                        // the first item, not the new one.
                        cb_bumen.Items.Add(b.dName);
                        if (cb_bumen.Items.Count > 0)
                        {
                            cb_bumen.SelectedIndex = 0;
                        }
                        tb_contactname.Text = "";
                        tb_name.Text = "";
                        tb_phone.Text = "";
                        tb_memo.Text = "";

                        // After the commit the preview code is refreshed for the next entry.
                        tb_no.Text = zc21.CreateCode();
                    }
                    else
                    {
                        TDBTransation.RollBackTransation();     //回滚事务
                        TMsgBox.showMsg("保存【部门单位名称】失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();         //回滚事务
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message,
                };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 回传选择
        /// </summary>
        /// <param name="a">联系人+分隔符+电话</param>
        private void GetBack(string a)
        {
            // Expects at least two parts: contact name first, phone second.
            List<string> sName = TString.Split(a, TConst.splitMark);

            tb_contactname.Text = sName[0].ToString();  //联系人姓名
            // TConst.splitEmptyString marks an empty phone, so that marker becomes a blank phone
            // box.
            if (sName[1].ToString() == TConst.splitEmptyString)
            {
                sName[1] = "";
            }
            tb_phone.Text = sName[1].ToString();        //联系电话
        }

        /// <summary>
        /// 导入部门人员数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_dcryl_Click(object sender, EventArgs e)
        {
            try
            {
                frmMember frm = new frmMember();
                frm.ShowInTaskbar = false;           //设置子窗口没有显示在任务栏上
                frm.SetUserInfo(user);
                frm.SetProjectInfo(tp);
                frm.SetGetStatus(true);          //导入
                // The handler is attached before the modal ShowDialog, so values sent back while
                // the dialog is open land in the contact and phone boxes.
                frm.TransfEvent += new frmMember.TransfDelegate(GetBack);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message,
                };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                // The view is swapped only when at least one name is loaded; otherwise a message
                // is shown and this view stays.
                if (cb_bumen.Items.Count > 0)
                {
                    Control tb = this.Parent;
                    // Clearing the parent's controls removes this view as well, so nothing in this
                    // method should touch this control after this point.
                    tb.Controls.Clear();

                    PMember frm = new PMember();
                    frm.SetProjectInfo(tp);
                    frm.SetUserInfo(user);
                    tb.Controls.Add(frm);
                }
                else
                {
                    TMsgBox.showMsg("没有【部门单位名称】，无法导入其相应的【联系人姓名】！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message,
                };
                log.ErrorLog();
            }
        }


    }
}
