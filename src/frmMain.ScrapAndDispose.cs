/*
 * Opens the scrap-related work pages (entry, audit, queries and statistics) as tabs inside the
 * main window, after checking the current user's rights for each page. Every page handler follows
 * the same steps: resolve a page code and its display name, reject users without the right, build
 * the child form with the current user and project, and then embed it in a new tab unless a tab
 * with the same title already exists. Failures are shown in a message box and written to the error
 * log. The remaining members handle button highlighting, a drop-down menu and disposal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Restores the bottom panel to the configured home background and puts back the normal
        /// logo, undoing the pressed look set on mouse down.
        /// </summary>
        private void tMenu_SelrPaifa_Click(object sender, EventArgs e)
        {
            // HomeBgColor holds a packed ARGB integer as text, which FromArgb(int) unpacks into a
            // color. Int32.Parse throws on non-numeric text, and nothing in this handler catches
            // it.
            BottmPan.BackColor = Color.FromArgb(Int32.Parse(sysSetting.HomeBgColor));
            if (sysSetting.DarkMode)
            {
                picTitle.Image = global::JXC.Properties.Resources.logo2_small;
            }
            else
            {
                picTitle.Image = global::JXC.Properties.Resources.logo1_small;
            }
        }

        /// <summary>
        /// Gives pressed feedback: a fixed orange-red panel color and the opposite logo to the one
        /// the click handler restores, so the two handlers always swap the same pair of images.
        /// </summary>
        private void tMenu_SelrPaifa_MouseDown(object sender, EventArgs e)
        {
            BottmPan.BackColor = Color.FromArgb(255, 73, 36);
            if (sysSetting.DarkMode)
            {
                picTitle.Image = global::JXC.Properties.Resources.logo1_small;
            }
            else
            {
                picTitle.Image = global::JXC.Properties.Resources.logo2_small;
            }
        }

        private void toolWuziBaofei_DropDownOpening(object sender, EventArgs e)
        {
            // Pops the color context menu just below the bottom panel. The point (0, Height) is
            // relative to BottmPan, so it is the panel's bottom-left corner.
            colorContextMenuStrip1.Show(BottmPan, 0, BottmPan.Height);
        }

        private void toolWuziBaofei_MouseDown(object sender, EventArgs e)
        {
            colorContextMenuStrip1.Show(BottmPan, 0, BottmPan.Height);
        }

        private void tbtnyiwu_diao_Click(object sender, EventArgs e)
        {
            try
            {
                // strPageCode holds C_Goods_BaoFei_Order here, so the image-index test further
                // down resolves to 123.
                string strPageCode = TMenuCodeConst.C_Goods_BaoFei_Order;
                string strPageName = TUserPagesManage.getPageName(strPageCode);
                // Rights are checked per user type and page code before any form is created; users
                // without the right get the page name in the refusal message.
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageCode))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + strPageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                Forms.frmGoodsBaoFei frm = new Forms.frmGoodsBaoFei();
                frm.SetUserInfo(this.currentUser);
                frm.SetProjectInfo(this.currentProject);

                string tabText = "物资报废";
                // If a tab with this exact title is already open, no second tab is added and the
                // form built above is never shown. Tabs are matched by their text, not by the form
                // type.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tabPage = new TabPage(tabText);
                    tabPage.ToolTipText = strPageName;
                    tabPage.Tag = frm;
                    // ImageIndex selects an icon from the tab control's image list by position.
                    tabPage.ImageIndex = (strPageCode == TMenuCodeConst.C_Goods_BaoFei_Order) ? 123 : 124;

                    tabControlMain.TabPages.Add(tabPage);
                    // The new page must be selected first, because the form is later parented to
                    // SelectedTab.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    // A Form cannot be placed inside another control while it is still top-level;
                    // setting Parent without this line raises an exception.
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Parenting to SelectedTab only works because the new page was selected above;
                    // reordering these steps would put the form on whichever tab was active
                    // before.
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }

            catch (Exception exd)
            {
                TMsgBox.showError(exd.Message);
                // The log entry records the main window's caption as the page name, not the title
                // of the tab that failed.
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = exd.Message };
                log.ErrorLog();
            }
        }

        private void tMenu_ywsenh_diao_Click(object sender, EventArgs e)
        {
            try
            {
                // The audit page only applies when the current project is set up to require audits
                // of scrap outbound orders. Otherwise the user is told so and no rights check or
                // form creation happens.
                if (!(TSysInfo.NeedShenHe(currentProject.ProjectCode)))
                {
                    TMsgBox.showMsg("当前账套未配置要求进行报废出库单审核！");
                    return;
                }

                string strPageCode = TMenuCodeConst.C_Goods_BaoFei_ManageShenhe;
                string strPageName = TUserPagesManage.getPageName(strPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageCode))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + strPageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                Forms.frmGoodsBaoFeiManageShenHe frm = new Forms.frmGoodsBaoFeiManageShenHe();
                frm.SetProjectInfo(this.currentProject);
                frm.SetUserInfo(this.currentUser);
                // Gives the audit form a reference to the main tab control through its Tag, in
                // addition to the tab page pointing back at the form.
                frm.Tag = tabControlMain;

                string tabText = "报废出库单审核";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tabPage = new TabPage(tabText);
                    tabPage.ToolTipText = strPageName;
                    tabPage.Tag = frm;
                    // The page code was just set to C_Goods_BaoFei_ManageShenhe, so this evaluates
                    // to 79.
                    tabPage.ImageIndex = (strPageCode == TMenuCodeConst.C_Goods_BaoFei_ManageShenhe) ? 79 : 125;

                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception exd)
            {
                TMsgBox.showError(exd.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = exd.Message };
                log.ErrorLog();
            }
        }

        private void tMenu_Serach_BaoFeiOut_Click(object sender, EventArgs e)
        {
            try
            {
                // The outbound query uses the same page code, rights check and form class as the
                // inbound query below. The two differ only in the tab title, the Tag hand-off and
                // the SetInfo(true) call.
                string strPageCode = TMenuCodeConst.C_Goods_BaoFei_ManageQuery;
                string strPageName = TUserPagesManage.getPageName(strPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageCode))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + strPageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                Forms.frmGoodsBaoFeiManage frm = new Forms.frmGoodsBaoFeiManage();
                frm.SetProjectInfo(this.currentProject);
                frm.SetUserInfo(this.currentUser);
                frm.Tag = tabControlMain;

                string tabText = "物资报废查询";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tabPage = new TabPage(tabText);
                    tabPage.ToolTipText = strPageName;
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 124;

                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception exd)
            {
                TMsgBox.showError(exd.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = exd.Message };
                log.ErrorLog();
            }
        }

        private void tMenu_Search_BaoFeiIn_Click(object sender, EventArgs e)
        {
            try
            {
                // The right checked here is the shared query page code, so a user who may open one
                // scrap query may also open the other.
                string strPageCode = TMenuCodeConst.C_Goods_BaoFei_ManageQuery;
                string strPageName = TUserPagesManage.getPageName(strPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageCode))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + strPageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                Forms.frmGoodsBaoFeiManage frm = new Forms.frmGoodsBaoFeiManage();
                frm.SetProjectInfo(this.currentProject);
                frm.SetUserInfo(this.currentUser);
                // SetInfo(true) is the only setting that distinguishes this inbound query from the
                // outbound one. This form gets no Tag reference to the tab control.
                frm.SetInfo(true);

                string tabText = "报废入库查询";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tabPage = new TabPage(tabText);
                    tabPage.ToolTipText = strPageName;
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 124;

                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception exd)
            {
                TMsgBox.showError(exd.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = exd.Message };
                log.ErrorLog();
            }

        }

        private void tMenu_SearchWuziBF_Click(object sender, EventArgs e)
        {
            try
            {
                // Statistics use their own page code and detail form, and show image 123, the same
                // icon as the scrap entry page.
                string strPageCode = TMenuCodeConst.C_Goods_BaoFei_Detail;
                string strPageName = TUserPagesManage.getPageName(strPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, strPageCode))
                {
                    TMsgBox.showMsg(TConst.MsgNotHaveMenuRight + strPageName + TConst.MsgNotHaveMenuRight2);
                    return;
                }
                Forms.frmGoodsBaoFeiDetail frm = new Forms.frmGoodsBaoFeiDetail();
                frm.SetProjectInfo(this.currentProject);
                frm.SetUserInfo(this.currentUser);

                string tabText = "报废物资统计";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabText))
                {
                    TabPage tabPage = new TabPage(tabText);
                    tabPage.ToolTipText = strPageName;
                    tabPage.Tag = frm;
                    tabPage.ImageIndex = 123;

                    tabControlMain.TabPages.Add(tabPage);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception exd)
            {
                TMsgBox.showError(exd.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = exd.Message };
                log.ErrorLog();
            }
        }

        private void tMenu_BaoFeiShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the audit handler, so this menu item enforces the same project audit
                // setting, rights check and duplicate-tab rule. That handler already catches and
                // logs its own errors, so this outer catch only sees exceptions raised outside its
                // body.
                tMenu_ywsenh_diao_Click(sender, e);
            }
            catch (Exception exd)
            {
                TMsgBox.showError(exd.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = exd.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Left empty: clicking this item does nothing.
        /// </summary>
        private void tMenu_SelrPaifa_Click_1(object sender, EventArgs e)
        {
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. The designer components
            // container is released only then, and only if the designer created it, hence the null
            // check.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form disposal always runs, whichever path was taken above, so window
            // handles and child controls are released in both cases.
            base.Dispose(disposing);
        }

        #endregion
    }
}
