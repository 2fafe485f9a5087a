/*
 * Menu and toolbar handlers on the main form that open feature screens as tabs inside
 * tabControlMain. They also open the home page, compact the local database and show the
 * document-image screen. Most handlers follow one path: optional project or edition checks, then a
 * rights check keyed on the handler's own method name, then a new child form given currentUser and
 * currentProject. That form is hosted in a new tab page only when no tab with the same title is
 * present yet. Each handler with a try block catches its own exceptions, shows the message and
 * writes it to the log file named by TConst.LogFileName, so one failing screen does not take down
 * the main window.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;

using JXC.Models;
using JXC.Forms;

using com.PelraVo.Common;
using ZenraTor;


namespace JXC
{
    public partial class frmMain : Form
    {

        #region 各种事件


       
        /// <summary>
        /// Opens the stocktaking review screen. The project check runs before the rights check, so
        /// for a project that needs no review the user gets the "no review needed" message whatever
        /// rights they hold, and no form is created.
        /// </summary>
        private void stPanDian_Click(object sender, EventArgs e)
        {
            try
            {

 
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("此项目不需要进行审核操作！");
                    return;
                }


                #region 检查权限

                string usertype = currentUser.usertype;
                // The rights key is the name of the running method, here "stPanDian_Click". The
                // page name shown in the refusal message comes from the same key. Renaming this
                // handler therefore changes which entry TUserRightsManage.HasRight and
                // TUserPagesManage.getPageName look up, and the rights table would have to follow.
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion


                frmGoodsPanDianManageShenHe frmGoodsPanDinManage = new frmGoodsPanDianManageShenHe();
                frmGoodsPanDinManage.SetProjectInfo(currentProject);
                frmGoodsPanDinManage.SetUserInfo(currentUser);
                // Only the two review handlers give their form the tab control through Tag; the
                // other screens opened in this file do not get it.
                frmGoodsPanDinManage.Tag = tabControlMain;
                String title = "盘点审核";
                // The tab title is the key for "already open". The form above is built before this
                // check, so when a page with this title exists, no page is added and that new form
                // is never shown.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "盘点审核";
                    // The page keeps a reference to the form it hosts in its Tag.
                    pg.Tag = frmGoodsPanDinManage;
                    // This is an index into the image list of tabControlMain. Both review tabs use
                    // the same image.
                    pg.ImageIndex = 79;
                    tabControlMain.TabPages.Add(pg);
                    // Add puts the new page last in the collection, so Count - 1 selects it. This
                    // has to happen before the Parent assignment below, which reads SelectedTab;
                    // in the other order the form would land in whichever tab was selected before.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmGoodsPanDinManage.FormBorderStyle = FormBorderStyle.None;
                    // WinForms does not allow a top-level form to be placed inside another
                    // control, so TopLevel is cleared before Parent is set. The border is removed
                    // first so the form looks like part of the tab rather than a window inside it.
                    frmGoodsPanDinManage.TopLevel = false;
                    frmGoodsPanDinManage.Show();
                    frmGoodsPanDinManage.Dock = DockStyle.Fill;
                    frmGoodsPanDinManage.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // The message box comes first and the log entry second. The entry's page name is
                // the main window's text, not the title of the screen that failed, so log lines
                // from all these handlers share that page name.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Opens the loss-and-gain review screen. It has the same order of checks and hosting steps
        /// as stPanDian_Click, with only the form type and title changed. Because the titles
        /// differ, both review tabs can be open at the same time.
        /// </summary>
        private void menuitemSunYiShenHe_Click(object sender, EventArgs e)
        {
            try
            {


                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("此项目不需要进行审核操作！");
                    return;
                }

                #region 检查权限

                string usertype = currentUser.usertype;
                // Here the rights key becomes "menuitemSunYiShenHe_Click", so this screen has its
                // own entry separate from stocktaking review.
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion


                frmGoodsSunYiManageShenHe frmGoodsSunYiManage = new frmGoodsSunYiManageShenHe();
                frmGoodsSunYiManage.SetProjectInfo(currentProject);
                frmGoodsSunYiManage.SetUserInfo(currentUser);
                frmGoodsSunYiManage.Tag = tabControlMain;
                String title = "损益审核";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "损益审核";
                    pg.Tag = frmGoodsSunYiManage;
                    pg.ImageIndex = 79;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frmGoodsSunYiManage.FormBorderStyle = FormBorderStyle.None;
                    frmGoodsSunYiManage.TopLevel = false;
                    frmGoodsSunYiManage.Show();
                    frmGoodsSunYiManage.Dock = DockStyle.Fill;
                    frmGoodsSunYiManage.Parent = tabControlMain.SelectedTab;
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

        /// <summary>
        /// Opens the daily planned-inbound screen. Unlike the review handlers there is no project
        /// review check, only the rights check keyed on "stPlanRuKu_Click".
        /// </summary>
        private void stPlanRuKu_Click(object sender, EventArgs e)
        {
            try
            {

                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmPlanRukuSum fm = new frmPlanRukuSum();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);
                String title = "每日计划入库";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "每日计划入库";
                    pg.Tag = fm;
                    pg.ImageIndex = 64;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = tabControlMain.SelectedTab;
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

        /// <summary>
        /// Opens the bulk-goods planned-inbound screen with the same flow as stPlanRuKu_Click. The
        /// separate form type, title and rights key "stPlanSRuKu_Click" let both planned-inbound
        /// tabs be open together.
        /// </summary>
        private void stPlanSRuKu_Click(object sender, EventArgs e)
        {
            try
            {

                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmPlanSRukuSum fm = new frmPlanSRukuSum();
                fm.SetUserInfo(currentUser);
                fm.SetProjectInfo(currentProject);
                String title = "散货计划入库";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "散货计划入库";
                    pg.Tag = fm;
                    pg.ImageIndex = 65;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    fm.FormBorderStyle = FormBorderStyle.None;
                    fm.TopLevel = false;
                    fm.Show();
                    fm.Dock = DockStyle.Fill;
                    fm.Parent = tabControlMain.SelectedTab;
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

        /// <summary>
        /// Opens product colour maintenance. It uses the same rights check and tab hosting as the
        /// screens above, and the form is kept off the taskbar before it is shown.
        /// </summary>
        private void stGoodColor_Click(object sender, EventArgs e)
        {
            try
            {

                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmGoodColor frm = new frmGoodColor();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                frm.ShowInTaskbar = false;
                String title = "商品颜色";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "商品颜色";
                    pg.Tag = frm;
                    pg.ImageIndex = 87;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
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
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens style-type maintenance with the same flow as stGoodColor_Click. The rights key is
        /// "menuitemKuanType_Click" and the tab title is its own duplicate key.
        /// </summary>
        private void menuitemKuanType_Click(object sender, EventArgs e)
        {
            try
            {

                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmKuanType frm = new frmKuanType();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                frm.ShowInTaskbar = false;
                String title = "款型类型";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "款型类型";
                    pg.Tag = frm;
                    pg.ImageIndex = 89;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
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
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens style-project maintenance with the same flow as stGoodColor_Click. It has its own
        /// rights key, title and image index, so it can sit beside the style-type tab.
        /// </summary>
        private void menuitemKuanProject_Click(object sender, EventArgs e)
        {
            try
            {
                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmKuanProject frm = new frmKuanProject();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                frm.ShowInTaskbar = false;
                String title = "款型项目";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "款型项目";
                    pg.Tag = frm;
                    pg.ImageIndex = 88;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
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
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Hands TConst.HomePage to Process.Start with its default settings, which on .NET
        /// Framework go through the shell, so whatever program is registered for that value opens
        /// it. If Process.Start throws, the exception is shown and logged like the other handlers.
        /// </summary>
        private void menuitemHomePage_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(TConst.HomePage);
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
        /// Compacts the local database. On a server install it only shows a message and returns.
        /// There is no rights check here, so any signed-in user on a non-server install can run it.
        /// </summary>
        private void stUpate_Click(object sender, EventArgs e)
        {
            if (!TConst.IsServer)
            {
                try
                {

                    // The compaction call runs inside this handler, so the loading screen stays up
                    // until TDBUtil.ClearAndZipDBData returns or throws.
                    TLoadingHelper.ShowLoadingScreen();
                    TDBUtil.ClearAndZipDBData();
                    // The loading screen is closed before the success message so it does not stay
                    // over the dialog. When compaction throws, the catch block shows the error
                    // first, and the finally block then closes the loading screen. On success, the
                    // finally block calls CloseForm a second time after the return.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("数据库压缩成功！");
                    return;
                }
                catch (Exception err)
                {
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = err.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("服务器上无需此功能！");
                return;
            }
        }

        /// <summary>
        /// Opens supplier maintenance. The tab title "供应商" is the duplicate key, while the tooltip
        /// carries a longer description. The rights key is "menuitemSupplyAreaInfo_Click".
        /// </summary>
        private void menuitemSupplyAreaInfo_Click(object sender, EventArgs e)
        {
            try
            {


                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmSupplyAreaTree frm = new frmSupplyAreaTree();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                String title = "供应商";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "供应商信息维护";
                    pg.Tag = frm;
                    pg.ImageIndex = 92;
                    tabControlMain.TabPages.Add(pg);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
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
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void stLookLog_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the document-image screen. Access is decided by admin checks here rather than by
        /// the per-method rights table used by the other handlers.
        /// </summary>
        private void menuitemBakDbImg_Click(object sender, EventArgs e)
        {
            try
            {

                // In the demo edition only the admin user type passes. Otherwise
                // TUserRightsManage.HasRightDog must also return true. All three refusals show the
                // same message, so the user cannot tell which check failed.
                if (TConst.isDemoVersion)
                {
                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg("此功能只能admin用户使用！");
                        return;
                    }
                }
                else
                {
                    if (!TUserRightsManage.HasRightDog())
                    {
                        TMsgBox.showMsg("此功能只能admin用户使用！");
                        return;
                    }

                    if (currentUser.usertype != TConst.AdminCode)
                    {
                        TMsgBox.showMsg("此功能只能admin用户使用！");
                        return;
                    }
                }




                // Even an admin gets the screen only when this install runs as server and
                // TConst.isSupportFileDB is set. Every other combination gets the product-settings
                // message and no form is created.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachList frm = new frmDanJuAttachList();
                    frm.SetUserInfo(currentUser);
                    frm.SetProjectInfo(currentProject);
                    String title = "单据图片";
                    if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                    {
                        TabPage pg = new TabPage(title);
                        pg.ToolTipText = "单据图片";
                        pg.Tag = frm;
                        pg.ImageIndex = 98;
                        tabControlMain.TabPages.Add(pg);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        frm.Parent = tabControlMain.SelectedTab;
                    }
                }
                else
                {
                    TMsgBox.showMsg("目前的产品设置不支持此功能！");
                    return;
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

        /// <summary>
        /// Opens the miscellaneous inbound screen. Inbound and outbound both use frmOtherRuku. The
        /// direction is set by rTuihuoMark on the starting TOtherRuku record: UnTuihuoMark here,
        /// TuihuoMark in stChuku_Click.
        /// </summary>
        private void stRuku_Click(object sender, EventArgs e)
        {
            try
            {


                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmOtherRuku frm = new frmOtherRuku();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                TOtherRuku zb = new TOtherRuku();
                // A new record starts as not reviewed, whatever the project's review setting is.
                zb.rShenHeMark = TConst.UnShenHeMark;
                zb.rTuihuoMark = TConst.UnTuihuoMark;
                // SetInfo runs before Show, so the record and its marks are already set when the
                // form's Load event runs during Show.
                frm.SetInfo(zb);
                String title = "其他入库";
                // The titles differ, so an inbound tab and an outbound tab can be open at the same
                // time even though they host the same form type.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "其他入库";
                    pg.Tag = frm;
                    pg.ImageIndex = 6;
                    tabControlMain.TabPages.Add(pg);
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
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the miscellaneous outbound screen. It differs from stRuku_Click only in the return
        /// mark, the title, the tooltip, the image index and the rights key "stChuku_Click".
        /// </summary>
        private void stChuku_Click(object sender, EventArgs e)
        {
            try
            {

                #region 检查权限

                string usertype = currentUser.usertype;
                String funcName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                String pageName = TUserPagesManage.getPageName(funcName);
                if (!TUserRightsManage.HasRight(usertype, funcName))
                {
                    TMsgBox.showMsg("用户无" + pageName + "的权限。");
                    return;
                }

                #endregion

                frmOtherRuku frm = new frmOtherRuku();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                TOtherRuku zb = new TOtherRuku();
                zb.rShenHeMark = TConst.UnShenHeMark;
                // TuihuoMark is the only value set on the record that differs from the inbound
                // handler. It is what makes the shared form treat this document as outbound.
                zb.rTuihuoMark = TConst.TuihuoMark;
                frm.SetInfo(zb);
                String title = "其他出库";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, title))
                {
                    TabPage pg = new TabPage(title);
                    pg.ToolTipText = "其他出库";
                    pg.Tag = frm;
                    pg.ImageIndex = 11;
                    tabControlMain.TabPages.Add(pg);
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
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion

    }
}
