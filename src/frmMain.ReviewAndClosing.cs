/*
 * Menu and tree handlers on the main form that open the stock-count, loss, review, order-summary,
 * invoice-sales, supplier and daily-closing screens. Each menu handler looks up a page code, asks
 * TUserRightsManage.HasRight whether the current user type may use it, and stops with a message if
 * not. Most handlers then build the screen, pass it currentProject and currentUser, and embed it
 * as a borderless child form in a new tab of tabControlMain, unless a tab with the same title
 * already exists. The review handlers first require the project to need review. The closing
 * handler runs a chain of database checks against the server date and then shows a modal dialog.
 * Every menu handler catches any exception, shows its message and writes it to the log file under
 * the main form's caption.
 */
using System;
using System.Windows.Forms;


using com.PelraVo.Common;

using JXC.Models;
using JXC.Forms;


using JXC.Controls;

namespace JXC
{
    public partial class frmMain : Form
    {
        #region   辅助盘点事件
        /// <summary>
        /// Opens frmGoodsPanDianManage in a tab. The form is built and configured before the
        /// duplicate-title check, so if a "辅助盘点" tab is already open, the new form is never shown
        /// or added anywhere.
        /// </summary>
        private void tsmi_goodsFuzhuPanDian_Click(object sender, EventArgs e)
        {
            try
            {
                // The page code is only used as a key here: it feeds both the display-name lookup
                // and the rights check, and nothing is loaded from it.
                string curPageCode = "/JXC/frmGoodsPanDianManage.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                // Rights are checked by user type, not by the individual user. A denied user sees
                // the page name in the message, and the method returns before any form is created.
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                frmGoodsPanDianManage frm = new frmGoodsPanDianManage();
                frm.SetProjectInfo(currentProject);
                frm.SetUserInfo(currentUser);

                frm.SetInfo(true);

                string tname;
                tname = "辅助盘点";
                // The tab title is the only key passed to the duplicate check. Any other handler
                // that uses the same title string counts as already open.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tname))
                {
                    TabPage tabPage1 = new TabPage(tname);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    // Storing the form in the tab's Tag links the tab to the form it hosts.
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 46;
                    tabControlMain.TabPages.Add(tabPage1);
                    // The new tab is the last one, and it must be selected before frm.Parent is
                    // set to SelectedTab below. Without this step the form would land in whichever
                    // tab was selected before.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count-1);

                    // A form with TopLevel still true cannot be added as a child of another
                    // control, so TopLevel has to be cleared before Parent is assigned. Removing
                    // the border makes the form look like part of the tab.
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;

                    frm.Show();
                    // Fill docking makes the form resize with the tab page once it is parented.
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }


            }
            catch (Exception exc)
            {
                // Any exception from the lookup, the rights check or form setup ends up here. The
                // user sees the message, it is logged with this.Text as the page name, and the
                // handler returns normally.
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }

        }

        #endregion

        #region   辅助损溢事件
        /// <summary>
        /// Same flow as the stock-count handler, for frmGoodsSunYiManage under its own title and
        /// icon.
        /// </summary>
        private void tsmi_goodsFuzhuSunYi_Click(object sender, EventArgs e)
        {
            try
            {
                string curPageCode = "/JXC/frmGoodsSunYiManage.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                frmGoodsSunYiManage frm = new frmGoodsSunYiManage();
                frm.SetProjectInfo(currentProject);
                frm.SetUserInfo(currentUser);

                frm.SetInfo(true);

                string tname;
                tname = "辅助损溢";
                // If a tab with this title is already open, the handler does nothing visible. The
                // configured form object is simply dropped.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tname))
                {
                    TabPage tabPage1 = new TabPage(tname);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 50;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }


            }
            catch (Exception exc)
            {
                // Failures are reported the same way as in the other handlers: shown first, then
                // appended to the log file.
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }

        }

        #endregion


        #region 入库审核事件

        /// <summary>
        /// Review screens have two gates, in this order: the project must need review (checked
        /// through TSysInfo.NeedShenHe with the project code), and then the user type must hold the
        /// page right. A project that needs no review gets a message and nothing else is checked.
        /// </summary>
        private void tsmi_check_rk_no_price_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("本项目不需要审核进销存数据！");
                    return;
                }

                string curPageCode = "/JXC/frmRukuShenHeManageNoPrice.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                // This no-price handler and the has-price handler below use the same page code and
                // the same form class. The only difference is the first setInfo argument: true
                // here, false there.
                frmRukuShenHeManageNoPrice frm = new frmRukuShenHeManageNoPrice();
                frm.setInfo(true, false);
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);

                // The review form is handed the main tab control through its own Tag. Only the
                // review handlers in this file do this.
                frm.Tag = tabControlMain;

                string tabtitle = "入库审核";

                // Both inbound review variants use the title "入库审核". So once either one is open,
                // clicking the other finds the existing tab and opens nothing new.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;




                    frm.SetUserInfo(currentUser);

                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Parent is set after Show, Dock and the tab selection above, so the form
                    // attaches to the tab that was just added.
                    frm.Parent = tabControlMain.SelectedTab;


                }
            }
            catch (Exception exc)
            {
                // Errors from the review gate, the rights lookup or form setup are shown and
                // logged here.
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }
        }

        /// <summary>
        /// Same as the no-price variant, except setInfo(false, false). The rights check uses the
        /// same no-price page code, so one right controls both menu items.
        /// </summary>
        private void tsmi_check_rk_has_price_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("本项目不需要审核进销存数据！");
                    return;
                }

                string curPageCode = "/JXC/frmRukuShenHeManageNoPrice.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                frmRukuShenHeManageNoPrice frm = new frmRukuShenHeManageNoPrice();
                frm.setInfo(false, false);
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);
                frm.Tag = tabControlMain;

                string tabtitle = "入库审核";

                // If the no-price review tab is already open, this finds the shared title and
                // returns without showing the has-price form.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;




                    frm.SetUserInfo(currentUser);

                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;


                }
            }
            catch (Exception exc)
            {
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }
        }
        #endregion


        #region 销售审核事件

        /// <summary>
        /// Sales review follows the same gates as inbound review: NeedShenHe for the project first,
        /// then the rights check on the sales no-price page code.
        /// </summary>
        private void tsmi_check_xiaoshou_no_price_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("本项目不需要审核进销存数据！");
                    return;
                }

                string curPageCode = "/JXC/frmXiaoshouShenHeManageNoPrice.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                frmXiaoshouShenHeManageNoPrice frm = new frmXiaoshouShenHeManageNoPrice();
                // The first SetInfo flag is true in this no-price handler and false in the
                // has-price one. Nothing else in the setup differs.
                frm.SetInfo(true,false);
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);

                frm.Tag = tabControlMain;

                string tabtitle = "销售审核";

                // Both sales review variants share the title "销售审核", so only one of them can be
                // open at a time.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;




                    frm.SetUserInfo(currentUser);

                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;


                }
            }
            catch (Exception exc)
            {
                // Any failure is shown and logged under the main form's caption.
                TMsgBox.showError(exc.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }
        }

        /// <summary>
        /// Identical to the no-price sales handler apart from SetInfo(false, false). The same page
        /// right governs it.
        /// </summary>
        private void tsmi_check_xiaoshou_has_price_Click(object sender, EventArgs e)
        {
            try
            {
                if (!TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg("本项目不需要审核进销存数据！");
                    return;
                }

                string curPageCode = "/JXC/frmXiaoshouShenHeManageNoPrice.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                frmXiaoshouShenHeManageNoPrice frm = new frmXiaoshouShenHeManageNoPrice();
                frm.SetInfo(false,false);
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);

                frm.Tag = tabControlMain;

                string tabtitle = "销售审核";

                // A sales review tab that is already open, of either variant, blocks this one from
                // opening.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 79;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;




                    frm.SetUserInfo(currentUser);

                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;


                }
            }
            catch (Exception exc)
            {
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }
        }
        #endregion

        #region 汇总订单
        /// <summary>
        /// The order summary has no review gate, only the rights check, and is then embedded in a
        /// tab like the other screens.
        /// </summary>
        private void tsmi_order_sum_Click(object sender, EventArgs e)
        {
            try
            {
                string curPageCode = "/JXC/frmOrderSum.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }
                frmOrderSum frm = new frmOrderSum();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);

                string tabtitle = "汇总订单";
                // If the "汇总订单" tab is already open, the new frmOrderSum is discarded.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 63;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;

                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }


            }
            catch (Exception exc)
            {
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }

        }
        #endregion

        #region 每日结存
        /// <summary>
        /// Daily closing checks the following, in order: the project's closing flag, the user's
        /// rights, the unreviewed-record checks (only when the project needs review), a block on
        /// the project's start month, and whether last month's month-end closing is running. Only
        /// if all of these pass is frmJieCun shown as a modal dialog. The first failed check shows
        /// its message and returns.
        /// </summary>
        private void tsmi_jiecun_Click(object sender, EventArgs e)
        {
                try
                {
                // isNeedJieCun is compared to TConst.Yes exactly, so any other value, including
                // null, counts as "no closing needed".
                if (currentProject.isNeedJieCun != TConst.Yes)
                {
                    TMsgBox.showMsg("本项目不需要结存数据！");
                    return;
                }

                string curPageCode = "/JXC/frmJieCun.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                // The date comes from the database server, not the local clock. This keeps every
                // "before date" count and the month arithmetic below on the server's day.
                string dbServerTime = TDBDateTimeUtil.GetDBServerDate();

                bool needShenHe = TSysInfo.NeedShenHe(currentProject.ProjectCode);
                // isNeedJieCun is already known to equal TConst.Yes at this point, so this branch
                // depends only on needShenHe. When review is not needed, all eight
                // unreviewed-record checks are skipped.
                if (currentProject.isNeedJieCun == TConst.Yes && needShenHe)
                    {
                        // Each check counts records of one kind that are still unreviewed before
                        // the server date. Any count above zero aborts closing. The checks run in
                        // the order inbound, sales, transfer, stock count, loss, outside-in,
                        // outside-out, then TBaseBFHSManage, so the user only sees the first kind
                        // that fails.
                        if (TRukuManage.GetRkDataUnShenHeBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未审核的入库数据，请先审核前一天的数据！");
                            return;
                        }

                        if (TXiaoshouManage.GetXsAllDataUnShenHeBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未审核的销售等数据，请先审核前一天的数据！");
                            return;
                        }

                        if (TBaseDiaoBoMManage.GetUnShenHeDiaoBoMainDataBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未审核的调拨数据，请先审核前一天的数据！");
                            return;
                        }
                        if (TBasePanDianMManage.GetUnShenHePanDianDataBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未确认的盘点数据，请先确认前一天的数据！");
                            return;
                        }
                        if (TBaseSunYiMManage.GetUnShenHeSunYiMainDataBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未确认的损溢数据，请先确认前一天的数据！");
                            return;
                        }

                        if (TWTInManage.GetDataListUnShenHeBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未确认的外调入库数据，请先审核前一天的数据！");
                            return;
                        }

                        if (TWTOutManage.GetDataListUnShenHeBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                        {
                            TMsgBox.showMsg("结存失败！存在前一天还未确认的外调出库数据，请先审核前一天的数据！");
                            return;
                        }

                    // This eighth check reuses the loss wording of the fifth check, so the message
                    // alone does not tell which of the two blocked closing.
                    if (TBaseBFHSManage.GetUnShenHeBFHSDataBeforeDateRecordCount(dbServerTime, currentProject.ProjectCode) > 0)
                    {
                        TMsgBox.showMsg("结存失败！存在前一天还未确认的损溢数据，请先确认前一天的数据！");
                        return;
                    }



                }

                    // This builds a year-month key for the previous month. The server date is
                    // parsed, moved back one month, formatted and cut to its first six characters,
                    // which are yyyyMM. For example, a server date in March gives the key for
                    // February of the same year, and a date in January rolls back to December of
                    // the year before. The hh part of the format is dropped by the cut, so it does
                    // not affect the result.
                    System.DateTime date_temp = System.DateTime.Parse(dbServerTime);
                    date_temp = date_temp.AddMonths(-1);
                    string now = date_temp.ToString("yyyyMMddhhmmss").Substring(0, 6);

                    // The project start date is moved back one month as well, so the comparison
                    // below is the same as asking whether the server month equals the project's
                    // start month. For a project starting in May, a server date in May gives April
                    // against April and is refused. A server date in June gives May against April
                    // and goes on.
                    System.DateTime date_project_start = DateTime.Parse(currentProject.ProjectStartDate);
                    date_project_start = date_project_start.AddMonths(-1);
                    string project_start_date = date_project_start.ToString("yyyyMM");
                    if (project_start_date == now)
                    {
                        TMsgBox.showMsg("结存失败！不允许在项目启动的当月进行结存操作");
                        return;
                    }

                    // The previous-month key is passed with the project. If HasJieCuning reports a
                    // closing of that month as in progress, daily closing is refused.
                    if (TBaseGoodNumJieCun.HasJieCuning(currentProject, now))
                        {
                            TMsgBox.showMsg("结存失败！正在月结上月的数据，不允许进行结存操作");
                            return;
                        }

                // Unlike the other screens, closing runs in a modal window instead of a tab.
                // ShowDialog blocks the main form until frmJieCun is closed.
                frmJieCun frm = new frmJieCun();
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(currentUser);
                    frm.SetProjectInfo(currentProject);
                    frm.ShowDialog();


                }
                catch (Exception exc)
                {
                    // A parse failure on either date string ends up here, along with any database
                    // error from the checks.
                    TMsgBox.showError(exc.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = exc.Message;

                    log.ErrorLog();
                }
        }
        #endregion

        #region 发票销售事件
        /// <summary>
        /// The invoice sales screen has only the rights check, and is then hosted in a tab titled
        /// "发票销售".
        /// </summary>
        private void tsmi_xiaoshou_fp_Click(object sender, EventArgs e)
        {
            try
            {
                string curPageCode = "/JXC/frmFPXiaoShou.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }
                frmFPXiaoShou frm = new frmFPXiaoShou();
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);

                string tabtitle = "发票销售";
                // An open "发票销售" tab blocks a second one from opening, and the new form is
                // dropped.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 51;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;

                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;
                }


            }
            catch (Exception exc)
            {
                // Failures are shown to the user and logged under the main form's caption.
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }

        }
        #endregion

        #region 供应商分类事件
        /// <summary>
        /// The supplier category tree is hosted in a tab titled "供应商管理", a title that differs from
        /// its page name.
        /// </summary>
        private void tsmi_supplyer_fenlei_Click(object sender, EventArgs e)
        {
            try
            {
                string curPageCode = "/JXC/frmSupplyFenLeiTree.Aspx";
                string curPageName = TUserPagesManage.getPageName(curPageCode);
                if (!TUserRightsManage.HasRight(currentUser.usertype, curPageCode))
                {
                    TMsgBox.showMsg("您没有执行《" + curPageName + "》功能的权限！");
                    return;
                }

                frmSupplyFenLeiTree frm = new frmSupplyFenLeiTree();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(currentUser);
                frm.SetProjectInfo(currentProject);

                string tabtitle = "供应商管理";
                // The duplicate check uses "供应商管理", so any other tab with that title also blocks
                // this one.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, tabtitle))
                {
                    TabPage tabPage1 = new TabPage(tabtitle);
                    tabPage1.ToolTipText = "双击选项卡标题关闭！";
                    tabPage1.Tag = frm;
                    tabPage1.ImageIndex = 120;
                    tabControlMain.TabPages.Add(tabPage1);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    frm.FormBorderStyle = FormBorderStyle.None;

                    frm.SetUserInfo(currentUser);
                    frm.TopLevel = false;

                    frm.Show();
                    frm.Dock = System.Windows.Forms.DockStyle.Fill;
                    frm.Parent = tabControlMain.SelectedTab;


                }

            }
            catch (Exception exc)
            {
                // Errors are reported and logged in the same way as the other handlers.
                TMsgBox.showError(exc.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exc.Message;

                log.ErrorLog();
            }

        }

        #endregion

        /// <summary>
        /// When a top-level group node is clicked (matched by its trimmed text against the twelve
        /// group names), this walks the root nodes of menuTree and collapses the first expanded one
        /// with a different name. Clicks on any other node change nothing. The clicked node's own
        /// expand state is not touched here.
        /// </summary>
        private void tv_AfterSelect(object sender, TreeNodeMouseClickEventArgs e)
        {
            string selnodetext = e.Node.Text.Trim();
            if(selnodetext == "基础数据" ||
                selnodetext == "业务管理" ||
                selnodetext == "订单管理" ||
                selnodetext == "入库管理" || 
                selnodetext == "销售管理" || 
                selnodetext == "出库管理" || 
                selnodetext == "退货管理" || 
                selnodetext == "配送管理" ||
                selnodetext == "调拨管理" ||
                selnodetext == "盘点管理" || 
                selnodetext == "损溢管理" ||
                selnodetext == "统计分析"
                )
            {
                // Only the root nodes of menuTree are examined. Because of the break, at most one
                // node collapses per click. If two other groups are open, only the earlier one in
                // tree order closes, and the other stays expanded until a later click.
                for (int i = 0; i < menuTree.Nodes.Count; i++)
                {
                    if (menuTree.Nodes[i].Text.Trim()!= selnodetext)
                    {
                        if(menuTree.Nodes[i].IsExpanded)
                        {
                            menuTree.Nodes[i].Collapse();
                            break;
                        }
                    }
                }

            }
            


        }
    }
}
