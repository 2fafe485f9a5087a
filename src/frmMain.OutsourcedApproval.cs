/*
 * Opens pages of the main window from menu and button clicks: planned purchasing, simulated issue,
 * receipt and dispatch, review of requested and returned inbound and outbound goods, and goods
 * sent to, returned by or recovered from the client party. Most handlers follow one path. They
 * look up a right key and stop with a message if the current user's type lacks it. They then build
 * and configure a child form from currentUser and currentProject. Finally they embed the form
 * borderless as a new page of tabControlMain, titled by a fixed string, unless a page with that
 * title already exists. Every such handler catches any exception, shows its message and writes it
 * to the log file named by TConst.LogFileName.
 */
using System;
using System.Windows.Forms;
using ZenraTor;
using com.PelraVo.Common;
using JXC.Models;
using System.Drawing.Imaging;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the planned-purchase page. Unlike the other handlers here, it also calls
        /// SetPriceDisplay(false) and setOnlyModel(true, false) before passing four flags to
        /// SetInfo; what those flags select is decided inside frmPlanManage.
        /// </summary>
        private void jhcl_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is used twice: getPageName turns it into the display name shown in the
                // refusal message, and HasRight checks it against the current user's type.
                // Changing it changes both at once.
                string key = "mnjj_jhcl"; //功能关键词
                // The name is fetched before the check, but only the refusal message uses it.
                string jnmc = TUserPagesManage.getPageName(key);
                // Rights are decided by the user's type, not by the individual user. Returning
                // here leaves tabControlMain untouched.
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                // The form is built and configured before the duplicate-title check, so its
                // constructor and setters run even when no page ends up being added.
                Forms.frmPlanManage f = new Forms.frmPlanManage();
                f.SetProjectInfo(currentProject);
                f.SetUserInfo(currentUser);
                f.SetPriceDisplay(false);
                f.setOnlyModel(true,false);
                f.SetInfo(false, true, false, false);
                // This title is also the argument to tabControlCheckHave below, so it doubles as
                // the page's identity for the duplicate check.
                string text = "计划采购";
                // When a page with this title already exists, nothing more happens in this
                // handler: the form built above is neither shown nor parented.
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    // The page keeps the embedded form in Tag, so code holding the page can reach
                    // its form.
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    // An index into the tab control's image list, fixed per handler.
                    myTabPageA.ImageIndex = 65; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    // Selecting the last page right after adding it makes SelectedTab the new
                    // page, which the parenting step below relies on. Moving this call later would
                    // put the form on whichever page was selected before.
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // Borderless and non-top-level so the form can live inside a tab page. Windows
                    // Forms refuses to parent a form that is still top-level, so TopLevel must be
                    // false before Parent is set.
                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    // Docking to Fill makes the form resize along with its tab page.
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handler ends here, including one from the rights lookup or
                // the form's constructor. The message is shown and then logged, and nothing is
                // rethrown, so the click handler never propagates an exception.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                // Each failure creates a fresh TLog pointed at the shared log file name from
                // TConst.
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Hands a fixed help address to Process.Start. There is no rights check and no try block
        /// here, so a failure to launch it propagates out of the click handler.
        /// </summary>
        private void kafk_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://help.example/md.asp?ty=jxjs");
        }

        /// <summary>
        /// Opens the simulated issue review page. Its form, frmWWLingyong, takes its starting state
        /// as a TWTOut model rather than as flags.
        /// </summary>
        private void lyppsp_Click(object sender, EventArgs e)
        {
            try
            {
                // The same rights-check pattern as jhcl_Click, under this page's own key.
                string key = "mnjj_mnlysh"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWWLingyong f = new Forms.frmWWLingyong();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // Only the review and return marks of this new TWTOut are set here before it is
                // handed to the form.
                TWTOut wtout = new Models.TWTOut();
                wtout.xShenHeMark = TConst.UnShenHeMark; //未审核
                wtout.xTuihuoMark = TConst.UnTuihuoMark; //未退货
                f.SetInfo(wtout);
                // The title keeps this page apart from the other simulated pages in the duplicate
                // check.
                string text = "模拟领用审批";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 99; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // Unlike jhcl_Click, SetUserInfo is not called again during embedding; the
                    // earlier call is the only one.
                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the simulated receipt review page. It mirrors lyppsp_Click but uses frmWNSRuku
        /// with an inbound TWTIn model, whose marks are the r-prefixed fields rather than the
        /// x-prefixed ones of TWTOut.
        /// </summary>
        private void lzddsh_Click(object sender, EventArgs e)
        {
            try
            {
                string key = "mnjj_mnrksh"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWNSRuku f = new Forms.frmWNSRuku();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // A new inbound model with just its two marks set; frmWNSRuku receives it through
                // SetInfo.
                TWTIn wtin = new Models.TWTIn();
                wtin.rShenHeMark = TConst.UnShenHeMark; //未审核
                wtin.rTuihuoMark = TConst.UnTuihuoMark; //未退货
                f.SetInfo(wtin);

                string text = "模拟入库审批";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    // Each simulated page has its own image index.
                    myTabPageA.ImageIndex = 102; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the simulated receipt dispatch page. It has the same TWTIn setup as lzddsh_Click
        /// but uses frmWWSRuku, its own right key and its own title.
        /// </summary>
        private void SimStockInIssueButton_Click(object sender, EventArgs e)
        {
            try
            {
                string key = "mnjj_mnrkff"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWWSRuku f = new Forms.frmWWSRuku();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // The model is prepared the same way as for receipt review; only the form class
                // receiving it differs.
                TWTIn wtin = new Models.TWTIn();
                wtin.rShenHeMark = TConst.UnShenHeMark; //未审核
                wtin.rTuihuoMark = TConst.UnTuihuoMark; //未退货
                f.SetInfo(wtin);

                string text = "模拟入库发放";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 100; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the simulated outbound review page. It has the same TWTOut setup as lyppsp_Click,
        /// hosted by frmWNChuku.
        /// </summary>
        private void SimStockOutApprovalButton_Click(object sender, EventArgs e)
        {
            try
            {
                string key = "mnjj_mncksh"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWNChuku f = new Forms.frmWNChuku();
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                TWTOut wtout = new Models.TWTOut();
                wtout.xShenHeMark = TConst.UnShenHeMark; //未审核
                wtout.xTuihuoMark = TConst.UnTuihuoMark; //未退货
                f.SetInfo(wtout);
                // This title must differ from the other simulated titles, or the duplicate check
                // would treat the pages as one.
                string text = "模拟出库审批";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 101; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens review of requested outbound goods. Before checking rights it asks whether the
        /// current project needs review at all. When it does not, the user sees
        /// TConst.NoNeedShenHeMsg and no page opens, whatever their rights.
        /// </summary>
        private void OutRequestReviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The switch is read per project from ProjectCode, so the answer follows whichever
                // project is current when the click happens.
                if (!JXC.Models.TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TConst.NoNeedShenHeMsg);
                    return;
                }

                // The request and return review pages have separate keys, so a user type can be
                // allowed one without the other.
                string key = "wt_wzfk_outsh"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTOutShenHe f = new Forms.frmWTOutShenHe();
                // frmWTOutShenHe backs both this tab (true) and the outbound-return review in
                // OutReturnReviewButton_Click (false). The flag and the title are all that separate
                // them.
                f.SetInfo(true);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // The form receives tabControlMain itself through its own Tag, giving it a
                // reference to the main window's tab control.
                f.Tag = tabControlMain;
                string text = "申请出库审核";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    // All four review pages in this file use this same image index.
                    myTabPageA.ImageIndex = 79; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the outbound-return review page. It gates the same way as
        /// OutRequestReviewButton_Click, under its own _t right key.
        /// </summary>
        private void OutReturnReviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The project-level review switch is checked first, as in
                // OutRequestReviewButton_Click, so the rights message never appears for a project
                // that does not use review.
                if (!JXC.Models.TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TConst.NoNeedShenHeMsg);
                    return;
                }

                // The _t suffix distinguishes the return variant's right from the request
                // variant's key.
                string key = "wt_wzfk_outsh_t"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTOutShenHe f = new Forms.frmWTOutShenHe();
                // false selects the return variant of the shared outbound review form.
                f.SetInfo(false);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                f.Tag = tabControlMain;
                // Distinct titles keep the request and return review pages apart in the duplicate
                // check, even though both host frmWTOutShenHe.
                string text = "出库退货审核";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 79; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens review of requested inbound goods, the inbound counterpart of
        /// OutRequestReviewButton_Click. It uses frmWTInShenHe, whose mode setter is spelled
        /// setInfo.
        /// </summary>
        private void InRequestReviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The same per-project review switch gates the inbound review pages.
                if (!JXC.Models.TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TConst.NoNeedShenHeMsg);
                    return;
                }

                string key = "wt_wzfk_insh"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTInShenHe f = new Forms.frmWTInShenHe();
                // frmWTInShenHe backs both this tab (true) and the inbound-return review in
                // InReturnReviewButton_Click (false).
                f.setInfo(true);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // As with the outbound review forms, the tab control is passed to the form through
                // its Tag.
                f.Tag = tabControlMain;
                string text = "申请入库审核";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 79; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens inbound return review. It has the same shape as InRequestReviewButton_Click, with
        /// the _t key and setInfo(false).
        /// </summary>
        private void InReturnReviewButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!JXC.Models.TSysInfo.NeedShenHe(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TConst.NoNeedShenHeMsg);
                    return;
                }

                string key = "wt_wzfk_insh_t"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTInShenHe f = new Forms.frmWTInShenHe();
                // false picks the return variant of frmWTInShenHe.
                f.setInfo(false);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                f.Tag = tabControlMain;
                string text = "入库退货审核";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 79; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the page for dispatching client-party goods through frmWTOutManage. This handler
        /// and the return handler below have no project review switch, only the rights check.
        /// </summary>
        private void ClientGoodsDispatchMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string key = "wt_wzfk"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTOutManage f = new Forms.frmWTOutManage();
                // frmWTOutManage backs both dispatch (true) and return in ClientGoodsReturnMenu_Click
                // (false). The second argument is false in both.
                f.SetInfo(true, false);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // The manage form also receives the tab control through its Tag.
                f.Tag = tabControlMain;
                // The dispatch and return pages share frmWTOutManage, so their different titles
                // are what let both be open at once.
                string text = "委托方物资发出";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 103; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the return page for client-party goods. It uses the same form as
        /// ClientGoodsDispatchMenu_Click with SetInfo(false, false), plus its own _t key, title and
        /// image index.
        /// </summary>
        private void ClientGoodsReturnMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The _t suffix gives the return page a right separate from dispatch's wt_wzfk
                // key.
                string key = "wt_wzfk_t"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTOutManage f = new Forms.frmWTOutManage();
                f.SetInfo(false, false);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                f.Tag = tabControlMain;
                string text = "委托方物资退回";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    myTabPageA.ImageIndex = 106; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Opens recovery of client-party goods through frmWTInManage with setInfo(true, false).
        /// Its right key, rk_t, does not share the wt_ prefix of the other client-party handlers,
        /// so holding those rights does not by itself open this page.
        /// </summary>
        private void ClientGoodsRecoveryMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string key = "rk_t"; //功能关键词
                string jnmc = TUserPagesManage.getPageName(key);
                if (!TUserRightsManage.HasRight(currentUser.usertype, key)) //判断权限
                {
                    TMsgBox.showMsg("您没有“" + jnmc + "”权限！");
                    return;
                }
                Forms.frmWTInManage f = new Forms.frmWTInManage();
                f.setInfo(true,false);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                // The tab control is handed to the form through its Tag, as in the other
                // client-party handlers.
                f.Tag = tabControlMain;
                string text = "委托方物资回收";
                if (!TFormUtil.tabControlCheckHave(tabControlMain, text))
                {
                    TabPage myTabPageA = new TabPage(text);
                    myTabPageA.ToolTipText = "";
                    myTabPageA.Tag = f; //窗口对象
                    // This page uses its own image index, separate from those of dispatch and
                    // return.
                    myTabPageA.ImageIndex = 104; //图片索引
                    tabControlMain.TabPages.Add(myTabPageA);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    f.FormBorderStyle = FormBorderStyle.None;
                    f.SetUserInfo(currentUser);
                    f.TopLevel = false;
                    f.Show();
                    f.Dock = DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                // log.PageName is the main window's Text, not the tab title, so entries logged
                // from all these handlers carry the same page name.
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
    }
}
