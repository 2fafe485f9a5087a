/*
 * Opens add-record dialogs and hosts management pages inside tabs of the main form, using the
 * shared fields currentUser, currentProject and tabControlMain. Each OpenFrm*Add method, and most
 * click handlers, first pass a code from xg.Gs to TUserRightsManage.HasRight together with the
 * user's type; on refusal they show a message built around the page name and return. The add
 * dialogs get null in place of a record, plus the project and the user, and then run modally. The
 * tab handlers create a form, add a page only when no tab with that title exists, and embed the
 * form borderless in that page; their exceptions are shown and logged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Models;
using JXC.Forms;
using System.Drawing.Drawing2D;

namespace JXC
{
    public partial class frmMain : Form
    {
        #region 初始化信息

        #endregion

        #region 打开具体表单

        /// <summary>
        /// Opens the frmBaseAdd dialog modally once the rights check passes. Every OpenFrm*Add
        /// method below repeats this sequence: fetch the code, resolve its display name with
        /// TUserPagesManage.getPageName, test HasRight for currentUser.usertype, and only then
        /// build the form. None of these methods catch exceptions, so a failure in the rights
        /// lookup or in the form constructor reaches the caller.
        /// </summary>
        private void OpenFrmBaseAdd()
        {
            string pcode = xg.Gs(6650);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                // pname is used only in this refusal text, which joins the string from
                // xg.Gs(1568), the page name and the string from xg.Gs(1586); the early return
                // means no form is created for a refused user.
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmBaseAdd frmBaseAdd = new JXC.Forms.frmBaseAdd();

            // Keeps the modal dialog out of the taskbar, so the main form stays the only taskbar
            // entry while the dialog is open.
            frmBaseAdd.ShowInTaskbar = false;
            // null is passed where a record would go. The project and the user are set before
            // ShowDialog because ShowDialog blocks until the dialog closes, so anything set after
            // it would come too late.
            frmBaseAdd.SetInfo(null);
            frmBaseAdd.SetProjectInfo(currentProject);
            frmBaseAdd.SetUserInfo(currentUser);
            frmBaseAdd.ShowDialog();
        }
        /// <summary>
        /// Same check-then-show sequence as OpenFrmBaseAdd, except that SetProjectInfo runs before
        /// SetInfo(null).
        /// </summary>
        private void OpenFrmMemberAdd()
        {
            string pcode = xg.Gs(6664);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmMemberAdd frmMemberAdd = new JXC.Forms.frmMemberAdd();

            frmMemberAdd.ShowInTaskbar = false;
            frmMemberAdd.SetProjectInfo(currentProject);
            frmMemberAdd.SetInfo(null);
            frmMemberAdd.SetUserInfo(currentUser);
            frmMemberAdd.ShowDialog();
        }
        /// <summary>
        /// Same sequence, but the department dialog receives null through setDWInfo rather than
        /// SetInfo.
        /// </summary>
        private void OpenFrmBumenAdd()
        {
            string pcode = xg.Gs(6678);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmBumenAdd frmBumenAdd = new JXC.Forms.frmBumenAdd();

            frmBumenAdd.ShowInTaskbar = false;
            frmBumenAdd.SetProjectInfo(currentProject);
            frmBumenAdd.setDWInfo(null);
            frmBumenAdd.SetUserInfo(currentUser);
            frmBumenAdd.ShowDialog();
        }  
        /// <summary>
        /// Identical in shape to OpenFrmBumenAdd, with its own page code and the frmDanWeiAdd
        /// dialog.
        /// </summary>
        private void OpenFrmDanweiAdd()
        {
            string pcode = xg.Gs(6692);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmDanWeiAdd frmDAdd = new JXC.Forms.frmDanWeiAdd();

            frmDAdd.ShowInTaskbar = false;
            frmDAdd.SetProjectInfo(currentProject);
            frmDAdd.setDWInfo(null);
            frmDAdd.SetUserInfo(currentUser);
            frmDAdd.ShowDialog();
        }
        /// <summary>
        /// The FP dialog's SetInfo takes two extra flags, both false here. ShowInTaskbar is set
        /// after the info calls, but it is still set before ShowDialog, so the result is the same
        /// as in the other methods.
        /// </summary>
        private void OpenFrmFPAdd()
        {
            string pcode = xg.Gs(6706);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmFPAdd frmFPAdd = new JXC.Forms.frmFPAdd();
            frmFPAdd.SetProjectInfo(currentProject);
            frmFPAdd.SetInfo(null, false, false);
            frmFPAdd.SetUserInfo(currentUser);
            frmFPAdd.ShowInTaskbar = false;
            frmFPAdd.ShowDialog();
        }
        /// <summary>
        /// Receivable-side add dialog; it follows the common order of taskbar flag, project,
        /// SetInfo(null), user, then modal show.
        /// </summary>
        private void OpenFrmKuanYingshouAdd()
        {
            string pcode = xg.Gs(6720);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmKuanYingshouAdd frmAdd = new JXC.Forms.frmKuanYingshouAdd();

            frmAdd.ShowInTaskbar = false;
            frmAdd.SetProjectInfo(currentProject);
            frmAdd.SetInfo(null);
            frmAdd.SetUserInfo(currentUser);
            frmAdd.ShowDialog();
        }
        /// <summary>
        /// Mirrors OpenFrmKuanYingshouAdd, with a different page code and the frmKuanYingfuAdd
        /// dialog.
        /// </summary>
        private void OpenFrmKuanYingfuAdd()
        {
            string pcode = xg.Gs(6734);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmKuanYingfuAdd frmAdd = new JXC.Forms.frmKuanYingfuAdd();

            frmAdd.ShowInTaskbar = false;
            frmAdd.SetProjectInfo(currentProject);
            frmAdd.SetInfo(null);
            frmAdd.SetUserInfo(currentUser);
            frmAdd.ShowDialog();
        }
        /// <summary>
        /// Account dialog; it gets setDWInfo(null), then the user, then the project. ShowInTaskbar
        /// is not changed here, so the dialog keeps the Form default for that property.
        /// </summary>
        private void OpenFrmAccountAdd()
        {
            string pcode = xg.Gs(6748);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmAccountAdd frmAccountAdd = new JXC.Forms.frmAccountAdd();

            frmAccountAdd.setDWInfo(null);
            frmAccountAdd.SetUserInfo(currentUser);
            frmAccountAdd.SetProjectInfo(currentProject);
            frmAccountAdd.ShowDialog();
        }
        /// <summary>
        /// The supplier category tree dialog is given null and an empty string through setInfo
        /// before it receives the user and the project.
        /// </summary>
        private void OpenFrmSupplyFenLeiTreeAdd()
        {
            string pcode = xg.Gs(6762);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmSupplyFenLeiTreeAdd frmSupplyFenLeiTreeAdd = new JXC.Forms.frmSupplyFenLeiTreeAdd();

            frmSupplyFenLeiTreeAdd.setInfo(null, "");
            frmSupplyFenLeiTreeAdd.SetUserInfo(currentUser);
            frmSupplyFenLeiTreeAdd.ShowInTaskbar = false;
            frmSupplyFenLeiTreeAdd.SetProjectInfo(currentProject);
            frmSupplyFenLeiTreeAdd.ShowDialog();
        }
        /// <summary>
        /// Same pattern as the supplier category tree, using frmSupplyAreaTreeAdd and its own page
        /// code.
        /// </summary>
        private void OpenFrmSupplyAreaTreeAdd()
        {
            string pcode = xg.Gs(6776);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmSupplyAreaTreeAdd frmSupplyAreaTreeAdd = new JXC.Forms.frmSupplyAreaTreeAdd();
            frmSupplyAreaTreeAdd.setInfo(null, "");
            frmSupplyAreaTreeAdd.ShowInTaskbar = false;
            frmSupplyAreaTreeAdd.SetUserInfo(currentUser);
            frmSupplyAreaTreeAdd.SetProjectInfo(currentProject);
            frmSupplyAreaTreeAdd.ShowDialog();
        }
        /// <summary>
        /// Supplier add dialog, opened with the common rights check and a null record.
        /// </summary>
        private void OpenFrmSupplyAdd()
        {
            string pcode = xg.Gs(6790);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmSupplyAdd frmSupplyAdd = new JXC.Forms.frmSupplyAdd();

            frmSupplyAdd.ShowInTaskbar = false;
            frmSupplyAdd.SetProjectInfo(currentProject);
            frmSupplyAdd.SetInfo(null);
            frmSupplyAdd.SetUserInfo(currentUser);
            frmSupplyAdd.ShowDialog();
        }
        /// <summary>
        /// Customer add dialog, opened with the common rights check and a null record.
        /// </summary>
        private void OpenFrmCustomerAdd()
        {
            string pcode = xg.Gs(6804);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmCustomerAdd frmCustomerAdd = new JXC.Forms.frmCustomerAdd();

            frmCustomerAdd.ShowInTaskbar = false;
            frmCustomerAdd.SetProjectInfo(currentProject);
            frmCustomerAdd.SetInfo(null);
            frmCustomerAdd.SetUserInfo(currentUser);
            frmCustomerAdd.ShowDialog();
        }

        /// <summary>
        /// Goods category tree dialog; like the supplier trees, it gets setInfo(null, "") before
        /// the user and the project.
        /// </summary>
        private void OpenFrmGoodsFenLeiTreeAdd()
        {
            string pcode = xg.Gs(6818);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmGoodFenLeiTreeAdd frmGoodFenLeiTreeAdd = new JXC.Forms.frmGoodFenLeiTreeAdd();

            frmGoodFenLeiTreeAdd.setInfo(null, "");
            frmGoodFenLeiTreeAdd.ShowInTaskbar = false;
            frmGoodFenLeiTreeAdd.SetUserInfo(currentUser);
            frmGoodFenLeiTreeAdd.SetProjectInfo(currentProject);
            frmGoodFenLeiTreeAdd.ShowDialog();
        }

        /// <summary>
        /// Goods add dialog; the project is set before SetInfo(null) and the user is set last.
        /// </summary>
        private void OpenFrmGoodsAdd()
        {
            string pcode = xg.Gs(6832);
            string pname = TUserPagesManage.getPageName(pcode);
            if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
            {
                TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                return;
            }
            JXC.Forms.frmGoodsAdd frmGoodsAdd = new JXC.Forms.frmGoodsAdd();

            frmGoodsAdd.SetProjectInfo(currentProject);
            frmGoodsAdd.SetInfo(null);
            frmGoodsAdd.ShowInTaskbar = false;
            frmGoodsAdd.SetUserInfo(currentUser);
            frmGoodsAdd.ShowDialog();
        }


        #endregion


        #region  基础资料管理
        /// <summary>
        /// Statistics page, with gates that differ from the page-code check used elsewhere. The
        /// first gate requires TConst.IsServer. In a demo version only a user whose usertype equals
        /// TConst.AdminCode passes. Otherwise both HasRightDog() and the admin type are required.
        /// For example, a non-demo admin for whom HasRightDog() returns false gets the same refusal
        /// as a non-admin.
        /// </summary>
        void 数据统计Click(object sender, EventArgs e)
        {
            try
            {
                if (!TConst.IsServer)
                {
                    TMsgBox.showMsg(xg.Gs(6846));
                    return;
                }
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg(xg.Gs(6884));
                        return;
                    }
                }
                else
                {
                    if (!(TUserRightsManage.HasRightDog() && currentUser.usertype == TConst.AdminCode))
                    {
                        TMsgBox.showMsg(xg.Gs(6884));
                        return;
                    }
                }


                // The report form is built and configured before the tab lookup. If a tab titled
                // with xg.Gs(6920) is already open, this frm is never shown and the handler simply
                // ends.
                JXC.Forms.frmReportManage frm = new JXC.Forms.frmReportManage();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                string tabname = xg.Gs(6920);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabname))
                {
                    // The page's Tag keeps a reference to the hosted form, and ImageIndex chooses
                    // the tab icon from the tab control's image list.
                    TabPage tabPage = new TabPage(tabname);
                    tabPage.ToolTipText = xg.Gs(976);
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 83;
                    tabControlMain.TabPages.Add(tabPage);
                    // Add appends the page, so Count - 1 is the new page. With three tabs already
                    // open, the new one is at index 3, and SelectedTab below refers to it.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    // TopLevel must be false before Parent is assigned, because WinForms throws
                    // when a top-level form is given a parent. Setting the border style to none
                    // keeps a window frame from being drawn inside the tab.
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    // Taking Parent from SelectedTab relies on the SelectTab call above having
                    // made the new page current.
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The user sees the exception message, and a log entry is written with the main
                // form's caption as PageName along with that message; the stack trace is not
                // recorded.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    
                    Message = ex.Message
                };
                log.ErrorLog();

            }
        }
        #endregion
        #region 数据导入导出
        #endregion

        #region 编码管理
        /// <summary>
        /// Wizard dialog, guarded by the code from xg.Gs(6936). Unlike the OpenFrm*Add methods,
        /// this handler catches exceptions, then shows and logs them.
        /// </summary>
        private void boWizard_Click(object sender, EventArgs e)
        {
            try
            {
                string pcode = xg.Gs(6936);
                string pname = TUserPagesManage.getPageName(pcode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
                {
                    TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                    return;
                }
                JXC.Forms.frmWizard frm = new JXC.Forms.frmWizard();
                frm.SetProjectInfo(currentProject);
                frm.SetUserInfo(currentUser);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,

                    Message = ex.Message
                };

                log.ErrorLog();
            }
        }

        private void cboWizard_Click(object sender, EventArgs e)
        {
            // Forwarding here gives this control exactly the same rights check and dialog as
            // boWizard_Click.
            boWizard_Click(sender, e);
        }

        private void cboVersionUpdate_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 采购、销售管理
        #region 单据录入
        /// <summary>
        /// Plan management tab. The form is configured with SetPriceDisplay(false),
        /// setOnlyModel(true, false) and SetInfo(false, false, false, true) before the tab lookup,
        /// so these calls run even when the tab already exists and the form is then left unshown.
        /// </summary>
        private void biPlanManage_Click(object sender, EventArgs e)
        {
            try
            {
                string pcode = xg.Gs(6950);
                string pname = TUserPagesManage.getPageName(pcode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
                {
                    TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                    return;
                }
                JXC.Forms.frmPlanManage frm = new JXC.Forms.frmPlanManage();

                frm.SetProjectInfo(currentProject);
                frm.SetUserInfo(currentUser);
                frm.SetPriceDisplay(false);
                frm.setOnlyModel(true, false);
                frm.SetInfo(false, false, false, true);                      
                string tabname = xg.Gs(6964);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabname))
                {
                    TabPage tabPage = new TabPage(tabname);
                    tabPage.ToolTipText = xg.Gs(976);
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 65;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    // SetUserInfo is called a second time here, after the border change and before
                    // Show.
                    frm.SetUserInfo(currentUser);
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    
                    Message = ex.Message
                };

                log.ErrorLog();
            }
        }

        private void biPostFormManageEdit_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 行情分析
        /// <summary>
        /// Home navigation tab. No rights check is made, so any logged-in user can open it. The
        /// main tab control is handed to the form through its Tag before the tab is created.
        /// </summary>
        private void biGoodsInfo_Click(object sender, EventArgs e)
        {
            try
            {                  
                frmHomeNav frm = new frmHomeNav();
                frm.SetProjectInfo(currentProject);
                frm.SetUserInfo(currentUser);
                frm.Tag = tabControlMain;
                string tabname = xg.Gs(490);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabname))
                {
                    TabPage tabPage = new TabPage(tabname);
                    tabPage.ToolTipText = xg.Gs(976);
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 114;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.SetUserInfo(currentUser);
                    frm.TopLevel = false;
                    // The white background is set before Show, so the form first appears with that
                    // colour inside the tab.
                    frm.BackColor = Color.White;
                    frm.Show();                    
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    
                    Message = ex.Message
                };

                log.ErrorLog();
            }
        }
        #endregion

        #region 行情看板
        private void biStaffInfo_Click(object sender, EventArgs e)
        {

        }        
        private void biGoodsPetrochemical_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same embedding as biGoodsInfo_Click, but with frmHomeIconH, the title from xg.Gs(482)
        /// and icon 20. There is again no rights check.
        /// </summary>
        private void biGoodsKC_Click(object sender, EventArgs e)
        {
            try
            {                
                frmHomeIconH frm = new frmHomeIconH();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                frm.Tag = tabControlMain;
                string tabname = xg.Gs(482);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabname))
                {
                    TabPage tabPage = new TabPage(tabname);
                    tabPage.ToolTipText = xg.Gs(976);
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 20;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.BackColor = Color.White;
                    frm.Show();                 
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    
                    Message = ex.Message
                };

                log.ErrorLog();
            }
        }

        #endregion

       #endregion

        #region 库存管理
        /// <summary>
        /// Transfer review tab, with two gates in order. The first is project-level: if
        /// TSysInfo.NeedShenHe for the current project code returns false, the handler shows
        /// xg.Gs(4678) and returns before checking rights. So in such a project even a user holding
        /// the page right cannot open it.
        /// </summary>
        private void cjKCForm_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(xg.Gs(4678));
                    return;
                }
                string pcode = xg.Gs(6988);
                string pname = TUserPagesManage.getPageName(pcode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, pcode))
                {
                    TMsgBox.showMsg(xg.Gs(1568) + pname + xg.Gs(1586));
                    return;
                }

                frmGoodsDiaoBoManageShenHe frm = new frmGoodsDiaoBoManageShenHe();
                frm.SetProjectInfo(currentProject);
                frm.SetUserInfo(currentUser);
                // Like the home pages, this form receives the main tab control through Tag before
                // its own tab is added.
                frm.Tag = tabControlMain;
                string tabname = xg.Gs(6074);
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabname))
                {
                    TabPage tabPage = new TabPage(tabname);
                    tabPage.ToolTipText = xg.Gs(976);
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;                    
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    
                    Message = ex.Message
                };

                log.ErrorLog();
            }
        }
        #endregion
    }
}
