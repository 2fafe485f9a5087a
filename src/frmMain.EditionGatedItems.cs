/*
 * Holds frmMain's menu handlers. Some only wrap a call in error reporting. Some check a user right
 * and then embed a form as a tab in tabControlMain. Most of the rest gate a delegated call behind
 * the TConst edition flags, the per-project TSysInfo.NeedShenHe check, or both. Every gate shows a
 * TMenuCode message and returns before the delegated method runs. Handlers with a try block show
 * failures through TMsgBox.showError and log them through TLog, while the gate-only handlers
 * without one let exceptions propagate; the tab-opening handlers share currentUser, currentProject
 * and tabControlMain.
 */
using System;
using System.Windows.Forms;

using System.Data.SQLite;

using ZenraTor;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs s0iwExuQKM inside the shared error pattern. Any exception is first shown to the
        /// user, then written to the log, and the handler returns normally instead of letting the
        /// exception escape the event. The six handlers that follow repeat this pattern exactly
        /// around different methods.
        /// </summary>
        void Btn_IO_FormControl_Load(object sender, EventArgs e)
        {
            try
            {
                s0iwExuQKM();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // A new TLog is built for each failure and pointed at TConst.LogFileName. PageName
                // records this form's caption, so entries from different pages can be told apart;
                // only ex.Message is recorded, not the stack trace.
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


        /// <summary>
        /// Same wrapper as above, around v8QwfshAxV.
        /// </summary>
        void Btn_IO_FormItem_Load(object sender, EventArgs e)
        {
            try
            {
                v8QwfshAxV();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same wrapper, around UcKwyh5Jks.
        /// </summary>
        void Btn_BF_Item_Manage_Load(object sender, EventArgs e)
        {
            try
            {
                UcKwyh5Jks();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same wrapper, around B6g18ymyTB.
        /// </summary>
        void Btn_HT_HuiTiao_Manage_Load(object sender, EventArgs e)
        {
            try
            {
                B6g18ymyTB();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same wrapper, around tHl1zE5ErM.
        /// </summary>
        void Btn_LP_Item_Manage_Load(object sender, EventArgs e)
        {
            try
            {
                tHl1zE5ErM();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same wrapper, around lSj1oGZqSI.
        /// </summary>
        void Btn_HD_User_Manage_Load(object sender, EventArgs e)
        {
            try
            {
                lSj1oGZqSI();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same wrapper, around ptVwg1mMew.
        /// </summary>
        void Btn_Item_Manage_Load(object sender, EventArgs e)
        {
            try
            {
                ptVwg1mMew();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


        /// <summary>
        /// Opens frmPlanBSRuku as an embedded tab after a rights check. The steps are: look up the
        /// page title, check the right, build and configure the form, and add a tab only if none
        /// with the same text exists.
        /// </summary>
        void btn_Item_Ruku_Click(object sender, EventArgs e)
        {
            try
            {
                // One menu code drives both the rights lookup and the page title, so the denial
                // message names the same page that was checked.
                string menuCode = TMenuCode.MENU_B_INORDER;
                string title = TUserPagesManage.getPageName(menuCode);
                // HasRight is keyed by the user's type, not by the individual user. A null
                // currentUser throws here, and that exception lands in the catch below.
                if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                {
                    // Shows a permission-denied message that contains the page title, then returns
                    // before any form is created.
                    TMsgBox.showMsg("您没有【" + title + "】的权限！");
                    return;
                }
                // The form is created and configured before the tab check. If a tab with the same
                // text already exists, this instance is built but never shown or added, and this
                // code does not switch to the existing tab.
                frmPlanBSRuku objNew = new frmPlanBSRuku();
                objNew.SetProjectInfo(currentProject);

                objNew.SetUserInfo(currentUser);
                // SetInfo is passed null and true exactly as written; their meaning is defined
                // inside frmPlanBSRuku.
                objNew.SetInfo(null, true);
                string tabPageText = "生成发货入库申请单";
                // The check is by tab text, so that text acts as the key that stops this handler
                // from adding a second copy of the page.
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageText))
                {
                    TabPage tabPageN = new TabPage(tabPageText);
                    tabPageN.ToolTipText = tabPageText;
                    // The tab page's Tag holds the embedded form, which keeps the form reachable
                    // from its tab.
                    tabPageN.Tag = objNew;
                    tabPageN.ImageIndex = 111;
                    this.tabControlMain.TabPages.Add(tabPageN);
                    // TabPages.Add appends, so Count - 1 is the page just added. It must be
                    // selected before Parent is assigned below, because Parent is taken from
                    // SelectedTab.
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    objNew.FormBorderStyle = FormBorderStyle.None;
                    objNew.SetUserInfo(currentUser);
                    // TopLevel must be false before Parent is assigned. WinForms refuses to parent
                    // a top-level form to a control and throws, which would end up in the catch.
                    objNew.TopLevel = false;
                    objNew.Show();
                    objNew.Dock = DockStyle.Fill;
                    // Parent is set last, after Show and Dock, which places the borderless form
                    // inside the selected tab page and fills it.
                    objNew.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


        /// <summary>
        /// Same rights-then-tab flow for frmPlanBManage under MENU_B_INORDER_MANAGE.
        /// Btn_HT_Shenhe_HuiTiao_04_Click also reaches this handler.
        /// </summary>
        void btn_Item_Ruku_Manage_Click(object sender, EventArgs e)
        {
            try
            {
                string menuCode = TMenuCode.MENU_B_INORDER_MANAGE;
                string title = TUserPagesManage.getPageName(menuCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                {
                    TMsgBox.showMsg("您没有【" + title + "】的权限！");
                    return;
                }

                frmPlanBManage objNew = new frmPlanBManage();
                objNew.SetProjectInfo(currentProject);
                objNew.SetUserInfo(currentUser);

                // The form gets tabControlMain in its own Tag, which gives it a reference to the
                // main tab control. Any use of that reference happens inside frmPlanBManage.
                objNew.Tag = tabControlMain;

                string tabPageText = "发货入库申请单管理";
                // As in the handler above, when the text is already present the frmPlanBManage
                // built here is left unshown.
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageText))
                {
                    TabPage tabPageN = new TabPage(tabPageText);
                    tabPageN.ToolTipText = tabPageText;
                    tabPageN.Tag = objNew;
                    tabPageN.ImageIndex = 112;
                    this.tabControlMain.TabPages.Add(tabPageN);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    objNew.FormBorderStyle = FormBorderStyle.None;
                    objNew.SetUserInfo(currentUser);
                    objNew.TopLevel = false;
                    objNew.Show();
                    objNew.Dock = DockStyle.Fill;
                    objNew.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same rights-then-tab flow for frmOrderBManage under MENU_BYOrderBack_MANAGE.
        /// Btn_Query_AllItem_And_Detail_Click forwards here, so this rights check applies on that
        /// path too.
        /// </summary>
        void btn_BackOrder_HT_BYtuihui_ManageB_Click(object sender, EventArgs e)
        {
            try
            {
                string menuCode = TMenuCode.MENU_BYOrderBack_MANAGE;
                string title = TUserPagesManage.getPageName(menuCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                {
                    TMsgBox.showMsg("您没有【" + title + "】的权限！");
                    return;
                }
                frmOrderBManage objNew = new frmOrderBManage();
                objNew.SetProjectInfo(currentProject);
                objNew.SetUserInfo(currentUser);
                // Like frmPlanBManage, this form receives the main tab control through its Tag.
                objNew.Tag = tabControlMain;
                string tabPageText = "编钢退货申请单管理";
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageText))
                {
                    TabPage tabPageN = new TabPage(tabPageText);
                    tabPageN.ToolTipText = tabPageText;
                    tabPageN.Tag = objNew;
                    tabPageN.ImageIndex = 110;
                    this.tabControlMain.TabPages.Add(tabPageN);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    objNew.FormBorderStyle = FormBorderStyle.None;
                    objNew.SetUserInfo(currentUser);
                    objNew.TopLevel = false;
                    objNew.Show();
                    objNew.Dock = DockStyle.Fill;
                    objNew.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmOrderB as a tab for a new record under MENU_B_ORDER. It uses the same rights
        /// check and the same duplicate-text check as the handlers above.
        /// </summary>
        void btn_Out_Ruku_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string menuCode = TMenuCode.MENU_B_ORDER;
                string title = TUserPagesManage.getPageName(menuCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                {
                    TMsgBox.showMsg("您没有【" + title + "】的权限！");

                    return;
                }

                frmOrderB objNew = new frmOrderB();
                // A fresh TOrderB is created on every click, so the form starts from a
                // default-constructed record rather than an existing one.
                JXC.Models.TOrderB orderB = new TOrderB();
                objNew.SetUserInfo(currentUser);
                objNew.SetProjectInfo(currentProject);
                // operateType is the third SetInfo argument, and on this path it is always true.
                bool operateType = true;
                objNew.SetInfo(orderB, true, operateType);

                string tabPageText = "编钢入库申请";
                if (!TFormUtil.tabControlCheckHave(this.tabControlMain, tabPageText))
                {
                    TabPage tabPageN = new TabPage(tabPageText);
                    tabPageN.ToolTipText = tabPageText;
                    tabPageN.Tag = objNew;
                    tabPageN.ImageIndex = 109;
                    this.tabControlMain.TabPages.Add(tabPageN);
                    this.tabControlMain.SelectTab(this.tabControlMain.TabPages.Count - 1);
                    // SetUserInfo is called only once in this handler, before SetInfo, rather than
                    // a second time inside the tab block.
                    objNew.FormBorderStyle = FormBorderStyle.None;
                    objNew.TopLevel = false;
                    objNew.Show();
                    objNew.Dock = DockStyle.Fill;
                    objNew.Parent = this.tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        void user1_Load(object sender, EventArgs e)
        {
        }

        void Btn_Item_ruku_Statistics_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The gate-only handlers from here to Btn_BF_List_Query_Load have no try block. An
        /// exception from the delegated method is not caught or logged by them.
        /// </summary>
        void btn_Backup_DataBuild_Click(object sender, EventArgs e)
        {
            // Blocked only when isSimpleVersion is set. A small-edition build with that flag false
            // passes straight through to l6y1W5bcUa.
            if (TConst.isSimpleVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            // sender and e are forwarded unchanged, so the delegated method sees the original
            // event source.
            l6y1W5bcUa(sender, e);

        }

        /// <summary>
        /// Same simple-edition-only gate, in front of PP713qGaAa.
        /// </summary>
        void btn_Backup_DataFormExcelOut_Click(object sender, EventArgs e)
        {
            if (TConst.isSimpleVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            PP713qGaAa(sender, e);
        }

        /// <summary>
        /// Gated on isSmallVersion only. It then reuses btn_BackOrder_HT_BYtuihui_ManageB_Click,
        /// which still runs its own rights check and duplicate-tab check.
        /// </summary>
        void Btn_Query_AllItem_And_Detail_Click(object sender, EventArgs e)
        {
            if (TConst.isSmallVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            btn_BackOrder_HT_BYtuihui_ManageB_Click(sender, e);
        }

        /// <summary>
        /// Small-edition-only gate, in front of GBjwsObFFA.
        /// </summary>
        void B4_DateBackup_SelectIn18Over18_Click(object sender, EventArgs e)
        {
            if (TConst.isSmallVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            GBjwsObFFA(sender, e);
        }
        
        void Btn_FrmBackSubtownSheet_Click(object sender, EventArgs e)
        {
            // Either edition flag blocks the call, and both cases show the same message.
            if ((TConst.isSmallVersion) || (TConst.isSimpleVersion))
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }

            tdwwdHY431(sender, e);
        }

        /// <summary>
        /// Small-edition gate, then reuses btn_Item_Ruku_Manage_Click, including its rights check
        /// and tab logic.
        /// </summary>
        void Btn_HT_Shenhe_HuiTiao_04_Click(object sender, EventArgs e)
        {
            if (TConst.isSmallVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            btn_Item_Ruku_Manage_Click(sender, e);
        }

        void B4_Button_DataClear_SurTerced_Click(object sender, EventArgs e)
        {
            // The two flags are tested one after the other with the same message. This acts like a
            // single OR test: either one alone is enough to block CDSwubNJCS.
            if (TConst.isSmallVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            if (TConst.isSimpleVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            CDSwubNJCS(sender, e);
        }

        /// <summary>
        /// Small-edition-only gate, in front of tstwC3uuoL. Like the handlers above it, this one
        /// has no local exception handling.
        /// </summary>
        void Btn_BF_List_Query_Load(object sender, EventArgs e)
        {
            if (TConst.isSmallVersion)
            {
                TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                return;
            }
            tstwC3uuoL(sender, e);
        }

        /// <summary>
        /// Fills the container with tjView; unlike the surrounding handlers, it runs no gate and no
        /// try block.
        /// </summary>
        void Btn_TJ_Load(object sender, EventArgs e)
        {
            // Dock Fill with BringToFront makes tjView fill its container and draw above its
            // siblings there.
            tjView.Dock = DockStyle.Fill;
            tjView.BringToFront();
        }

        void Btn_TJ_Reset_Load(object sender, EventArgs e)
        {
            // Same pattern for tjResetView. Whichever of the two was brought to front last is the
            // one on top.
            tjResetView.Dock = DockStyle.Fill;
            tjResetView.BringToFront();
        }




        /// <summary>
        /// Two gates run in order: the simple-edition flag first, then NeedShenHe for the current
        /// project. For example, on the simple edition with NeedShenHe false, the user sees the
        /// edition message rather than MenuFlagTongConfigNoUsable, and NeedShenHe is never called.
        /// </summary>
        void Btn_TJ_To_Reset_Load(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                // NeedShenHe is called with currentProject.ProjectCode, so currentProject must be
                // set. A null here is caught below and reported like any other failure.
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    // A separate TMenuCode message keeps a project-setting refusal distinct from
                    // an edition refusal.
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }

                aZL1SKEOrS(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same two gates, in the same order, as Btn_TJ_To_Reset_Load, then hHM1QctahB. Here the
        /// checks sit inside the try, so a missing currentProject is reported and logged.
        /// </summary>
        void btn_HT_List_ExcelOutClick(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                hHM1QctahB(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Only the project-level NeedShenHe gate applies here and in the next four handlers, so
        /// every edition reaches that check. A null currentProject surfaces through the catch.
        /// </summary>
        void btn_TJ_Query_By_Date_Load(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }

                kuh15otsNC(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Project-level gate only, in front of nRv1Oj3JM4.
        /// </summary>
        void btn_Backlist_Query_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }

                nRv1Oj3JM4(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Project-level gate only, in front of kGvwljNDgS.
        /// </summary>
        void btn_Query_Suoding_Count_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                kGvwljNDgS(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Project-level gate only, in front of cjUwBA3KFj.
        /// </summary>
        void btn_Query_Tyijin_Count_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                cjUwBA3KFj(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Project-level gate only, in front of VMUwvKd5WN.
        /// </summary>
        void Item_History_Stock_Within_Period_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                VMUwvKd5WN(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Three gates run in order: small edition, simple edition, then NeedShenHe. The first one
        /// that fails picks the message, and NeedShenHe is not called when either edition flag
        /// blocks.
        /// </summary>
        void Btn_ProductStatistics_Load(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                sHGE0Pd3DP(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


        /// <summary>
        /// Same three-gate sequence as Btn_ProductStatistics_Load, in front of htLEnXvuvp.
        /// </summary>
        void btn_UploadAlinkageData_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                htLEnXvuvp(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same three-gate sequence, in front of CvpEiI3NOb.
        /// </summary>
        void Btn_NewUploadAlinkageData_Load(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                CvpEiI3NOb(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same three-gate sequence, in front of mehEherufV. It has the same catch-and-log handling
        /// as the handlers above.
        /// </summary>
        void Btn_UploadAlinkageConfig_Load(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagSmallVersionNONEUsable);
                    return;
                }
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TMenuCode.MenuFlagTongConfigNoUsable);
                    return;
                }
                mehEherufV(sender, e);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
