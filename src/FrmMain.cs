/*
 * The main window hosts child forms in tabs, tracks the logged-in user and current account set,
 * and colours its menus, toolbar and navigation items from one shared TConfigFile instance. The
 * constructor fills every field before InitializeComponent and then gives the renderers that same
 * settings object, which the navigation hover handlers also read. SetUserInfo and SetProjectInfo
 * replace the placeholder user and project, and SetProjectInfo also publishes the project code to
 * TDBManager. CloseCurrentTab closes just the selected tab, while CloseAllTabs repeats single-tab
 * passes until its stop conditions hold. uInit runs the navigation setup steps in a fixed order
 * and opens the home pages last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using System.Data.SqlClient;
using ZenraTor;
using aPepp840MTcj10T8LZ;
using amE1bfQZ3e6GFiIY4S;

namespace JXC
{
    public partial class frmMain : Form
    {
        private TConfigFile sysSetting;                 // 界面配置 (lightinfo.xml)
        private richTextBoxPrintClass printClass;       // 备忘录打印
        private string Ym1hx1I8lm;
        private TUser currentUser;                      // 登录用户
        private TProject currentProject;                // 当前账套
        private bool menuExpanded;                      // 菜单收起/展开方向
        private bool dragging;                          // 标题栏拖动中
        private Point dragStart;                        // 拖动起点
        private string plugin = "";                     // 加密狗端口
        private static readonly byte[] compressed_utf8_MenuCmdTips = new byte[0];   // 页签提示（随隐藏字符串表，不在本仓库）

        public frmMain()
        {
            // Runs before any field is assigned and before any control exists.
            WVVpLLnMM1wX3WM8qx.QLfs046zx7WKa();
            sysSetting = TConfigFile.Instance;
            printClass = new richTextBoxPrintClass();
            Ym1hx1I8lm = "";
            currentUser = new TUser();
            currentProject = new TProject();
            menuExpanded = true;

            InitializeComponent();

            // Renderers are attached only after InitializeComponent, because the strips are
            // created there; each one is given the same sysSetting instance.
            menuStripMain.Renderer = new YWMenuRenderer(menuStripMain, sysSetting);
            colorContextMenuStrip1.Renderer = new YWContextMenuRenderer(colorContextMenuStrip1, sysSetting);
            contextMenuUser.Renderer = new YWContextMenuRenderer(colorContextMenuStrip1, sysSetting);

            // The toolbar renderer reads the same settings instance as the menu renderers.
            toolStripMain.Renderer = new ToolStripColorRenderer(toolStripMain, sysSetting);
        }


        /// <summary>
        /// Stores the given user as is, replacing the empty TUser from the constructor; no null
        /// check is made here.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        /// <summary>
        /// Replaces the TProject created in the constructor; the value is stored as given, and its
        /// code becomes the quoted project code the goods pickers filter on.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            currentProject = _tp;
            // For example, a ProjectCode of 001 is stored as '001'. The value goes into a member
            // of the TDBManager type, not into this form, so later readers elsewhere see it. A
            // null _tp is stored first and then throws NullReferenceException here.
            TDBManager.ProjectCodeis = "'" + _tp.ProjectCode + "'";
        }

        /// <summary>
        /// Closes only the selected tab; the page is removed only when closing its form or page
        /// succeeds, and the tab to its left is then selected.
        /// </summary>
        private void CloseCurrentTab()
        {
            try
            {
                
                // The index is saved before RemoveAt so the neighbour can be selected afterwards:
                // closing the tab at index 3 selects index 2.
                int selectedIndex = tabControlMain.SelectedIndex;
                // With no tab selected, SelectedIndex is -1, this indexer throws
                // ArgumentOutOfRangeException, and the catch passes it on to the caller.
                Form form = tabControlMain.TabPages[tabControlMain.SelectedIndex].Tag as Form;

                if (form != null)
                {
                    form.Close();
                    // A form whose closing was cancelled stays undisposed, and its tab stays open.
                    if (form.IsDisposed)
                    {
                        tabControlMain.TabPages.RemoveAt(tabControlMain.SelectedIndex);
                        tabControlMain.SelectedIndex = selectedIndex - 1;
                    }
                }
                else
                {
                    string currentTabText = tabControlMain.TabPages[tabControlMain.SelectedIndex].Text;
                    // A tab with no Form in its Tag is removed unless its text equals one of four
                    // texts from the string table; those pages stay open.
                    if (currentTabText != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(472)
                        && currentTabText != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(482)
                        && currentTabText != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(490)
                        && currentTabText != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(502))
                    {
                        tabControlMain.TabPages.RemoveAt(tabControlMain.SelectedIndex);
                        tabControlMain.SelectedIndex = selectedIndex - 1;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Repeats passes, each closing at most one tab, until no tab with a listed text is left
        /// or a pass closes no tab.
        /// Index 0 is never closed.
        /// </summary>
        private void CloseAllTabs()
        {
            try
            {
                // The starting value is overwritten at the top of every pass.
                int total = 1;
                do
                {
                    // The count at the start of the pass is compared after the pass to see whether
                    // a tab was removed.
                    total = tabControlMain.TabPages.Count;
                    bool b;
                    // Scans from the last tab down and stops before index 0.
                    for(int i=total-1;i>0;i--)
                    {
                        string currentTabText = tabControlMain.TabPages[i].Text;
                        // 29 tab texts from the string table make up the list; a tab with one of
                        // them is closed even if it is not the highest-index tab with a form.
                        if (currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(514)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(528)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(542)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(556)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(570)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(584)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(598)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(612)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(626)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(640)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(654)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(672)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(690)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(702)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(714)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(728)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(742)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(756)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(770)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(792)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(814)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(832)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(850)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(872)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(894)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(912)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(930)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(944)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(958))
                        {
                            Form form = tabControlMain.TabPages[i].Tag as Form;
                            // Only this branch makes the tab current while its form closes; the
                            // other branch closes without changing the selection.
                            tabControlMain.SelectedIndex = i;
                            form.Close();
                            if (form.IsDisposed)
                            {
                                tabControlMain.TabPages.RemoveAt(i);//从集合Tabpages中移除当前标签
                            }
                            // A page that refuses to close leaves the pass without a removed tab,
                            // which ends the loop below.
                            // One tab per pass: RemoveAt shifts the indices and the count, so the
                            // scan starts over on the next pass.
                            break;
                        }
                        else
                        {
                            // A tab whose text is not listed is also closed if it carries a Form,
                            // so each pass closes the highest-index tab that has either a listed
                            // text or a form. Example: with tabs 0, 1 (form) and 2 (no form, text
                            // not listed), the pass skips 2 and closes 1.
                            Form form = tabControlMain.TabPages[i].Tag as Form;
                            // A tab with no Form in its Tag is skipped and the scan moves on.
                            if (form == null) continue;
                            form.Close();

                            if (form.IsDisposed)
                            {
                                tabControlMain.TabPages.RemoveAt(i);//从集合Tabpages中移除当前标签
                            }

                            // Stops the scan after one close, as in the listed-text branch.
                            break;
                        }
                       
                    }

                    // A pass that removed no tab would only repeat itself, so the loop ends here.
                    if (tabControlMain.TabPages.Count == total)
                        break;

                    // Recounted after the removal so the size check below sees the current number
                    // of tabs.
                    total = tabControlMain.TabPages.Count;
                    // While more than two tabs remain, the next pass starts at once without the
                    // check below.
                    if (total > 2)
                        continue;

                    // With two or fewer tabs left, every tab, index 0 included, is checked; b
                    // stays true only when none of them has a listed text.
                    b = true;
                    total = tabControlMain.TabPages.Count;
                    for(int i=0;i<total;i++)
                    {
                        string currentTabText = tabControlMain.TabPages[i].Text;
                        if (currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(514)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(528)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(542)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(556)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(570)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(584)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(598)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(612)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(626)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(640)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(654)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(672)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(690)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(702)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(714)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(728)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(742)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(756)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(770)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(792)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(814)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(832)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(850)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(872)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(894)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(912)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(930)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(944)
                            || currentTabText == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(958))
                        {
                            // One listed text is enough to run another pass; the scan still goes
                            // on to the end, which does not change the outcome.
                            b = false;

                        }
                    }

                    // No listed text remains, so the loop ends; otherwise another pass tries to
                    // close one more tab.
                    if (b)
                        break;
                } while (true);
                // Selects the second tab once the loop ends.
                tabControlMain.SelectedIndex = 1;
            }
            catch (Exception ex)
            {

                throw ex;
            }



        }

        /// <summary>
        /// Hover colours come from configuration strings that hold a signed 32-bit ARGB value. For
        /// example, "-16777216" is 0xFF000000, opaque black. Int32.Parse throws on text that is not
        /// a number. The sender must be an ImgWordDispV; otherwise the cast gives null.
        /// </summary>
        /// <summary>
        /// 界面初始化：导航项样式、导航链接、导航项、导航文字颜色，然后打开首页
        /// </summary>
        private void uInit()
        {
            // The steps run in this order; the home pages open only after the navigation has been
            // set up.
            InitNavItemStyle();
            InitNavLinks();
            InitNavItems();
            ApplyNavForeColor();
            ShowHomePages();
        }

        // The steps below are called by frmMain_Load and the menu handlers, but no file holds
        // their bodies and the code does not tell what they do, so they do nothing here.
        private void uInitRight() { }
        private void u9PaySoftInit() { }
        private void u3AltAS() { }
        private void InitMenus() { }
        private void FrmMainLoad() { }
        private void atBw0t1yqh() { }
        private void kFGfYTQCIK() { }
        private void TsFfbtMgtN() { }
        private void ShowSystemUse() { }
        private void ShowUserManual() { }
        private void ShowContact() { }
        private void MenuAction6() { }
        private void MenuAction7() { }

        // The toolbar buttons forward to these menu targets; no file holds them and the code does
        // not tell which page each opens, so they do nothing here.
        private void menuCommand1_Click(object sender, EventArgs e) { }
        private void menuCommand2_Click(object sender, EventArgs e) { }
        private void menuCommand3_Click(object sender, EventArgs e) { }
        private void menuCommand4_Click(object sender, EventArgs e) { }
        private void menuCommand5_Click(object sender, EventArgs e) { }
        private void menuCommand6_Click(object sender, EventArgs e) { }
        private void menuCommand7_Click(object sender, EventArgs e) { }
        private void menuCommand8_Click(object sender, EventArgs e) { }
        private void menuCommand9_Click(object sender, EventArgs e) { }
        private void menuCommand10_Click(object sender, EventArgs e) { }

        // The G22 menu items forward to these steps; no file holds them and the code does not tell
        // what they do, so they do nothing here.
        private void s0iwExuQKM() { }
        private void v8QwfshAxV() { }
        private void UcKwyh5Jks() { }
        private void B6g18ymyTB() { }
        private void tHl1zE5ErM() { }
        private void lSj1oGZqSI() { }
        private void ptVwg1mMew() { }
        private void l6y1W5bcUa(object sender, EventArgs e) { }
        private void PP713qGaAa(object sender, EventArgs e) { }
        private void GBjwsObFFA(object sender, EventArgs e) { }
        private void tdwwdHY431(object sender, EventArgs e) { }
        private void CDSwubNJCS(object sender, EventArgs e) { }
        private void tstwC3uuoL(object sender, EventArgs e) { }
        private void aZL1SKEOrS(object sender, EventArgs e) { }
        private void hHM1QctahB(object sender, EventArgs e) { }
        private void kuh15otsNC(object sender, EventArgs e) { }
        private void nRv1Oj3JM4(object sender, EventArgs e) { }
        private void kGvwljNDgS(object sender, EventArgs e) { }
        private void cjUwBA3KFj(object sender, EventArgs e) { }
        private void VMUwvKd5WN(object sender, EventArgs e) { }
        private void sHGE0Pd3DP(object sender, EventArgs e) { }
        private void htLEnXvuvp(object sender, EventArgs e) { }
        private void CvpEiI3NOb(object sender, EventArgs e) { }
        private void mehEherufV(object sender, EventArgs e) { }

        // The help menu's web site and program folder, opened through the shell.
        private void OpenWebSite() { System.Diagnostics.Process.Start(TConst.HomePage); }
        /// <summary>
        /// Application.StartupPath is the folder of the running executable, so the shell opens that
        /// folder.
        /// </summary>
        private void OpenExeDirectory() { System.Diagnostics.Process.Start(Application.StartupPath); }

        /// <summary>
        /// Background and border get the same selected colour, so the border does not show apart
        /// from the fill. The three strings are parsed again on each mouse-enter, so a setting
        /// changed at run time takes effect on the next hover.
        /// </summary>
        private void NavItem_MouseEnter(object sender, EventArgs e)
        {
            (sender as ImgWordDispV).DispBgColor = Color.FromArgb(Int32.Parse(sysSetting.NavSelectedBackColor));
            (sender as ImgWordDispV).BorderColor = Color.FromArgb(Int32.Parse(sysSetting.NavSelectedBackColor));
            (sender as ImgWordDispV).DispForeColor = Color.FromArgb(Int32.Parse(sysSetting.NavSelectedForeColor));
        }

        /// <summary>
        /// Undoes NavItem_MouseEnter by setting the same three properties back to the normal
        /// navigation colours, with background and border again sharing one value.
        /// </summary>
        private void NavItem_MouseLeave(object sender, EventArgs e)
        {
            (sender as ImgWordDispV).DispBgColor = Color.FromArgb(Int32.Parse(sysSetting.NavBackColor));
            (sender as ImgWordDispV).BorderColor = Color.FromArgb(Int32.Parse(sysSetting.NavBackColor));
            (sender as ImgWordDispV).DispForeColor = Color.FromArgb(Int32.Parse(sysSetting.NavForeColor));
        }
    }
}
