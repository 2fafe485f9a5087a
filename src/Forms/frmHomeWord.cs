/*
 * Builds a dashboard form whose central panel holds five columns of link tiles. Each tile is a
 * bordered panel with a clickable link above a gray caption, and each click routes to a feature
 * screen. The constructor creates the designer controls and then fills pnlMain column by column.
 * Each column's links go to that column's click handler, which switches on the link's Name, checks
 * the current user's right for a function key, and then either embeds the feature form in a tab of
 * the TabControl held in this form's Tag or shows it as a modal dialog. The user and project are
 * set from outside through SetUserInfo and SetProjectInfo and are handed to each form at click
 * time, while exceptions inside the five link dispatchers are shown and logged.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// The page-opening links read this form's Tag as the TabControl that receives new pages.
    /// Whoever creates the form must therefore set Tag to that TabControl before such a link is
    /// clicked. The links that open modal dialogs never read Tag.
    /// </summary>
    public class frmHomeWord : Form
    {
        /// <summary>
        /// Shared configuration instance. Its NavForeColor and NavSelectedForeColor strings are
        /// parsed as integers and used as ARGB link colors, so both must hold valid decimal
        /// integers or tile building and hovering throw.
        /// </summary>
        private TConfigFile GetConfigFile;
        /// <summary>
        /// Its usertype decides every permission check. It starts as a fresh TUser and is replaced
        /// through SetUserInfo; because the handlers read the field at click time, a replacement
        /// only affects links clicked afterward.
        /// </summary>
        private TUser mUser;
        /// <summary>
        /// Handed to every form a link opens. It starts as a fresh TProject until SetProjectInfo
        /// supplies the real one, and it is read at click time just like mUser.
        /// </summary>
        private TProject Project;

        /// <summary>
        /// Designer container for components that need disposal; the tooltip is created inside it,
        /// and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fixed 1137×472 panel that holds the designer children and every tile added by the
        /// Init*ColumnPanel methods. It stays null until InitializeComponent runs.
        /// </summary>
        private Panel pnlMain;
        /// <summary>
        /// Placed at (771, 285), below the contact labels and below the short divider groupBox4,
        /// which ends at y = 3 + 265 = 268.
        /// </summary>
        private MonthCalendar monthCalendar1;
        /// <summary>
        /// The four group boxes are 5 pixels wide and have no text, so they draw as vertical rules.
        /// This one, at x 190, separates the tile column spanning 15–180 from the one starting at
        /// 210.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// Rule at x 390, between the column that ends at 210 + 165 = 375 and the column that
        /// starts at 405.
        /// </summary>
        private GroupBox groupBox2;
        /// <summary>
        /// Rule at x 771, only 265 pixels tall so the contact labels and calendar below it have
        /// room.
        /// </summary>
        private GroupBox groupBox4;
        /// <summary>
        /// Image strip at x 996 along the right edge of pnlMain; StretchImage scales the resource
        /// image to 137×464.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// Its colors are fixed values set in InitializeComponent, unlike the tile links, which
        /// take theirs from configuration.
        /// </summary>
        private LinkLabel linkLabel1;
        /// <summary>
        /// Clicking it copies the text that follows its six-character prefix to the clipboard.
        /// </summary>
        private Label lblCopyText2;
        private Label label1;
        /// <summary>
        /// Clicking it copies the text that follows its five-character prefix to the clipboard.
        /// </summary>
        private Label lblCopyText1;
        /// <summary>
        /// Shows the click-to-copy hint when the mouse hovers over either contact label.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Rule at x 589, between the column ending at 405 + 165 = 570 and the column starting at
        /// 600.
        /// </summary>
        private GroupBox groupBox3;

        /// <summary>
        /// Order matters here. The config instance comes first because each tile builder parses its
        /// color strings. InitializeComponent must run before the tile builders because it creates
        /// pnlMain, which they add to.
        /// </summary>
        public frmHomeWord()
        {
            // Must be assigned before the Init calls below, which read NavForeColor for every link
            // they build.
            GetConfigFile = TConfigFile.Instance;
            mUser = new TUser();
            Project = new TProject();
            // Creates pnlMain and the designer children. Calling any Init*ColumnPanel before this
            // line would throw on the null pnlMain.
            InitializeComponent();

            // Columns start at x = 15, 210, 405, 600 and 780. Each tile has an absolute Location,
            // so these calls could run in any order without moving any tile.
            InitZeroColumnPanel();
            InitFirstColumnPanel();
            InitSecondColumnPanel();
            InitThirdColumnPanel();
            InitFourthColumnPanel();
        }

        #region 基本信息操作

        /// <summary>
        /// Only stores the user. The tiles are built once and don't depend on it, so nothing is
        /// rebuilt; the next permission check and every form opened afterward see this user.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            mUser = user;
        }

        /// <summary>
        /// Only stores the project. Like SetUserInfo, it takes effect at the next click, when the
        /// project is passed to the opened form.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            Project = _tp;
        }

        /// <summary>
        /// Builds an unaudited TRuku template, marked as a return or a normal document according to
        /// iftuihuo, and hands it with user and project to a new frmRuku. It then selects an open
        /// tab with the same title or adds a new tab hosting the form. For example, true gives
        /// TuihuoMark, title 进货退货 and image index 5, while false gives UnTuihuoMark, 进货单 and index
        /// 0.
        /// </summary>
        private void InRuku(bool iftuihuo, TabControl tabpages) //进货事务编辑
        {
            // A new form is built on every call, before it is known whether a matching tab already
            // exists.
            frmRuku frm = new frmRuku();
            frm.SetProjectInfo(Project);
            frm.SetUserInfo(mUser);
            TRuku mReferRuKu = new TRuku();
            // Every template starts unaudited, whichever way iftuihuo goes.
            mReferRuKu.rShenHeMark = TConst.UnShenHeMark;
            string title;
            // iftuihuo decides both the mark stored on the template and the tab title used for the
            // search and the new tab.
            if (iftuihuo == true)
            {
                mReferRuKu.rTuihuoMark = TConst.TuihuoMark;
                title = "进货退货";
            }
            else
            {
                mReferRuKu.rTuihuoMark = TConst.UnTuihuoMark;
                title = "进货单";
            }       

            // The template reaches the form before the tab search. If an open tab matches, this
            // configured instance is not shown.
            frm.SetInfo(mReferRuKu);

            // Becomes true only when an open tab already carries the title being looked for.
            bool iffinded = false;
            if (iftuihuo == true)
            {
                // Tabs are matched by exact text, so this literal must stay identical to the title
                // set above, or each call would add another tab. The first match wins and ends the
                // loop.
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "进货退货")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }
            else
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "进货单")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }

            // A page is created only when no tab matched. The form goes into the page's Tag so
            // that code holding only the tab can reach the hosted form.
            if (iffinded == false)
            {
                TabPage tab = new TabPage(title);
                tab.ToolTipText = "双击关闭";
                tab.Tag = frm;
                if (iftuihuo == true)
                {
                    // The index selects the tab's icon from the TabControl's ImageList. Return
                    // pages and normal pages use different entries.
                    tab.ImageIndex = 5;
                }
                else
                {
                    tab.ImageIndex = 0;
                }
                tabpages.TabPages.Add(tab);
                // The new last page must be selected before the form's Parent is set. Parent is
                // read from SelectedTab, so otherwise the form would land in whichever tab was
                // active before.
                tabpages.SelectTab(tabpages.TabPages.Count - 1);
                frm.FormBorderStyle = FormBorderStyle.None;
                // TopLevel has to be false before the form gets a Parent, because WinForms refuses
                // to add a top-level form as a child control. With its border removed, the form
                // looks like plain tab content.
                frm.TopLevel = false;
                frm.Show();
                // Fill docking keeps the embedded form sized to its tab page when the tab control
                // resizes.
                frm.Dock = DockStyle.Fill;
                frm.Parent = tabpages.SelectedTab;
            }
        }

        /// <summary>
        /// Same flow as InRuku, but for the outgoing-goods editor frmSRuku. It also uses a TRuku
        /// template. The title defaults to 出货单 and becomes 出货退货 for returns, with image indexes 6
        /// and 11.
        /// </summary>
        private void OutSRuku(bool iftuihuo, TabControl tabpages) //出货事务编辑  
        {
            frmSRuku frm = new frmSRuku();
            // The outgoing editor takes the same TRuku template type as the incoming one.
            TRuku mReferRuKu = new TRuku();
            frm.SetUserInfo(mUser);
            frm.SetProjectInfo(Project);
            mReferRuKu.rShenHeMark = TConst.UnShenHeMark;
            // The default title is set before the branch, so only the return case needs to
            // overwrite it.
            string title = "出货单";
            if (iftuihuo == true)
            {
                mReferRuKu.rTuihuoMark = TConst.TuihuoMark;
                title = "出货退货";
            }
            else
            {
                mReferRuKu.rTuihuoMark = TConst.UnTuihuoMark;
            }        

            // Template, user and project are all set before the tab search, as in InRuku.
            frm.SetInfo(mReferRuKu);

            bool iffinded = false;
            // Two loops that differ only in the searched text. Each must match the title chosen
            // above, or a new tab is added on every call.
            if (iftuihuo == true)
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "出货退货")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }
            else
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "出货单")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }

            // A new page is added and selected only when neither loop found a match.
            if (iffinded == false)
            {
                TabPage tab = new TabPage(title);
                tab.ToolTipText = "双击关闭";
                tab.Tag = frm;
                if (iftuihuo == true)
                {
                    // Return and normal outgoing pages use separate image entries, 11 and 6.
                    tab.ImageIndex = 11;
                }
                else
                {
                    tab.ImageIndex = 6;
                }
                tabpages.TabPages.Add(tab);
                tabpages.SelectTab(tabpages.TabPages.Count - 1);
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.TopLevel = false;
                frm.Show();
                frm.Dock = DockStyle.Fill;
                // Parent is set last, after Show and Dock, and points at the page selected two
                // statements above.
                frm.Parent = tabpages.SelectedTab;
            }
        }

        /// <summary>
        /// Sales version of the same flow. The template is a TXiaoShou whose marks sit on
        /// x-prefixed fields, the form is frmXiaoshou, and the titles are 销售单 or 销售退货 with image
        /// indexes 1 or 14.
        /// </summary>
        private void InXiaoshou(bool iftuihuo, TabControl tabpages)  //销售事物编辑
        {
            frmXiaoshou frm = new frmXiaoshou();
            TXiaoShou mReferXiaoshou = new TXiaoShou();
            frm.SetUserInfo(mUser);
            frm.SetProjectInfo(Project);
            // Sales templates carry their marks on the xShenHeMark and xTuihuoMark fields rather
            // than the r-prefixed TRuku fields.
            mReferXiaoshou.xShenHeMark = TConst.UnShenHeMark;
            string title = "销售单";
            if (iftuihuo == true)
            {
                mReferXiaoshou.xTuihuoMark = TConst.TuihuoMark;
                title = "销售退货";
            }
            else
            {
                mReferXiaoshou.xTuihuoMark = TConst.UnTuihuoMark;
            }

            // The marked template reaches the form before any tab is looked up.
            frm.SetInfo(mReferXiaoshou);

            bool iffinded = false;
            if (iftuihuo == true)
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "销售退货")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }
            else
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "销售单")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }

            // A tab is created only when no page with the chosen title exists. Otherwise the
            // existing page stays selected and this form is not shown.
            if (iffinded == false)
            {
                TabPage tab = new TabPage(title);
                tab.ToolTipText = "双击关闭";
                tab.Tag = frm;
                if (iftuihuo == true)
                {
                    // Sales returns use image entry 14 and normal sales use entry 1.
                    tab.ImageIndex = 14;
                }
                else
                {
                    tab.ImageIndex = 1;
                }
                tabpages.TabPages.Add(tab);
                tabpages.SelectTab(tabpages.TabPages.Count - 1);
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.TopLevel = false;
                frm.Show();
                frm.Dock = DockStyle.Fill;
                frm.Parent = tabpages.SelectedTab;
            }
        }

        /// <summary>
        /// Opens frmLingyong in a tab and also uses TXiaoShou as its template. The titles are 领用单
        /// or 退还单, with image indexes 12 or 13. Tabs are matched by text alone, so any open tab
        /// with the same title is reselected here, whichever path opened it.
        /// </summary>
        private void LingyongEdit(bool iftuihuo, TabControl tabpages)
        {
            frmLingyong frm = new frmLingyong();
            frm.SetUserInfo(mUser);
            frm.SetProjectInfo(Project);

            // A TXiaoShou serves as the template here too, with its marks on the x-prefixed
            // fields.
            TXiaoShou mReferLingyong = new TXiaoShou();
            mReferLingyong.xShenHeMark = TConst.UnShenHeMark;
            string title = "领用单";
            if (iftuihuo == true)
            {
                mReferLingyong.xTuihuoMark = TConst.TuihuoMark;
                // In the return case the title becomes 退还单, the same text the search loop below
                // looks for.
                title = "退还单";
            }
            else
            {
                mReferLingyong.xTuihuoMark = TConst.UnTuihuoMark;
            }        

            frm.SetInfo(mReferLingyong);

            bool iffinded = false;
            if (iftuihuo == true)
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "退还单")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }
            else
            {
                for (int k = 0; k < tabpages.TabCount; k++)
                {
                    if (tabpages.TabPages[k].Text == "领用单")
                    {
                        tabpages.SelectedIndex = k;
                        iffinded = true;
                        break;
                    }
                }
            }

            // Only an unmatched title leads to the new-page path below.
            if (iffinded == false)
            {
                TabPage tab = new TabPage(title);
                tab.ToolTipText = "双击关闭";
                tab.Tag = frm;
                if (iftuihuo == true)
                {
                    // Return pages use image entry 13, the other branch uses 12.
                    tab.ImageIndex = 13;
                }
                else
                {
                    tab.ImageIndex = 12;
                }
                tabpages.TabPages.Add(tab);
                tabpages.SelectTab(tabpages.TabPages.Count - 1);
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.TopLevel = false;
                frm.Show();
                frm.Dock = DockStyle.Fill;
                frm.Parent = tabpages.SelectedTab;
            }
        }

        #endregion

        #region 初始化零列面板

        /// <summary>
        /// Adds the first tile column at x = 15. Each tile is a 165×40 PanelQuote holding a
        /// LinkLabel docked to the top and a gray Label docked to the bottom. Every link is wired
        /// to LbQuoteLink_Click, which dispatches on the link's Name, so the names set here are the
        /// dispatch keys. The last tile appears only in the pro build.
        /// </summary>
        public void InitZeroColumnPanel()
        {
            // Border and left colors start at SystemColors.Control, the same values the
            // mouse-leave handlers reset them to.
            PanelQuote pnlRuku = new PanelQuote();
            pnlRuku.BorderColor = System.Drawing.SystemColors.Control;
            pnlRuku.LeftColor = System.Drawing.SystemColors.Control;
            // Rows sit 55 pixels apart, a 40-pixel tile plus a 15-pixel gap: y = 15 + 55 × row, so
            // row 0 is at 15 and row 6 at 15 + 330 = 345.
            pnlRuku.Location = new System.Drawing.Point(15, 15);
            pnlRuku.Name = "pnlRuku";
            // This tile has right padding 5, while most others use 1. The docked labels fill
            // whatever width the padding leaves.
            pnlRuku.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            pnlRuku.Size = new System.Drawing.Size(165, 40);
            pnlRuku.TabIndex = 0;
            LinkLabel lbRuku = new LinkLabel();
            // LbQuoteLink_Click switches on this Name. If the Name is renamed without changing the
            // matching case, a click does nothing.
            lbRuku.Name = "lbRuku";
            // The setting is parsed as a decimal integer and read as a 32-bit ARGB value; for
            // example, the string -16777216 is 0xFF000000, opaque black. A non-numeric value
            // throws FormatException here, inside the constructor, which has no try block.
            lbRuku.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbRuku.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            // A height of 20 with top docking gives the link the upper half of the 40-pixel tile.
            lbRuku.Height = 20;
            lbRuku.Dock = DockStyle.Top;
            lbRuku.Text = "进货单编辑";
            // The Click event, not LinkClicked, drives dispatch, so a click anywhere on the
            // label's area counts, not only on the link text.
            lbRuku.Cursor = Cursors.Hand;
            lbRuku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // All links in this column share one click handler. The enter/leave pair swaps the
            // link color for hover feedback.
            lbRuku.Click += LbQuoteLink_Click;
            lbRuku.MouseEnter += LinkLabel_MouseEnter;
            lbRuku.MouseLeave += LinkLabel_MouseLeave;
            // The caption has no click handler. Only its mouse-leave handler has a visible effect,
            // resetting the tile's panel colors.
            Label lbRuku1 = new Label();
            lbRuku1.Name = "lbRuku1";
            // Bottom docking keeps the caption at the tile's lower edge whatever height the link
            // takes.
            lbRuku1.Dock = DockStyle.Bottom;
            lbRuku1.Text = "录入进货单据";
            lbRuku1.ForeColor = System.Drawing.Color.Gray;
            lbRuku1.Height = 20;
            lbRuku1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LabelQuote_MouseEnter has an empty body, so entering the caption changes nothing.
            lbRuku1.MouseEnter += LabelQuote_MouseEnter;
            lbRuku1.MouseLeave += LabelQuote_MouseLeave;
            // The link goes in first and the caption second. Each keeps its own docking edge, so
            // the link sits at the top and the caption at the bottom.
            pnlRuku.Controls.Add(lbRuku);
            pnlRuku.Controls.Add(lbRuku1);
            // The tile is added straight to pnlMain with an absolute Location; nothing else
            // arranges it.
            pnlMain.Controls.Add(pnlRuku);

            PanelQuote pnlRukuTH = new PanelQuote();
            pnlRukuTH.BorderColor = System.Drawing.SystemColors.Control;
            pnlRukuTH.LeftColor = System.Drawing.SystemColors.Control;
            // Row 1: 15 + 55 = 70.
            pnlRukuTH.Location = new System.Drawing.Point(15, 70);
            pnlRukuTH.Name = "pnlRukuTH";
            pnlRukuTH.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlRukuTH.Size = new System.Drawing.Size(165, 40);
            pnlRukuTH.TabIndex = 1;
            LinkLabel lbRukuTH = new LinkLabel();
            // lbRukuTH is the key of the purchase-return case in LbQuoteLink_Click.
            lbRukuTH.Name = "lbRukuTH";
            lbRukuTH.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbRukuTH.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbRukuTH.Height = 20;
            lbRukuTH.Dock = DockStyle.Top;
            lbRukuTH.Text = "进货退货编辑";
            lbRukuTH.Cursor = Cursors.Hand;
            lbRukuTH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbRukuTH.Click += LbQuoteLink_Click;
            lbRukuTH.MouseEnter += LinkLabel_MouseEnter;
            lbRukuTH.MouseLeave += LinkLabel_MouseLeave;
            Label lbRukuTH1 = new Label();
            lbRukuTH1.Name = "lbRukuTH1";
            lbRukuTH1.Dock = DockStyle.Bottom;
            lbRukuTH1.Text = "因故退给供应商";
            lbRukuTH1.ForeColor = System.Drawing.Color.Gray;
            lbRukuTH1.Height = 20;
            lbRukuTH1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbRukuTH1.MouseEnter += LabelQuote_MouseEnter;
            lbRukuTH1.MouseLeave += LabelQuote_MouseLeave;
            pnlRukuTH.Controls.Add(lbRukuTH);
            pnlRukuTH.Controls.Add(lbRukuTH1);
            pnlMain.Controls.Add(pnlRukuTH);

            PanelQuote pnlXSD = new PanelQuote();
            pnlXSD.BorderColor = System.Drawing.SystemColors.Control;
            pnlXSD.LeftColor = System.Drawing.SystemColors.Control;
            // Row 2: 15 + 2 × 55 = 125.
            pnlXSD.Location = new System.Drawing.Point(15, 125);
            pnlXSD.Name = "pnlXSD";
            pnlXSD.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlXSD.Size = new System.Drawing.Size(165, 40);
            pnlXSD.TabIndex = 1;
            LinkLabel lbXiaoshou = new LinkLabel();
            // lbXiaoshou routes to the sales editing case.
            lbXiaoshou.Name = "lbXiaoshou";
            lbXiaoshou.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbXiaoshou.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbXiaoshou.Height = 20;
            lbXiaoshou.Dock = DockStyle.Top;
            lbXiaoshou.Text = "销售单编辑";
            lbXiaoshou.Cursor = Cursors.Hand;
            lbXiaoshou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbXiaoshou.Click += LbQuoteLink_Click;
            lbXiaoshou.MouseEnter += LinkLabel_MouseEnter;
            lbXiaoshou.MouseLeave += LinkLabel_MouseLeave;
            Label lbXiaoshou1 = new Label();
            lbXiaoshou1.Name = "lbXiaoshou1";
            lbXiaoshou1.Dock = DockStyle.Bottom;
            lbXiaoshou1.Text = "录入销售单据";
            lbXiaoshou1.ForeColor = System.Drawing.Color.Gray;
            lbXiaoshou1.Height = 20;
            lbXiaoshou1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbXiaoshou1.MouseEnter += LabelQuote_MouseEnter;
            lbXiaoshou1.MouseLeave += LabelQuote_MouseLeave;
            pnlXSD.Controls.Add(lbXiaoshou);
            pnlXSD.Controls.Add(lbXiaoshou1);
            pnlMain.Controls.Add(pnlXSD);

            PanelQuote pnlXiaoShouTH = new PanelQuote();
            pnlXiaoShouTH.BorderColor = System.Drawing.SystemColors.Control;
            pnlXiaoShouTH.LeftColor = System.Drawing.SystemColors.Control;
            pnlXiaoShouTH.Location = new System.Drawing.Point(15, 180);
            // This sales-return tile uses the panel name pnlRukuTH2 and the link name lbRukuTH2.
            // Only the link name matters for dispatch.
            pnlXiaoShouTH.Name = "pnlRukuTH2";
            pnlXiaoShouTH.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlXiaoShouTH.Size = new System.Drawing.Size(165, 40);
            pnlXiaoShouTH.TabIndex = 1;
            LinkLabel lbRukuTH2 = new LinkLabel();
            // lbRukuTH2 is the key the sales-return case in LbQuoteLink_Click matches.
            lbRukuTH2.Name = "lbRukuTH2";
            lbRukuTH2.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbRukuTH2.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbRukuTH2.Height = 20;
            lbRukuTH2.Dock = DockStyle.Top;
            lbRukuTH2.Text = "销售退货编辑";
            lbRukuTH2.Cursor = Cursors.Hand;
            lbRukuTH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbRukuTH2.Click += LbQuoteLink_Click;
            lbRukuTH2.MouseEnter += LinkLabel_MouseEnter;
            lbRukuTH2.MouseLeave += LinkLabel_MouseLeave;
            Label lbRukuTH3 = new Label();
            lbRukuTH3.Name = "lbRukuTH3";
            lbRukuTH3.Dock = DockStyle.Bottom;
            lbRukuTH3.Text = "客户退给本单位";
            lbRukuTH3.ForeColor = System.Drawing.Color.Gray;
            lbRukuTH3.Height = 20;
            lbRukuTH3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbRukuTH3.MouseEnter += LabelQuote_MouseEnter;
            lbRukuTH3.MouseLeave += LabelQuote_MouseLeave;
            pnlXiaoShouTH.Controls.Add(lbRukuTH2);
            pnlXiaoShouTH.Controls.Add(lbRukuTH3);
            pnlMain.Controls.Add(pnlXiaoShouTH);

            PanelQuote pnlJHJD = new PanelQuote();
            pnlJHJD.BorderColor = System.Drawing.SystemColors.Control;
            pnlJHJD.LeftColor = System.Drawing.SystemColors.Control;
            // The plan-management tile sits in row 5 (y = 290), even though it is added before the
            // order tile in row 4. Placement comes only from Location, not from the order of
            // adding.
            pnlJHJD.Location = new System.Drawing.Point(15, 290);
            pnlJHJD.Name = "pnlJHJD";
            pnlJHJD.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlJHJD.Size = new System.Drawing.Size(165, 40);
            pnlJHJD.TabIndex = 1;
            LinkLabel lbWangouManage = new LinkLabel();
            // lbWangouManage routes to the plan-management case.
            lbWangouManage.Name = "lbWangouManage";
            lbWangouManage.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouManage.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouManage.Height = 20;
            lbWangouManage.Dock = DockStyle.Top;
            lbWangouManage.Text = "采购计划管理";
            lbWangouManage.Cursor = Cursors.Hand;
            lbWangouManage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouManage.Click += LbQuoteLink_Click;
            lbWangouManage.MouseEnter += LinkLabel_MouseEnter;
            lbWangouManage.MouseLeave += LinkLabel_MouseLeave;
            Label lbWangouManage1 = new Label();
            lbWangouManage1.Name = "lbWangouManage1";
            lbWangouManage1.Dock = DockStyle.Bottom;
            lbWangouManage1.Text = "管理进货计划";
            lbWangouManage1.ForeColor = System.Drawing.Color.Gray;
            lbWangouManage1.Height = 20;
            lbWangouManage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouManage1.MouseEnter += LabelQuote_MouseEnter;
            lbWangouManage1.MouseLeave += LabelQuote_MouseLeave;
            pnlJHJD.Controls.Add(lbWangouManage);
            pnlJHJD.Controls.Add(lbWangouManage1);
            pnlMain.Controls.Add(pnlJHJD);

            PanelQuote plXSJD = new PanelQuote();
            plXSJD.BorderColor = System.Drawing.SystemColors.Control;
            plXSJD.LeftColor = System.Drawing.SystemColors.Control;
            // Row 4: 15 + 4 × 55 = 235, filling the gap between the rows above and below.
            plXSJD.Location = new System.Drawing.Point(15, 235);
            plXSJD.Name = "plXSJD";
            plXSJD.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            plXSJD.Size = new System.Drawing.Size(165, 40);
            plXSJD.TabIndex = 1;
            LinkLabel lbDingdanManage = new LinkLabel();
            // lbDingdanManage routes to the order-management case.
            lbDingdanManage.Name = "lbDingdanManage";
            lbDingdanManage.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDingdanManage.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDingdanManage.Height = 20;
            lbDingdanManage.Dock = DockStyle.Top;
            lbDingdanManage.Text = "订单管理";
            lbDingdanManage.Cursor = Cursors.Hand;
            lbDingdanManage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDingdanManage.Click += LbQuoteLink_Click;
            lbDingdanManage.MouseEnter += LinkLabel_MouseEnter;
            lbDingdanManage.MouseLeave += LinkLabel_MouseLeave;
            Label lbDingdanManage1 = new Label();
            lbDingdanManage1.Name = "lbDingdanManage1";
            lbDingdanManage1.Dock = DockStyle.Bottom;
            lbDingdanManage1.Text = "管理客户订单";
            lbDingdanManage1.ForeColor = System.Drawing.Color.Gray;
            lbDingdanManage1.Height = 20;
            lbDingdanManage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDingdanManage1.MouseEnter += LabelQuote_MouseEnter;
            lbDingdanManage1.MouseLeave += LabelQuote_MouseLeave;
            plXSJD.Controls.Add(lbDingdanManage);
            plXSJD.Controls.Add(lbDingdanManage1);
            pnlMain.Controls.Add(plXSJD);

            // The opening-balance tile exists only when TConst.isProVersion is true. The lbPreRuKu
            // case of LbQuoteLink_Click is therefore reachable only in that build, and otherwise
            // row 6 of this column stays empty.
            if (TConst.isProVersion == true)
            {
                PanelQuote pnlPreRuKu = new PanelQuote();
                pnlPreRuKu.BorderColor = System.Drawing.SystemColors.Control;
                pnlPreRuKu.LeftColor = System.Drawing.SystemColors.Control;
                // Row 6: 15 + 6 × 55 = 345.
                pnlPreRuKu.Location = new System.Drawing.Point(15, 345);
                pnlPreRuKu.Name = "pnlPreRuKu";
                pnlPreRuKu.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
                pnlPreRuKu.Size = new System.Drawing.Size(165, 40);
                pnlPreRuKu.TabIndex = 1;
                LinkLabel lbPreRuKu = new LinkLabel();
                // lbPreRuKu routes to the opening-balance case.
                lbPreRuKu.Name = "lbPreRuKu";
                lbPreRuKu.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
                lbPreRuKu.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
                lbPreRuKu.Height = 20;
                lbPreRuKu.Dock = DockStyle.Top;
                lbPreRuKu.Text = "期初录入";
                lbPreRuKu.Cursor = Cursors.Hand;
                lbPreRuKu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lbPreRuKu.Click += LbQuoteLink_Click;
                lbPreRuKu.MouseEnter += LinkLabel_MouseEnter;
                lbPreRuKu.MouseLeave += LinkLabel_MouseLeave;
                // This caption sets no Height, unlike most others, so it keeps the Label default
                // while docked to the bottom.
                Label lbPreRuKu1 = new Label();
                lbPreRuKu1.Name = "lbPreRuKu1";
                lbPreRuKu1.Dock = DockStyle.Bottom;
                lbPreRuKu1.Text = "录入期初余额";
                lbPreRuKu1.ForeColor = System.Drawing.Color.Gray;
                lbPreRuKu1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lbPreRuKu1.MouseEnter += LabelQuote_MouseEnter;
                lbPreRuKu1.MouseLeave += LabelQuote_MouseLeave;
                pnlPreRuKu.Controls.Add(lbPreRuKu);
                pnlPreRuKu.Controls.Add(lbPreRuKu1);
                // Added to pnlMain only inside the pro-version branch.
                pnlMain.Controls.Add(pnlPreRuKu);
            }
        }

        /// <summary>
        /// Reads the sender's Name; the cast to Label works because LinkLabel derives from Label.
        /// It then picks a function key and checks HasRight for the user's type. If allowed, it
        /// opens the matching manager form in a tab, or reselects an open tab with the same title.
        /// Any exception, including one caused by a null Tag, is caught, shown and logged below.
        /// </summary>
        private void LbQuoteLink_Click(object sender, EventArgs e) //定义超链接控件的统一操作方法
        {
            try
            {
                // Locals shared by all cases; each case assigns them before using them.
                string gnName;
                string gnNameDesc;
                string pageTitle;
                int k;
                bool finded;

                // If sender were not a Label, the as-cast would yield null, reading Name would
                // throw, and control would go to the catch block.
                String sender2 = (sender as Label).Name;

                // There is no default branch, so a Name that matches no case does nothing.
                switch (sender2)
                {
                    // Purchase editing: key AddRuku, form frmRukuManageNoPrice in mode true, tab
                    // title 进货单编辑 and image index 70.
                    case "lbRuku":
                        #region 进货单
                        // The key is used twice: getPageName turns it into the display name for
                        // the refusal message, and HasRight checks it against the user's type.
                        gnName = "AddRuku";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        // On refusal nothing is created; the user only sees a message naming the
                        // function.
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            // The form is built and given user and project before the tab search,
                            // whether or not a tab is later reused.
                            frmRukuManageNoPrice frm = new frmRukuManageNoPrice();
                            // setInfo(true) here versus setInfo(false) in the next case is all
                            // that tells the purchase editor from the purchase-return editor; both
                            // use this form.
                            frm.setInfo(true);
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "进货单编辑";
                            // This form's Tag must hold the host TabControl. Anything else makes
                            // the as-cast return null, the TabCount read below throws, and the
                            // catch block reports the error.
                            TabControl tabpages = Tag as TabControl;

                            finded = false;
                            // Searches by exact tab text. For example, with two tabs open and the
                            // second titled 进货单编辑, the loop stops at k = 1 and selects that tab
                            // instead of adding a copy.
                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            // Only a first click builds the page; later clicks only reselect it,
                            // and the form built above is not shown.
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                // The icon comes from the TabControl's ImageList at this index.
                                tab.ImageIndex = 70;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                // SetUserInfo runs a second time with the same user, just before
                                // the form is shown.
                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                // Parent is the page added just above, because SelectTab made it
                                // the selected tab first.
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Purchase-return editing: key AddRuku1, the same form in mode false, title
                    // 进货退货编辑 and image index 71.
                    case "lbRukuTH":
                        #region 进货退货编辑
                        gnName = "AddRuku1";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmRukuManageNoPrice frm = new frmRukuManageNoPrice();
                            frm.setInfo(false);
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "进货退货编辑";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                // The return editor's tab takes its own image entry, 71, next to
                                // the plain editor's 70.
                                tab.ImageIndex = 71;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Sales editing: key AddXiaoshou, frmXiaoshouManageNoPrice with SetInfo(true),
                    // title 销售单编辑 and image index 72.
                    case "lbXiaoshou":
                        #region 销售单
                        gnName = "AddXiaoshou";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmXiaoshouManageNoPrice frm = new frmXiaoshouManageNoPrice();
                            frm.SetInfo(true);
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            // The search below compares against this title, so it must be unique
                            // among the tab titles used for embedded pages.
                            pageTitle = "销售单编辑";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 72;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Sales-return editing, reached through the link named lbRukuTH2: key
                    // AddXiaoshou1, the same sales form with SetInfo(false), title 销售退货编辑 and
                    // image index 74.
                    case "lbRukuTH2":
                        #region 销售退货编辑
                        gnName = "AddXiaoshou1";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmXiaoshouManageNoPrice frm = new frmXiaoshouManageNoPrice();
                            frm.SetInfo(false);
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "销售退货编辑";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 74;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Order management: key AddDdManage and frmOrderManage, with no mode flag,
                    // under title 订单管理 and image index 66.
                    case "lbDingdanManage":
                        #region 订单管理
                        gnName = "AddDdManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            // This form is given the project before the user; neither call depends
                            // on the other.
                            frmOrderManage frm = new frmOrderManage();
                            frm.SetProjectInfo(Project);
                            frm.SetUserInfo(mUser);
                            pageTitle = "订单管理";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex =66;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Plan management: key PlanManage and frmPlanManage, title 采购计划管理 and image
                    // index 73.
                    case "lbWangouManage":
                        #region 采购计划管理
                        gnName = "PlanManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmPlanManage frm = new frmPlanManage();
                            frm.SetProjectInfo(Project);
                            frm.SetUserInfo(mUser);
                            // Price display is switched off before the form is shown or embedded.
                            frm.SetPriceDisplay(false);
                            pageTitle = "采购计划管理";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 73;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Opening-balance entry: key AddPreRuKu and frmPreRukuManage, title 期初录入 and
                    // image index 77. It is reachable only through the pro-version tile.
                    case "lbPreRuKu":
                        #region 期初入库
                        gnName = "AddPreRuKu";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmPreRukuManage frm = new frmPreRukuManage();
                            frm.SetProjectInfo(Project);
                            frm.SetUserInfo(mUser);
                            pageTitle = "期初录入";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 77;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text, then writes it to the log file named by
                // TConst.LogFileName, using this form's Text as the page name. After Load, that
                // Text is TConst.ProgramName.
                TMsgBox.showError(ex.Message);
                TLog mLog = new TLog(TConst.LogFileName);
                mLog.PageName = this.Text;
                mLog.Message = ex.Message;
                mLog.ErrorLog();
            }
        }

        #endregion

        #region 初始化第一列面板

        /// <summary>
        /// Adds the second tile column at x = 210, seven rows from y 15 to 345. It reuses the link
        /// Names of the first column but wires them to LbQuote2Link_Click, so the same name means a
        /// different function depending on which column's handler receives the click.
        /// </summary>
        public void InitFirstColumnPanel()
        {
            PanelQuote pnlRuku = new PanelQuote();
            pnlRuku.BorderColor = System.Drawing.SystemColors.Control;
            pnlRuku.LeftColor = System.Drawing.SystemColors.Control;
            // Same row formula as the first column, shifted right by 195 pixels.
            pnlRuku.Location = new System.Drawing.Point(210, 15);
            pnlRuku.Name = "pnlRuku";
            pnlRuku.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            pnlRuku.Size = new System.Drawing.Size(165, 40);
            pnlRuku.TabIndex = 0;
            LinkLabel lbGoodsManage = new LinkLabel();
            // lbRuku is the stock-query key in LbQuote2Link_Click, not the purchase key; the
            // handler together with the name decides the function.
            lbGoodsManage.Name = "lbRuku";
            lbGoodsManage.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsManage.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsManage.Height = 20;
            lbGoodsManage.Dock = DockStyle.Top;
            lbGoodsManage.Text = "商品库存管理";
            lbGoodsManage.Cursor = Cursors.Hand;
            lbGoodsManage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Wired to the second column's handler, so this lbRuku never reaches the purchase case
            // of LbQuoteLink_Click.
            lbGoodsManage.Click += LbQuote2Link_Click;
            lbGoodsManage.MouseEnter += LinkLabel_MouseEnter;
            lbGoodsManage.MouseLeave += LinkLabel_MouseLeave;
            Label lbGoodsManage1 = new Label();
            lbGoodsManage1.Name = "lbRuku1";
            lbGoodsManage1.Dock = DockStyle.Bottom;
            lbGoodsManage1.Text = "查询所有商品";
            lbGoodsManage1.ForeColor = System.Drawing.Color.Gray;
            lbGoodsManage1.Height = 20;
            lbGoodsManage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsManage1.MouseEnter += LabelQuote_MouseEnter;
            lbGoodsManage1.MouseLeave += LabelQuote_MouseLeave;
            pnlRuku.Controls.Add(lbGoodsManage);
            pnlRuku.Controls.Add(lbGoodsManage1);
            pnlMain.Controls.Add(pnlRuku);

            PanelQuote pnlDirctory = new PanelQuote();
            pnlDirctory.BorderColor = System.Drawing.SystemColors.Control;
            pnlDirctory.LeftColor = System.Drawing.SystemColors.Control;
            pnlDirctory.Location = new System.Drawing.Point(210, 70);
            // Panel names repeat those of the first column. A lookup by name in pnlMain.Controls
            // would return the earlier tile first.
            pnlDirctory.Name = "pnlXSD";
            pnlDirctory.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlDirctory.Size = new System.Drawing.Size(165, 40);
            pnlDirctory.TabIndex = 1;
            LinkLabel lbGoodsAssessMange = new LinkLabel();
            // Here lbXiaoshou is the stock-count key.
            lbGoodsAssessMange.Name = "lbXiaoshou";
            lbGoodsAssessMange.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsAssessMange.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsAssessMange.Height = 20;
            lbGoodsAssessMange.Dock = DockStyle.Top;
            lbGoodsAssessMange.Text = "库存数量盘点";
            lbGoodsAssessMange.Cursor = Cursors.Hand;
            lbGoodsAssessMange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsAssessMange.Click += LbQuote2Link_Click;
            lbGoodsAssessMange.MouseEnter += LinkLabel_MouseEnter;
            lbGoodsAssessMange.MouseLeave += LinkLabel_MouseLeave;
            Label lbGoodsAssessMange1 = new Label();
            lbGoodsAssessMange1.Name = "lbXiaoshou1";
            lbGoodsAssessMange1.Dock = DockStyle.Bottom;
            lbGoodsAssessMange1.Text = "通过盘点调整库存";
            lbGoodsAssessMange1.ForeColor = System.Drawing.Color.Gray;
            lbGoodsAssessMange1.Height = 20;
            lbGoodsAssessMange1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsAssessMange1.MouseEnter += LabelQuote_MouseEnter;
            lbGoodsAssessMange1.MouseLeave += LabelQuote_MouseLeave;
            pnlDirctory.Controls.Add(lbGoodsAssessMange);
            pnlDirctory.Controls.Add(lbGoodsAssessMange1);
            pnlMain.Controls.Add(pnlDirctory);

            PanelQuote pnlFenlei = new PanelQuote();
            pnlFenlei.BorderColor = System.Drawing.SystemColors.Control;
            pnlFenlei.LeftColor = System.Drawing.SystemColors.Control;
            pnlFenlei.Location = new System.Drawing.Point(210, 125);
            pnlFenlei.Name = "plXSJD";
            pnlFenlei.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlFenlei.Size = new System.Drawing.Size(165, 40);
            pnlFenlei.TabIndex = 1;
            LinkLabel lbGoodsQtsj = new LinkLabel();
            // Here lbDingdanManage is the stock-history key.
            lbGoodsQtsj.Name = "lbDingdanManage";
            lbGoodsQtsj.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsQtsj.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsQtsj.Height = 20;
            lbGoodsQtsj.Dock = DockStyle.Top;
            lbGoodsQtsj.Text = "库存历史查询";
            lbGoodsQtsj.Cursor = Cursors.Hand;
            lbGoodsQtsj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsQtsj.Click += LbQuote2Link_Click;
            lbGoodsQtsj.MouseEnter += LinkLabel_MouseEnter;
            lbGoodsQtsj.MouseLeave += LinkLabel_MouseLeave;
            Label lbGoodsQtsj1 = new Label();
            lbGoodsQtsj1.Name = "lbDingdanManage1";
            lbGoodsQtsj1.Dock = DockStyle.Bottom;
            lbGoodsQtsj1.Text = "查询按日期统计的结果";
            lbGoodsQtsj1.ForeColor = System.Drawing.Color.Gray;
            lbGoodsQtsj1.Height = 20;
            lbGoodsQtsj1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsQtsj1.MouseEnter += LabelQuote_MouseEnter;
            lbGoodsQtsj1.MouseLeave += LabelQuote_MouseLeave;
            pnlFenlei.Controls.Add(lbGoodsQtsj);
            pnlFenlei.Controls.Add(lbGoodsQtsj1);
            pnlMain.Controls.Add(pnlFenlei);

            PanelQuote pnlHWDW = new PanelQuote();
            pnlHWDW.BorderColor = System.Drawing.SystemColors.Control;
            pnlHWDW.LeftColor = System.Drawing.SystemColors.Control;
            pnlHWDW.Location = new System.Drawing.Point(210, 180);
            pnlHWDW.Name = "pnlJHJD";
            pnlHWDW.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlHWDW.Size = new System.Drawing.Size(165, 40);
            pnlHWDW.TabIndex = 1;
            LinkLabel lbGoodsYSSL = new LinkLabel();
            // Here lbWangouManage is the preset-quantity key.
            lbGoodsYSSL.Name = "lbWangouManage";
            lbGoodsYSSL.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsYSSL.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoodsYSSL.Height = 20;
            lbGoodsYSSL.Dock = DockStyle.Top;
            lbGoodsYSSL.Text = "库存预设数量";
            lbGoodsYSSL.Cursor = Cursors.Hand;
            lbGoodsYSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsYSSL.Click += LbQuote2Link_Click;
            lbGoodsYSSL.MouseEnter += LinkLabel_MouseEnter;
            lbGoodsYSSL.MouseLeave += LinkLabel_MouseLeave;
            Label lbGoodsYSSL1 = new Label();
            lbGoodsYSSL1.Name = "lbWangouManage1";
            lbGoodsYSSL1.Dock = DockStyle.Bottom;
            lbGoodsYSSL1.Text = "某批次的预设数量";
            lbGoodsYSSL1.ForeColor = System.Drawing.Color.Gray;
            lbGoodsYSSL1.Height = 20;
            lbGoodsYSSL1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoodsYSSL1.MouseEnter += LabelQuote_MouseEnter;
            lbGoodsYSSL1.MouseLeave += LabelQuote_MouseLeave;
            pnlHWDW.Controls.Add(lbGoodsYSSL);
            pnlHWDW.Controls.Add(lbGoodsYSSL1);
            pnlMain.Controls.Add(pnlHWDW);

            PanelQuote pnlBase = new PanelQuote();
            pnlBase.BorderColor = System.Drawing.SystemColors.Control;
            pnlBase.LeftColor = System.Drawing.SystemColors.Control;
            pnlBase.Location = new System.Drawing.Point(210, 235);
            pnlBase.Name = "pnlPreRuKu";
            pnlBase.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlBase.Size = new System.Drawing.Size(165, 40);
            pnlBase.TabIndex = 1;
            LinkLabel lbBaseMange = new LinkLabel();
            // Here lbPreRuKu is the base-data key. The caption below sets no Height and keeps the
            // Label default.
            lbBaseMange.Name = "lbPreRuKu";
            lbBaseMange.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbBaseMange.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbBaseMange.Height = 20;
            lbBaseMange.Dock = DockStyle.Top;
            lbBaseMange.Text = "基本信息维护";
            lbBaseMange.Cursor = Cursors.Hand;
            lbBaseMange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbBaseMange.Click += LbQuote2Link_Click;
            lbBaseMange.MouseEnter += LinkLabel_MouseEnter;
            lbBaseMange.MouseLeave += LinkLabel_MouseLeave;
            Label lbBaseMange1 = new Label();
            lbBaseMange1.Name = "lbPreRuKu1";
            lbBaseMange1.Dock = DockStyle.Bottom;
            lbBaseMange1.Text = "商品种类 物品类型 单位";
            lbBaseMange1.ForeColor = System.Drawing.Color.Gray;
            lbBaseMange1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbBaseMange1.MouseEnter += LabelQuote_MouseEnter;
            lbBaseMange1.MouseLeave += LabelQuote_MouseLeave;
            pnlBase.Controls.Add(lbBaseMange);
            pnlBase.Controls.Add(lbBaseMange1);
            pnlMain.Controls.Add(pnlBase);

            PanelQuote pnlDaily = new PanelQuote();
            pnlDaily.BorderColor = System.Drawing.SystemColors.Control;
            pnlDaily.LeftColor = System.Drawing.SystemColors.Control;
            pnlDaily.Location = new System.Drawing.Point(210, 290);
            // The daily-query tile sits at row 5 (y = 290).
            pnlDaily.Name = "pnlRukuTH";
            pnlDaily.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlDaily.Size = new System.Drawing.Size(165, 40);
            pnlDaily.TabIndex = 1;
            LinkLabel lbDaily = new LinkLabel();
            // Here lbRukuTH is the daily-query key.
            lbDaily.Name = "lbRukuTH";
            lbDaily.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDaily.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDaily.Height = 20;
            lbDaily.Dock = DockStyle.Top;
            lbDaily.Text = "日常事务查询";
            lbDaily.Cursor = Cursors.Hand;
            lbDaily.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDaily.Click += LbQuote2Link_Click;
            lbDaily.MouseEnter += LinkLabel_MouseEnter;
            lbDaily.MouseLeave += LinkLabel_MouseLeave;
            Label lbDaily1 = new Label();
            lbDaily1.Name = "lbRukuTH1";
            lbDaily1.Dock = DockStyle.Bottom;
            lbDaily1.Text = "进货 信息 销售 领用";
            lbDaily1.ForeColor = System.Drawing.Color.Gray;
            lbDaily1.Height = 20;
            lbDaily1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDaily1.MouseEnter += LabelQuote_MouseEnter;
            lbDaily1.MouseLeave += LabelQuote_MouseLeave;
            pnlDaily.Controls.Add(lbDaily);
            pnlDaily.Controls.Add(lbDaily1);
            pnlMain.Controls.Add(pnlDaily);

            PanelQuote pnlKCSZL = new PanelQuote();
            pnlKCSZL.BorderColor = System.Drawing.SystemColors.Control;
            pnlKCSZL.LeftColor = System.Drawing.SystemColors.Control;
            pnlKCSZL.Location = new System.Drawing.Point(210, 345);
            pnlKCSZL.Name = "pnlRukuTH2";
            pnlKCSZL.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlKCSZL.Size = new System.Drawing.Size(165, 40);
            pnlKCSZL.TabIndex = 1;
            LinkLabel lbKCSZ = new LinkLabel();
            // Here lbRukuTH2 is the category-statistics key, at row 6 (y = 345).
            lbKCSZ.Name = "lbRukuTH2";
            lbKCSZ.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbKCSZ.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbKCSZ.Height = 20;
            lbKCSZ.Dock = DockStyle.Top;
            lbKCSZ.Text = "库存数据分类统计";
            lbKCSZ.Cursor = Cursors.Hand;
            lbKCSZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbKCSZ.Click += LbQuote2Link_Click;
            lbKCSZ.MouseEnter += LinkLabel_MouseEnter;
            lbKCSZ.MouseLeave += LinkLabel_MouseLeave;
            Label lbKCSZ1 = new Label();
            lbKCSZ1.Name = "lbRukuTH3";
            lbKCSZ1.Dock = DockStyle.Bottom;
            lbKCSZ1.Text = "库存整理";
            lbKCSZ1.ForeColor = System.Drawing.Color.Gray;
            lbKCSZ1.Height = 20;
            lbKCSZ1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbKCSZ1.MouseEnter += LabelQuote_MouseEnter;
            lbKCSZ1.MouseLeave += LabelQuote_MouseLeave;
            pnlKCSZL.Controls.Add(lbKCSZ);
            pnlKCSZL.Controls.Add(lbKCSZ1);
            pnlMain.Controls.Add(pnlKCSZL);
        }

        /// <summary>
        /// Second column's dispatcher, using the same check-then-open-in-tab pattern as
        /// LbQuoteLink_Click. Each case pairs a function key with a form, a tab title and an image
        /// index, and all of its cases open tabs, so each one needs Tag to hold the TabControl.
        /// </summary>
        private void LbQuote2Link_Click(object sender, EventArgs e) //定义超链接控件的统一操作方法
        {
            try
            {
                string gnName;
                string gnNameDesc;
                string pageTitle;
                int k;
                bool finded;

                // Same cast and Name dispatch as the first handler; an unmatched Name does
                // nothing.
                String sender2 = (sender as Label).Name;
                switch (sender2)
                {
                    // Stock query: key GoodsManage, frmGoodsDisp, title 商品库存管理 and image index 19.
                    case "lbRuku":
                        #region 商品库存情况查询
                        gnName = "GoodsManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmGoodsDisp frm = new frmGoodsDisp();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            // Within this handler, frmGoodsDisp is the only form given a flag,
                            // SetInfo(false), before it is shown.
                            frm.SetInfo(false);
                            pageTitle = "商品库存管理";
                            // Same Tag precondition as in the first column's handler.
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 19;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Stock count: key AddGoodsPanDian, frmKuanFu, title 库存数量盘点 and image index
                    // 24.
                    case "lbXiaoshou":
                        #region 盘点管理
                        gnName = "AddGoodsPanDian";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanFu frm = new frmKuanFu();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "库存数量盘点";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 24;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Stock history: key QtsjManage, frmKuanShou, title 库存历史查询 and image index 25.
                    case "lbDingdanManage":
                        #region 查询盘点的数据
                        gnName = "QtsjManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanShou frm = new frmKuanShou();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "库存历史查询";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 25;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Preset quantities: key SetSaleAmount, frmKuanYingfu, title 库存预设数量 and image
                    // index 56.
                    case "lbWangouManage":
                        #region 预设数量查询
                        gnName = "SetSaleAmount";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingfu frm = new frmKuanYingfu();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "库存预设数量";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 56;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Base-data maintenance: key BaseManage, frmKuanYingshou, title 基本信息维护 and
                    // image index 57.
                    case "lbPreRuKu":
                        #region 基础信息维护
                        gnName = "BaseManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingshou frm = new frmKuanYingshou();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "基本信息维护";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 57;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Daily query: key DailyQuery, frmDaily, title 日常事务查询 and image index 53.
                    case "lbRukuTH":
                        #region 日常业务
                        gnName = "DailyQuery";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmDaily frm = new frmDaily();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "日常事务查询";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 53;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Category statistics: key KCSZLJ, frmFP, title 库存数据分类统计 and image index 67.
                    case "lbRukuTH2":
                        #region 库存数据分类统计
                        gnName = "KCSZLJ";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmFP frm = new frmFP();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "库存数据分类统计";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 67;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same error path as the other dispatchers: a message box, then a log entry tagged
                // with this form's Text.
                TMsgBox.showError(ex.Message);
                TLog mLog = new TLog(TConst.LogFileName);
                mLog.PageName = this.Text;
                mLog.Message = ex.Message;
                mLog.ErrorLog();
            }
        }
        #endregion

        #region 初始化第二列面板

        /// <summary>
        /// Adds the third column at x = 405, dispatched by LbQuote3Link_Click. Three of its seven
        /// tiles (preset-quantity entry, base-data entry and other statistics) open modal dialogs.
        /// The four summary and statistics tiles open tabs.
        /// </summary>
        public void InitSecondColumnPanel()
        {
            PanelQuote pnlYSSLAdd = new PanelQuote();
            pnlYSSLAdd.BorderColor = System.Drawing.SystemColors.Control;
            pnlYSSLAdd.LeftColor = System.Drawing.SystemColors.Control;
            // Row 0 of the third column.
            pnlYSSLAdd.Location = new System.Drawing.Point(405, 15);
            pnlYSSLAdd.Name = "pnlXSD";
            pnlYSSLAdd.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlYSSLAdd.Size = new System.Drawing.Size(165, 40);
            pnlYSSLAdd.TabIndex = 1;
            LinkLabel lbYSSLAdd = new LinkLabel();
            // Here lbXiaoshou is the preset-quantity entry key.
            lbYSSLAdd.Name = "lbXiaoshou";
            lbYSSLAdd.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbYSSLAdd.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbYSSLAdd.Height = 20;
            lbYSSLAdd.Dock = DockStyle.Top;
            lbYSSLAdd.Text = "库存预设数量录入";
            lbYSSLAdd.Cursor = Cursors.Hand;
            lbYSSLAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbYSSLAdd.Click += LbQuote3Link_Click;
            lbYSSLAdd.MouseEnter += LinkLabel_MouseEnter;
            lbYSSLAdd.MouseLeave += LinkLabel_MouseLeave;
            Label lbYSSLAdd1 = new Label();
            lbYSSLAdd1.Name = "lbXiaoshou1";
            lbYSSLAdd1.Dock = DockStyle.Bottom;
            lbYSSLAdd1.Text = "录入某批次的预设数量";
            lbYSSLAdd1.ForeColor = System.Drawing.Color.Gray;
            lbYSSLAdd1.Height = 20;
            lbYSSLAdd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbYSSLAdd1.MouseEnter += LabelQuote_MouseEnter;
            lbYSSLAdd1.MouseLeave += LabelQuote_MouseLeave;
            pnlYSSLAdd.Controls.Add(lbYSSLAdd);
            pnlYSSLAdd.Controls.Add(lbYSSLAdd1);
            pnlMain.Controls.Add(pnlYSSLAdd);

            PanelQuote pnlBaseAdd = new PanelQuote();
            pnlBaseAdd.BorderColor = System.Drawing.SystemColors.Control;
            pnlBaseAdd.LeftColor = System.Drawing.SystemColors.Control;
            pnlBaseAdd.Location = new System.Drawing.Point(405, 70);
            pnlBaseAdd.Name = "pnlRukuTH";
            pnlBaseAdd.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlBaseAdd.Size = new System.Drawing.Size(165, 40);
            pnlBaseAdd.TabIndex = 1;
            LinkLabel lbBaseAdd = new LinkLabel();
            // Here lbRukuTH is the base-data entry key.
            lbBaseAdd.Name = "lbRukuTH";
            lbBaseAdd.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbBaseAdd.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbBaseAdd.Height = 20;
            lbBaseAdd.Dock = DockStyle.Top;
            lbBaseAdd.Text = "基本信息录入";
            lbBaseAdd.Cursor = Cursors.Hand;
            lbBaseAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbBaseAdd.Click += LbQuote3Link_Click;
            lbBaseAdd.MouseEnter += LinkLabel_MouseEnter;
            lbBaseAdd.MouseLeave += LinkLabel_MouseLeave;
            Label lbBaseAdd1 = new Label();
            lbBaseAdd1.Name = "lbRukuTH1";
            lbBaseAdd1.Dock = DockStyle.Bottom;
            lbBaseAdd1.Text = "录入种类 类型 单位";
            lbBaseAdd1.ForeColor = System.Drawing.Color.Gray;
            lbBaseAdd1.Height = 20;
            lbBaseAdd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbBaseAdd1.MouseEnter += LabelQuote_MouseEnter;
            lbBaseAdd1.MouseLeave += LabelQuote_MouseLeave;
            pnlBaseAdd.Controls.Add(lbBaseAdd);
            pnlBaseAdd.Controls.Add(lbBaseAdd1);
            pnlMain.Controls.Add(pnlBaseAdd);

            PanelQuote pnlJHHZ = new PanelQuote();
            pnlJHHZ.BorderColor = System.Drawing.SystemColors.Control;
            pnlJHHZ.LeftColor = System.Drawing.SystemColors.Control;
            pnlJHHZ.Location = new System.Drawing.Point(405, 125);
            pnlJHHZ.Name = "plXSJD";
            pnlJHHZ.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlJHHZ.Size = new System.Drawing.Size(165, 40);
            pnlJHHZ.TabIndex = 1;
            LinkLabel lbWangouHZ = new LinkLabel();
            // Here lbDingdanManage is the purchase-summary key.
            lbWangouHZ.Name = "lbDingdanManage";
            lbWangouHZ.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouHZ.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouHZ.Height = 20;
            lbWangouHZ.Dock = DockStyle.Top;
            lbWangouHZ.Text = "进货单汇总";
            lbWangouHZ.Cursor = Cursors.Hand;
            lbWangouHZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouHZ.Click += LbQuote3Link_Click;
            lbWangouHZ.MouseEnter += LinkLabel_MouseEnter;
            lbWangouHZ.MouseLeave += LinkLabel_MouseLeave;
            Label lbWangouHZ1 = new Label();
            lbWangouHZ1.Name = "lbDingdanManage1";
            lbWangouHZ1.Dock = DockStyle.Bottom;
            lbWangouHZ1.Text = "按供货单位统计进货单";
            lbWangouHZ1.ForeColor = System.Drawing.Color.Gray;
            lbWangouHZ1.Height = 20;
            lbWangouHZ1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouHZ1.MouseEnter += LabelQuote_MouseEnter;
            lbWangouHZ1.MouseLeave += LabelQuote_MouseLeave;
            pnlJHHZ.Controls.Add(lbWangouHZ);
            pnlJHHZ.Controls.Add(lbWangouHZ1);
            pnlMain.Controls.Add(pnlJHHZ);

            PanelQuote pnlXSQK = new PanelQuote();
            pnlXSQK.BorderColor = System.Drawing.SystemColors.Control;
            pnlXSQK.LeftColor = System.Drawing.SystemColors.Control;
            pnlXSQK.Location = new System.Drawing.Point(405, 180);
            pnlXSQK.Name = "pnlJHJD";
            pnlXSQK.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlXSQK.Size = new System.Drawing.Size(165, 40);
            pnlXSQK.TabIndex = 1;
            LinkLabel lbXiaoshouHZ = new LinkLabel();
            // Here lbWangouManage is the sales-summary key.
            lbXiaoshouHZ.Name = "lbWangouManage";
            lbXiaoshouHZ.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbXiaoshouHZ.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbXiaoshouHZ.Height = 20;
            lbXiaoshouHZ.Dock = DockStyle.Top;
            lbXiaoshouHZ.Text = "销售单汇总";
            lbXiaoshouHZ.Cursor = Cursors.Hand;
            lbXiaoshouHZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbXiaoshouHZ.Click += LbQuote3Link_Click;
            lbXiaoshouHZ.MouseEnter += LinkLabel_MouseEnter;
            lbXiaoshouHZ.MouseLeave += LinkLabel_MouseLeave;
            Label lbXiaoshouHZ1 = new Label();
            lbXiaoshouHZ1.Name = "lbWangouManage1";
            lbXiaoshouHZ1.Dock = DockStyle.Bottom;
            lbXiaoshouHZ1.Text = "按购货单位汇总销售单";
            lbXiaoshouHZ1.ForeColor = System.Drawing.Color.Gray;
            lbXiaoshouHZ1.Height = 20;
            lbXiaoshouHZ1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbXiaoshouHZ1.MouseEnter += LabelQuote_MouseEnter;
            lbXiaoshouHZ1.MouseLeave += LabelQuote_MouseLeave;
            pnlXSQK.Controls.Add(lbXiaoshouHZ);
            pnlXSQK.Controls.Add(lbXiaoshouHZ1);
            pnlMain.Controls.Add(pnlXSQK);

            PanelQuote pnlJHSTAT = new PanelQuote();
            pnlJHSTAT.BorderColor = System.Drawing.SystemColors.Control;
            pnlJHSTAT.LeftColor = System.Drawing.SystemColors.Control;
            pnlJHSTAT.Location = new System.Drawing.Point(405, 235);
            // Sitting in row 4, this tile still uses the names pnlRuku and lbRuku with right
            // padding 5 and TabIndex 0, like the first tile of the other columns.
            pnlJHSTAT.Name = "pnlRuku";
            pnlJHSTAT.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            pnlJHSTAT.Size = new System.Drawing.Size(165, 40);
            pnlJHSTAT.TabIndex = 0;
            LinkLabel lbWangouSTAT = new LinkLabel();
            // Here lbRuku is the purchase-statistics key.
            lbWangouSTAT.Name = "lbRuku";
            lbWangouSTAT.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouSTAT.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouSTAT.Height = 20;
            lbWangouSTAT.Dock = DockStyle.Top;
            lbWangouSTAT.Text = "进货情况统计";
            lbWangouSTAT.Cursor = Cursors.Hand;
            lbWangouSTAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouSTAT.Click += LbQuote3Link_Click;
            lbWangouSTAT.MouseEnter += LinkLabel_MouseEnter;
            lbWangouSTAT.MouseLeave += LinkLabel_MouseLeave;
            Label lbWangouSTAT1 = new Label();
            lbWangouSTAT1.Name = "lbRuku1";
            lbWangouSTAT1.Dock = DockStyle.Bottom;
            lbWangouSTAT1.Text = "按商品品种统计进货数量";
            lbWangouSTAT1.ForeColor = System.Drawing.Color.Gray;
            lbWangouSTAT1.Height = 20;
            lbWangouSTAT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouSTAT1.MouseEnter += LabelQuote_MouseEnter;
            lbWangouSTAT1.MouseLeave += LabelQuote_MouseLeave;
            pnlJHSTAT.Controls.Add(lbWangouSTAT);
            pnlJHSTAT.Controls.Add(lbWangouSTAT1);
            pnlMain.Controls.Add(pnlJHSTAT);

            PanelQuote pnlXSSTAT = new PanelQuote();
            pnlXSSTAT.BorderColor = System.Drawing.SystemColors.Control;
            pnlXSSTAT.LeftColor = System.Drawing.SystemColors.Control;
            pnlXSSTAT.Location = new System.Drawing.Point(405, 290);
            pnlXSSTAT.Name = "pnlPreRuKu";
            pnlXSSTAT.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlXSSTAT.Size = new System.Drawing.Size(165, 40);
            pnlXSSTAT.TabIndex = 1;
            LinkLabel lbXiaoshouSTAT = new LinkLabel();
            // Here lbPreRuKu is the sales-statistics key. Its caption below sets no Height.
            lbXiaoshouSTAT.Name = "lbPreRuKu";
            lbXiaoshouSTAT.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbXiaoshouSTAT.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbXiaoshouSTAT.Height = 20;
            lbXiaoshouSTAT.Dock = DockStyle.Top;
            lbXiaoshouSTAT.Text = "销售情况统计";
            lbXiaoshouSTAT.Cursor = Cursors.Hand;
            lbXiaoshouSTAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbXiaoshouSTAT.Click += LbQuote3Link_Click;
            lbXiaoshouSTAT.MouseEnter += LinkLabel_MouseEnter;
            lbXiaoshouSTAT.MouseLeave += LinkLabel_MouseLeave;
            Label lbXiaoshouSTAT1 = new Label();
            lbXiaoshouSTAT1.Name = "lbPreRuKu1";
            lbXiaoshouSTAT1.Dock = DockStyle.Bottom;
            lbXiaoshouSTAT1.Text = "按商品品种统计销售数量";
            lbXiaoshouSTAT1.ForeColor = System.Drawing.Color.Gray;
            lbXiaoshouSTAT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbXiaoshouSTAT1.MouseEnter += LabelQuote_MouseEnter;
            lbXiaoshouSTAT1.MouseLeave += LabelQuote_MouseLeave;
            pnlXSSTAT.Controls.Add(lbXiaoshouSTAT);
            pnlXSSTAT.Controls.Add(lbXiaoshouSTAT1);
            pnlMain.Controls.Add(pnlXSSTAT);

            PanelQuote pnlQTXXSTAT = new PanelQuote();
            pnlQTXXSTAT.BorderColor = System.Drawing.SystemColors.Control;
            pnlQTXXSTAT.LeftColor = System.Drawing.SystemColors.Control;
            pnlQTXXSTAT.Location = new System.Drawing.Point(405, 345);
            pnlQTXXSTAT.Name = "pnlRukuTH2";
            pnlQTXXSTAT.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlQTXXSTAT.Size = new System.Drawing.Size(165, 40);
            pnlQTXXSTAT.TabIndex = 1;
            LinkLabel lbQTXXSTAT = new LinkLabel();
            // Here lbRukuTH2 is the key of the dialog case in row 6.
            lbQTXXSTAT.Name = "lbRukuTH2";
            lbQTXXSTAT.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbQTXXSTAT.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbQTXXSTAT.Height = 20;
            lbQTXXSTAT.Dock = DockStyle.Top;
            lbQTXXSTAT.Text = "其它信息统计";
            lbQTXXSTAT.Cursor = Cursors.Hand;
            lbQTXXSTAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbQTXXSTAT.Click += LbQuote3Link_Click;
            lbQTXXSTAT.MouseEnter += LinkLabel_MouseEnter;
            lbQTXXSTAT.MouseLeave += LinkLabel_MouseLeave;
            Label lbQTXXSTAT1 = new Label();
            lbQTXXSTAT1.Name = "lbRukuTH3";
            lbQTXXSTAT1.Dock = DockStyle.Bottom;
            lbQTXXSTAT1.Text = "统计涉及人员增加退货";
            lbQTXXSTAT1.ForeColor = System.Drawing.Color.Gray;
            lbQTXXSTAT1.Height = 20;
            lbQTXXSTAT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbQTXXSTAT1.MouseEnter += LabelQuote_MouseEnter;
            lbQTXXSTAT1.MouseLeave += LabelQuote_MouseLeave;
            pnlQTXXSTAT.Controls.Add(lbQTXXSTAT);
            pnlQTXXSTAT.Controls.Add(lbQTXXSTAT1);
            pnlMain.Controls.Add(pnlQTXXSTAT);
        }

        /// <summary>
        /// Uses two ways of opening: entry functions open a fresh modal dialog on every permitted
        /// click, which blocks this form until the dialog closes, while summary and statistics
        /// functions open or reselect a tab. Only the tab cases read Tag.
        /// </summary>
        private void LbQuote3Link_Click(object sender, EventArgs e) //定义超链接控件的统一操作方法
        {
            try
            {
                string gnName;
                string gnNameDesc;
                string pageTitle;
                int k;
                bool finded;

                String sender2 = (sender as Label).Name;
                switch (sender2)
                {
                    // Preset-quantity entry: key AddKuanYingfu, shown as the modal dialog
                    // frmKuanYingfuAdd.
                    case "lbXiaoshou":
                        #region 预设数量录入
                        gnName = "AddKuanYingfu";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingfuAdd frm = new frmKuanYingfuAdd();
                            // Kept off the taskbar. SetInfo(null) runs before the user is set, and
                            // ShowDialog returns only once the dialog is closed.
                            frm.ShowInTaskbar = false;
                            frm.SetProjectInfo(Project);
                            frm.SetInfo(null);
                            frm.SetUserInfo(mUser);
                            frm.ShowDialog();
                        }
                        #endregion
                        break;
                    // Base-data entry: key AddKuanYingshou, shown as the modal dialog
                    // frmKuanYingshouAdd, using the same call sequence as the case above.
                    case "lbRukuTH":
                        #region 基本信息录入
                        gnName = "AddKuanYingshou";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingshouAdd frm = new frmKuanYingshouAdd();
                            frm.ShowInTaskbar = false;
                            frm.SetProjectInfo(Project);
                            frm.SetInfo(null);
                            frm.SetUserInfo(mUser);
                            frm.ShowDialog();
                        }
                        #endregion
                        break;
                    // Purchase summary: key WangouHZ and frmKuanYingFuDetail in a tab with image
                    // index 35.
                    case "lbDingdanManage":
                        #region 采购汇总
                        gnName = "WangouHZ";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingFuDetail frm = new frmKuanYingFuDetail();
                            frm.SetProjectInfo(Project);
                            frm.SetUserInfo(mUser);
                            // Duplicate detection compares against this title string, not the link
                            // text.
                            pageTitle = "进货情况统计";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 35;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Sales summary: key XiaoshouHZ and frmKuanYingShouDetail in a tab titled
                    // 销售情况统计 with image index 36.
                    case "lbWangouManage":
                        #region 销售汇总
                        gnName = "XiaoshouHZ";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingShouDetail frm = new frmKuanYingShouDetail();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "销售情况统计";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 36;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Purchase statistics by goods: key WangouSTAT and frmKuanYingFuDetailAll in a
                    // tab with image index 28.
                    case "lbRuku":
                        #region 按商品统计采购情况
                        gnName = "WangouSTAT";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingFuDetailAll frm = new frmKuanYingFuDetailAll();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            // The whole hyphenated string takes part in the tab match, so changing
                            // any character makes the next click add a second tab.
                            pageTitle = "商品总统计-进货情况";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 28;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // Sales statistics by goods: key XiaoshouSTAT and frmKuanYingShouDetailAll in
                    // a tab with image index 29.
                    case "lbPreRuKu":
                        #region 按商品统计销售情况
                        gnName = "XiaoshouSTAT";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmKuanYingShouDetailAll frm = new frmKuanYingShouDetailAll();
                            frm.SetUserInfo(mUser);
                            frm.SetProjectInfo(Project);
                            pageTitle = "商品总统计-销售情况";
                            TabControl tabpages = Tag as TabControl;

                            finded = false;

                            for (k = 0; k < tabpages.TabCount; k++)
                            {
                                if (tabpages.TabPages[k].Text == pageTitle)
                                {
                                    tabpages.SelectedIndex = k;
                                    finded = true;
                                    break;
                                }
                            }
                            if (finded == false)
                            {
                                TabPage tab = new TabPage(pageTitle);
                                tab.ToolTipText = "双击关闭";
                                tab.Tag = frm;

                                tab.ImageIndex = 29;
                                tabpages.TabPages.Add(tab);
                                tabpages.SelectTab(tabpages.TabPages.Count - 1);

                                frm.SetUserInfo(mUser);
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;
                                frm.Show();
                                frm.Dock = DockStyle.Fill;
                                frm.Parent = tabpages.SelectedTab;
                            }
                        }
                        #endregion
                        break;
                    // The inner braces only scope the case body. The case opens frmFPAdd as a
                    // modal dialog after checking key FP1.
                    case "lbRukuTH2":
                        #region 发票
                        {
                            gnName = "FP1";
                            gnNameDesc = TUserPagesManage.getPageName(gnName);
                            if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                            {
                                TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                            }
                            else
                            {
                                frmFPAdd frm = new frmFPAdd();
                                frm.SetProjectInfo(Project);
                                // Three arguments, null followed by two false flags, are passed
                                // before the user is set and the dialog is shown.
                                frm.SetInfo(null, false, false);
                                frm.SetUserInfo(mUser);
                                frm.ShowInTaskbar = false;
                                frm.ShowDialog();
                            }
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same error path as the other dispatchers.
                TMsgBox.showError(ex.Message);
                TLog mLog = new TLog(TConst.LogFileName);
                mLog.PageName = this.Text;
                mLog.Message = ex.Message;
                mLog.ErrorLog();
            }
        }
        #endregion

        #region 初始化第三列面板

        /// <summary>
        /// Adds the fourth column at x = 600 with seven entry tiles, all wired to
        /// LbQuote4Link_Click. That handler opens each function as a modal dialog, so this column
        /// needs no TabControl.
        /// </summary>
        public void InitThirdColumnPanel()
        {
            PanelQuote pnlBase = new PanelQuote();
            pnlBase.BorderColor = System.Drawing.SystemColors.Control;
            pnlBase.LeftColor = System.Drawing.SystemColors.Control;
            // Row 0 of the fourth column.
            pnlBase.Location = new System.Drawing.Point(600, 15);
            pnlBase.Name = "pnlRuku";
            pnlBase.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            pnlBase.Size = new System.Drawing.Size(165, 40);
            pnlBase.TabIndex = 0;
            LinkLabel lbGoods = new LinkLabel();
            // Here lbRuku is the goods-entry key.
            lbGoods.Name = "lbRuku";
            lbGoods.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoods.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGoods.Height = 20;
            lbGoods.Dock = DockStyle.Top;
            lbGoods.Text = "商品录入";
            lbGoods.Cursor = Cursors.Hand;
            lbGoods.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoods.Click += LbQuote4Link_Click;
            lbGoods.MouseEnter += LinkLabel_MouseEnter;
            lbGoods.MouseLeave += LinkLabel_MouseLeave;
            Label lbGoods1 = new Label();
            lbGoods1.Name = "lbRuku1";
            lbGoods1.Dock = DockStyle.Bottom;
            lbGoods1.Text = "添加新商品";
            lbGoods1.ForeColor = System.Drawing.Color.Gray;
            lbGoods1.Height = 20;
            lbGoods1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGoods1.MouseEnter += LabelQuote_MouseEnter;
            lbGoods1.MouseLeave += LabelQuote_MouseLeave;
            pnlBase.Controls.Add(lbGoods);
            pnlBase.Controls.Add(lbGoods1);
            pnlMain.Controls.Add(pnlBase);

            PanelQuote pnlSupply = new PanelQuote();
            pnlSupply.BorderColor = System.Drawing.SystemColors.Control;
            pnlSupply.LeftColor = System.Drawing.SystemColors.Control;
            pnlSupply.Location = new System.Drawing.Point(600, 70);
            pnlSupply.Name = "pnlPreRuKu";
            pnlSupply.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlSupply.Size = new System.Drawing.Size(165, 40);
            pnlSupply.TabIndex = 1;
            LinkLabel lbSupply = new LinkLabel();
            // Here lbPreRuKu is the supplier-entry key. Its caption below sets no Height.
            lbSupply.Name = "lbPreRuKu";
            lbSupply.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbSupply.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbSupply.Height = 20;
            lbSupply.Dock = DockStyle.Top;
            lbSupply.Text = "供应商录入";
            lbSupply.Cursor = Cursors.Hand;
            lbSupply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSupply.Click += LbQuote4Link_Click;
            lbSupply.MouseEnter += LinkLabel_MouseEnter;
            lbSupply.MouseLeave += LinkLabel_MouseLeave;
            Label lbSupply1 = new Label();
            lbSupply1.Name = "lbPreRuKu1";
            lbSupply1.Dock = DockStyle.Bottom;
            lbSupply1.Text = "为购货和销售采购商品";
            lbSupply1.ForeColor = System.Drawing.Color.Gray;
            lbSupply1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSupply1.MouseEnter += LabelQuote_MouseEnter;
            lbSupply1.MouseLeave += LabelQuote_MouseLeave;
            pnlSupply.Controls.Add(lbSupply);
            pnlSupply.Controls.Add(lbSupply1);
            pnlMain.Controls.Add(pnlSupply);

            PanelQuote pnlCustomer = new PanelQuote();
            pnlCustomer.BorderColor = System.Drawing.SystemColors.Control;
            pnlCustomer.LeftColor = System.Drawing.SystemColors.Control;
            pnlCustomer.Location = new System.Drawing.Point(600, 125);
            pnlCustomer.Name = "pnlXSD";
            pnlCustomer.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlCustomer.Size = new System.Drawing.Size(165, 40);
            pnlCustomer.TabIndex = 1;
            LinkLabel lbCustomer = new LinkLabel();
            // Here lbXiaoshou is the customer-entry key.
            lbCustomer.Name = "lbXiaoshou";
            lbCustomer.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbCustomer.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbCustomer.Height = 20;
            lbCustomer.Dock = DockStyle.Top;
            lbCustomer.Text = "客户录入";
            lbCustomer.Cursor = Cursors.Hand;
            lbCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbCustomer.Click += LbQuote4Link_Click;
            lbCustomer.MouseEnter += LinkLabel_MouseEnter;
            lbCustomer.MouseLeave += LinkLabel_MouseLeave;
            Label lbCustomer1 = new Label();
            lbCustomer1.Name = "lbXiaoshou1";
            lbCustomer1.Dock = DockStyle.Bottom;
            lbCustomer1.Text = "经销或零用的购货单位";
            lbCustomer1.ForeColor = System.Drawing.Color.Gray;
            lbCustomer1.Height = 20;
            lbCustomer1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbCustomer1.MouseEnter += LabelQuote_MouseEnter;
            lbCustomer1.MouseLeave += LabelQuote_MouseLeave;
            pnlCustomer.Controls.Add(lbCustomer);
            pnlCustomer.Controls.Add(lbCustomer1);
            pnlMain.Controls.Add(pnlCustomer);

            PanelQuote pnlDanwei = new PanelQuote();
            pnlDanwei.BorderColor = System.Drawing.SystemColors.Control;
            pnlDanwei.LeftColor = System.Drawing.SystemColors.Control;
            pnlDanwei.Location = new System.Drawing.Point(600, 180);
            pnlDanwei.Name = "pnlRukuTH";
            pnlDanwei.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlDanwei.Size = new System.Drawing.Size(165, 40);
            pnlDanwei.TabIndex = 1;
            LinkLabel lbDanwei = new LinkLabel();
            // Here lbRukuTH is the key for this unit's own profile.
            lbDanwei.Name = "lbRukuTH";
            lbDanwei.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDanwei.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDanwei.Height = 20;
            lbDanwei.Dock = DockStyle.Top;
            lbDanwei.Text = "本单位简介";
            lbDanwei.Cursor = Cursors.Hand;
            lbDanwei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDanwei.Click += LbQuote4Link_Click;
            lbDanwei.MouseEnter += LinkLabel_MouseEnter;
            lbDanwei.MouseLeave += LinkLabel_MouseLeave;
            Label lbDanwei1 = new Label();
            lbDanwei1.Name = "lbRukuTH1";
            lbDanwei1.Dock = DockStyle.Bottom;
            lbDanwei1.Text = "本单位基本情况录入";
            lbDanwei1.ForeColor = System.Drawing.Color.Gray;
            lbDanwei1.Height = 20;
            lbDanwei1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDanwei1.MouseEnter += LabelQuote_MouseEnter;
            lbDanwei1.MouseLeave += LabelQuote_MouseLeave;
            pnlDanwei.Controls.Add(lbDanwei);
            pnlDanwei.Controls.Add(lbDanwei1);
            pnlMain.Controls.Add(pnlDanwei);

            PanelQuote pnlMember = new PanelQuote();
            pnlMember.BorderColor = System.Drawing.SystemColors.Control;
            pnlMember.LeftColor = System.Drawing.SystemColors.Control;
            pnlMember.Location = new System.Drawing.Point(600, 235);
            pnlMember.Name = "pnlRukuTH2";
            pnlMember.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlMember.Size = new System.Drawing.Size(165, 40);
            pnlMember.TabIndex = 1;
            LinkLabel lbMember = new LinkLabel();
            // Here lbRukuTH2 is the staff-entry key.
            lbMember.Name = "lbRukuTH2";
            lbMember.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbMember.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbMember.Height = 20;
            lbMember.Dock = DockStyle.Top;
            lbMember.Text = "人员信息录入";
            lbMember.Cursor = Cursors.Hand;
            lbMember.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMember.Click += LbQuote4Link_Click;
            lbMember.MouseEnter += LinkLabel_MouseEnter;
            lbMember.MouseLeave += LinkLabel_MouseLeave;
            Label lbMember1 = new Label();
            lbMember1.Name = "lbRukuTH3";
            lbMember1.Dock = DockStyle.Bottom;
            lbMember1.Text = "本单位其它工作人员信息";
            lbMember1.ForeColor = System.Drawing.Color.Gray;
            lbMember1.Height = 20;
            lbMember1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMember1.MouseEnter += LabelQuote_MouseEnter;
            lbMember1.MouseLeave += LabelQuote_MouseLeave;
            pnlMember.Controls.Add(lbMember);
            pnlMember.Controls.Add(lbMember1);
            pnlMain.Controls.Add(pnlMember);

            PanelQuote pnlDanweiGCJ = new PanelQuote();
            pnlDanweiGCJ.BorderColor = System.Drawing.SystemColors.Control;
            pnlDanweiGCJ.LeftColor = System.Drawing.SystemColors.Control;
            pnlDanweiGCJ.Location = new System.Drawing.Point(600, 290);
            pnlDanweiGCJ.Name = "plXSJD";
            pnlDanweiGCJ.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlDanweiGCJ.Size = new System.Drawing.Size(165, 40);
            pnlDanweiGCJ.TabIndex = 1;
            LinkLabel lbDanweiGCJ = new LinkLabel();
            // Here lbDingdanManage is the certificate-entry key.
            lbDanweiGCJ.Name = "lbDingdanManage";
            lbDanweiGCJ.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDanweiGCJ.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbDanweiGCJ.Height = 20;
            lbDanweiGCJ.Dock = DockStyle.Top;
            lbDanweiGCJ.Text = "单位证照信息";
            lbDanweiGCJ.Cursor = Cursors.Hand;
            lbDanweiGCJ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDanweiGCJ.Click += LbQuote4Link_Click;
            lbDanweiGCJ.MouseEnter += LinkLabel_MouseEnter;
            lbDanweiGCJ.MouseLeave += LinkLabel_MouseLeave;
            Label lbDanweiGCJ1 = new Label();
            lbDanweiGCJ1.Name = "lbDingdanManage1";
            lbDanweiGCJ1.Dock = DockStyle.Bottom;
            lbDanweiGCJ1.Text = "录入本单位证照信息";
            lbDanweiGCJ1.ForeColor = System.Drawing.Color.Gray;
            lbDanweiGCJ1.Height = 20;
            lbDanweiGCJ1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDanweiGCJ1.MouseEnter += LabelQuote_MouseEnter;
            lbDanweiGCJ1.MouseLeave += LabelQuote_MouseLeave;
            pnlDanweiGCJ.Controls.Add(lbDanweiGCJ);
            pnlDanweiGCJ.Controls.Add(lbDanweiGCJ1);
            pnlMain.Controls.Add(pnlDanweiGCJ);

            PanelQuote pnlWangouZijin = new PanelQuote();
            pnlWangouZijin.BorderColor = System.Drawing.SystemColors.Control;
            pnlWangouZijin.LeftColor = System.Drawing.SystemColors.Control;
            pnlWangouZijin.Location = new System.Drawing.Point(600, 345);
            pnlWangouZijin.Name = "pnlJHJD";
            pnlWangouZijin.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlWangouZijin.Size = new System.Drawing.Size(165, 40);
            pnlWangouZijin.TabIndex = 1;
            LinkLabel lbWangouZijin = new LinkLabel();
            // Here lbWangouManage is the key of the purchase-amount control tile in row 6.
            lbWangouZijin.Name = "lbWangouManage";
            lbWangouZijin.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouZijin.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbWangouZijin.Height = 20;
            lbWangouZijin.Dock = DockStyle.Top;
            lbWangouZijin.Text = "采购额控制设置";
            lbWangouZijin.Cursor = Cursors.Hand;
            lbWangouZijin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouZijin.Click += LbQuote4Link_Click;
            lbWangouZijin.MouseEnter += LinkLabel_MouseEnter;
            lbWangouZijin.MouseLeave += LinkLabel_MouseLeave;
            Label lbWangouZijin1 = new Label();
            lbWangouZijin1.Name = "lbWangouManage1";
            lbWangouZijin1.Dock = DockStyle.Bottom;
            lbWangouZijin1.Text = "统计时期的采购控制金额";
            lbWangouZijin1.ForeColor = System.Drawing.Color.Gray;
            lbWangouZijin1.Height = 20;
            lbWangouZijin1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWangouZijin1.MouseEnter += LabelQuote_MouseEnter;
            lbWangouZijin1.MouseLeave += LabelQuote_MouseLeave;
            pnlWangouZijin.Controls.Add(lbWangouZijin);
            pnlWangouZijin.Controls.Add(lbWangouZijin1);
            pnlMain.Controls.Add(pnlWangouZijin);
        }

        /// <summary>
        /// After the permission check, every case here opens a fresh modal entry dialog, so Tag is
        /// never read and there is no tab search. Each dialog is given the project, null as its
        /// record and the user, then kept off the taskbar and shown with ShowDialog.
        /// </summary>
        private void LbQuote4Link_Click(object sender, EventArgs e)//其中一个超链改?单击事件
        {
            try
            {
                string gnName;
                string gnNameDesc;
                // Same Name dispatch as the other handlers; an unmatched Name does nothing.
                String sender2 = (sender as Label).Name;
                switch (sender2)
                {
                    // Goods entry: key AddBase and frmGoodsAdd.
                    case "lbRuku":
                        #region 基础信息录入
                        gnName = "AddBase";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmGoodsAdd frm1 = new frmGoodsAdd();
                            frm1.SetProjectInfo(Project);
                            frm1.SetInfo(null);
                            frm1.ShowInTaskbar = false;
                            frm1.SetUserInfo(mUser);
                            frm1.ShowDialog();
                        }
                        #endregion
                        break;
                    // Supplier entry: key AddSupply and frmSupplyAdd.
                    case "lbPreRuKu":
                        #region 供应商录入
                        gnName = "AddSupply";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmSupplyAdd frm2 = new frmSupplyAdd();
                            frm2.ShowInTaskbar = false;
                            frm2.SetProjectInfo(Project);
                            frm2.SetInfo(null);
                            frm2.SetUserInfo(mUser);
                            frm2.ShowDialog();
                        }
                        #endregion
                        break;
                     // Customer entry: key AddCustomer and frmCustomerAdd.
                     case "lbXiaoshou":
                        #region 客户录入
                        gnName = "AddCustomer";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmCustomerAdd frm2 = new frmCustomerAdd();
                            frm2.ShowInTaskbar = false;
                            frm2.SetProjectInfo(Project);
                            frm2.SetInfo(null);
                            frm2.SetUserInfo(mUser);
                            frm2.ShowDialog();
                        }
                        #endregion
                        break;
                    // Own-unit profile: key AddDanwei and frmBaseAdd. This dialog gets its null
                    // record before the project.
                    case "lbRukuTH":
                        #region 本单位简介
                        gnName = "AddDanwei";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmBaseAdd frm3 = new frmBaseAdd();
                            frm3.ShowInTaskbar = false;
                            frm3.SetInfo(null);
                            frm3.SetProjectInfo(Project);
                            frm3.SetUserInfo(mUser);
                            frm3.ShowDialog();
                        }
                        #endregion
                        break;
                    // Certificate entry: key BumenManage and frmBumenAdd. This form takes its null
                    // record through setDWInfo rather than SetInfo.
                    case "lbDingdanManage":
                        #region 单位证照信息
                        gnName = "BumenManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmBumenAdd frm4 = new frmBumenAdd();
                            frm4.ShowInTaskbar = false;
                            frm4.SetProjectInfo(Project);
                            frm4.setDWInfo(null);
                            frm4.SetUserInfo(mUser);
                            frm4.ShowDialog();
                        }
                        #endregion
                        break;
                    // Purchase-amount control tile: key DanweiManage and frmDanWeiAdd, which also
                    // takes setDWInfo(null).
                    case "lbWangouManage":
                        #region 采购额控制设置
                        gnName = "DanweiManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmDanWeiAdd frm5 = new frmDanWeiAdd();
                            frm5.ShowInTaskbar = false;
                            frm5.SetProjectInfo(Project);
                            frm5.setDWInfo(null);
                            frm5.SetUserInfo(mUser);
                            frm5.ShowDialog();
                        }
                        #endregion
                        break;
                    // Staff entry: key MemberManage and frmMemberAdd.
                    case "lbRukuTH2":
                        #region 本单位人员录入
                        gnName = "MemberManage";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmMemberAdd frm6 = new frmMemberAdd();
                            frm6.ShowInTaskbar = false;
                            frm6.SetProjectInfo(Project);
                            frm6.SetInfo(null);
                            frm6.SetUserInfo(mUser);
                            frm6.ShowDialog();
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same error path as the other dispatchers.
                TMsgBox.showError(ex.Message);
                TLog mLog = new TLog(TConst.LogFileName);
                mLog.PageName = this.Text;
                mLog.Message = ex.Message;
                mLog.ErrorLog();
            }
        }

        #endregion

        #region 初始化第四列面板

        /// <summary>
        /// Adds the last column at x = 780 with three tiles dispatched by LbQuote5Link_Click. These
        /// tiles are 210 pixels wide, reaching x = 990, just left of the image strip at 996.
        /// </summary>
        public void InitFourthColumnPanel()
        {
            PanelQuote pnlSyset = new PanelQuote();
            pnlSyset.BorderColor = System.Drawing.SystemColors.Control;
            pnlSyset.LeftColor = System.Drawing.SystemColors.Control;
            // Rows 0 to 2 use the same 55-pixel step, ending at y = 125 + 40 = 165, above the
            // contact label at 214.
            pnlSyset.Location = new System.Drawing.Point(780, 15);
            pnlSyset.Name = "pnlPreRuKu";
            pnlSyset.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlSyset.Size = new System.Drawing.Size(210, 40);
            pnlSyset.TabIndex = 1;
            LinkLabel lbSysset = new LinkLabel();
            // Here lbPreRuKu is the system-settings key. Its caption below sets no Height.
            lbSysset.Name = "lbPreRuKu";
            lbSysset.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbSysset.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbSysset.Height = 20;
            lbSysset.Dock = DockStyle.Top;
            lbSysset.Text = "系统设置";
            lbSysset.Cursor = Cursors.Hand;
            lbSysset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSysset.Click += LbQuote5Link_Click;
            lbSysset.MouseEnter += LinkLabel_MouseEnter;
            lbSysset.MouseLeave += LinkLabel_MouseLeave;
            Label lbSysset1 = new Label();
            lbSysset1.Name = "lbPreRuKu1";
            lbSysset1.Dock = DockStyle.Bottom;
            lbSysset1.Text = "其它统计信息方面的设置";
            lbSysset1.ForeColor = System.Drawing.Color.Gray;
            lbSysset1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSysset1.MouseEnter += LabelQuote_MouseEnter;
            lbSysset1.MouseLeave += LabelQuote_MouseLeave;
            pnlSyset.Controls.Add(lbSysset);
            pnlSyset.Controls.Add(lbSysset1);
            pnlMain.Controls.Add(pnlSyset);

            PanelQuote pnlPswChange = new PanelQuote();
            pnlPswChange.BorderColor = System.Drawing.SystemColors.Control;
            pnlPswChange.LeftColor = System.Drawing.SystemColors.Control;
            pnlPswChange.Location = new System.Drawing.Point(780, 70);
            pnlPswChange.Name = "pnlRuku";
            pnlPswChange.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            pnlPswChange.Size = new System.Drawing.Size(210, 40);
            pnlPswChange.TabIndex = 0;
            LinkLabel lbPswChange = new LinkLabel();
            // Here lbRuku is the password-change key.
            lbPswChange.Name = "lbRuku";
            lbPswChange.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbPswChange.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbPswChange.Height = 20;
            lbPswChange.Dock = DockStyle.Top;
            lbPswChange.Text = "修改登录密码";
            lbPswChange.Cursor = Cursors.Hand;
            lbPswChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbPswChange.Click += LbQuote5Link_Click;
            lbPswChange.MouseEnter += LinkLabel_MouseEnter;
            lbPswChange.MouseLeave += LinkLabel_MouseLeave;
            Label lbPswChange1 = new Label();
            lbPswChange1.Name = "lbRuku1";
            lbPswChange1.Dock = DockStyle.Bottom;
            lbPswChange1.Text = "管理自己的登录密码";
            lbPswChange1.ForeColor = System.Drawing.Color.Gray;
            lbPswChange1.Height = 20;
            lbPswChange1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbPswChange1.MouseEnter += LabelQuote_MouseEnter;
            lbPswChange1.MouseLeave += LabelQuote_MouseLeave;
            pnlPswChange.Controls.Add(lbPswChange);
            pnlPswChange.Controls.Add(lbPswChange1);
            pnlMain.Controls.Add(pnlPswChange);

            PanelQuote pnlGYWM = new PanelQuote();
            pnlGYWM.BorderColor = System.Drawing.SystemColors.Control;
            pnlGYWM.LeftColor = System.Drawing.SystemColors.Control;
            pnlGYWM.Location = new System.Drawing.Point(780, 125);
            pnlGYWM.Name = "pnlXSD";
            pnlGYWM.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            pnlGYWM.Size = new System.Drawing.Size(210, 40);
            pnlGYWM.TabIndex = 1;
            LinkLabel lbGYWM = new LinkLabel();
            // Here lbXiaoshou is the about-dialog key.
            lbGYWM.Name = "lbXiaoshou";
            lbGYWM.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGYWM.ActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            lbGYWM.Height = 20;
            lbGYWM.Dock = DockStyle.Top;
            lbGYWM.Text = "关于易维进销存系统";
            lbGYWM.Cursor = Cursors.Hand;
            lbGYWM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGYWM.Click += LbQuote5Link_Click;
            lbGYWM.MouseEnter += LinkLabel_MouseEnter;
            lbGYWM.MouseLeave += LinkLabel_MouseLeave;
            Label lbGYWM1 = new Label();
            lbGYWM1.Name = "lbXiaoshou1";
            lbGYWM1.Dock = DockStyle.Bottom;
            lbGYWM1.Text = "版本介绍及咨询";
            lbGYWM1.ForeColor = System.Drawing.Color.Gray;
            lbGYWM1.Height = 20;
            lbGYWM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGYWM1.MouseEnter += LabelQuote_MouseEnter;
            lbGYWM1.MouseLeave += LabelQuote_MouseLeave;
            pnlGYWM.Controls.Add(lbGYWM);
            pnlGYWM.Controls.Add(lbGYWM1);
            pnlMain.Controls.Add(pnlGYWM);
        }

        /// <summary>
        /// All three cases open modal dialogs. Only the settings case checks a right; password
        /// change and the about dialog open for any user.
        /// </summary>
        private void LbQuote5Link_Click(object sender, EventArgs e)
        {
            try
            {
                string gnName;
                string gnNameDesc;
                String sender2 = (sender as Label).Name;
                switch (sender2)
                {
                    // System settings: key SETSYSTEMDATA and frmSysSet, which receives the project
                    // but no user.
                    case "lbPreRuKu":
                        #region 系统设置
                        gnName = "SETSYSTEMDATA";
                        gnNameDesc = TUserPagesManage.getPageName(gnName);
                        if (TUserRightsManage.HasRight(mUser.usertype, gnName) == false)
                        {
                            TMsgBox.showMsg("当前用户无权限操作" + gnNameDesc + "功能!");
                        }
                        else
                        {
                            frmSysSet frm = new frmSysSet();
                            frm.SetProjectInfo(Project);
                            frm.ShowInTaskbar = false;
                            frm.ShowDialog();
                        }
                        #endregion
                        break;
                    // Password change needs no permission check, so any user can reach it.
                    case "lbRuku":
                        #region 修改密码
                        frmUserPswChange frm2 = new frmUserPswChange();
                        // The same user is passed both as the record to edit and as the acting
                        // user.
                        frm2.SetInfo(mUser);
                        frm2.SetUserInfo(mUser);
                        frm2.SetProjectInfo(Project);
                        frm2.ShowInTaskbar = false;
                        frm2.ShowDialog();
                        #endregion
                        break;
                    // The about dialog receives only the project and needs no permission.
                    case "lbXiaoshou":
                        #region 关于我们
                        frmAboutNew frm3 = new frmAboutNew();
                        frm3.SetProjectInfo(Project);
                        frm3.ShowInTaskbar = false;
                        frm3.ShowDialog();
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same error path as the other dispatchers.
                TMsgBox.showError(ex.Message);
                TLog mLog = new TLog(TConst.LogFileName);
                mLog.PageName = this.Text;
                mLog.Message = ex.Message;
                mLog.ErrorLog();
            }
        }

        #endregion

        #region 鼠标移入移出效果

        /// <summary>
        /// Has an empty body, so entering a caption has no visual effect.
        /// </summary>
        private void LabelQuote_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the caption's tile panel to the colors it was created with.
        /// </summary>
        private void LabelQuote_MouseLeave(object sender, EventArgs e)
        {
            // Assumes the caption's parent is a PanelQuote, which holds for each caption built in
            // this form. Any other parent gives null, and the next line throws in a handler with
            // no try block.
            PanelQuote pnl = (sender as Label).Parent as PanelQuote;
            pnl.LeftColor = System.Drawing.SystemColors.Control;
            pnl.BorderColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Switches the link to the configured selected color while the pointer is over it.
        /// </summary>
        private void LinkLabel_MouseEnter(object sender, EventArgs e)
        {
            LinkLabel lb = sender as LinkLabel;
            // The setting is parsed on every hover, so a changed value shows on the next hover,
            // and an invalid one throws in this handler.
            lb.LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavSelectedForeColor));
        }

        /// <summary>
        /// Restores the configured link color, then resets the tile's left and border colors and
        /// the link background to SystemColors.Control.
        /// </summary>
        private void LinkLabel_MouseLeave(object sender, EventArgs e)
        {
            (sender as LinkLabel).LinkColor = System.Drawing.Color.FromArgb(int.Parse(GetConfigFile.NavForeColor));
            // Only the background is reset through this local; the panel comes from the link's
            // Parent, which is assumed to be a PanelQuote, as it is for each tile link here.
            LinkLabel lb = sender as LinkLabel;
            PanelQuote pnl = (sender as LinkLabel).Parent as PanelQuote;
            pnl.LeftColor = System.Drawing.SystemColors.Control;
            pnl.BorderColor = System.Drawing.SystemColors.Control;
            lb.BackColor = System.Drawing.SystemColors.Control;
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// Sets the caption to the program name. The catch blocks log this.Text, so an error before
        /// Load would be logged under the designer text 首页.
        /// </summary>
        private void frmHomeWord_Load(object sender, EventArgs e)
        {
            this.Text = TConst.ProgramName;
        }

        private void lblCopyText1_Click(object sender, EventArgs e)
        {
            // Copies everything after the first five characters. The designer text starts with
            // four characters plus a full-width colon, so only the value after the colon is
            // copied. Text shorter than five characters would make Substring throw.
            Clipboard.SetDataObject(lblCopyText1.Text.Substring(5, lblCopyText1.Text.Length - 5));
            // Confirms the copy to the user once the clipboard call has returned.
            TMsgBox.showMsg("已复制到剪贴板!");
        }

        private void lblCopyText1_MouseHover(object sender, EventArgs e)
        {
            // Shows the hint directly on hover instead of registering it with SetToolTip.
            toolTip1.Show("单击复制", lblCopyText1);
        }

        private void lblCopyText2_Click(object sender, EventArgs e)
        {
            // Skips six characters because this label's prefix is one character longer than
            // lblCopyText1's.
            Clipboard.SetDataObject(lblCopyText2.Text.Substring(6, lblCopyText2.Text.Length - 6));
            TMsgBox.showMsg("已复制到剪贴板!");
        }

        /// <summary>
        /// Same hover hint as the first contact label.
        /// </summary>
        private void lblCopyText2_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("单击复制", lblCopyText2);
        }

        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it the tooltip, only on explicit disposal
            // and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes its own handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fixed layout: the bordered pnlMain at (12, 12), three 420-high dividers and
        /// one 265-high divider, the contact labels and link, the image strip at the right edge and
        /// the calendar. The form is then sized to 1155×496 with a fixed border and centered on
        /// screen. Layout is suspended while children are added and resumed at the end, and the
        /// image is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHomeWord));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCopyText1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblCopyText2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.groupBox3);
            this.pnlMain.Controls.Add(this.lblCopyText1);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.linkLabel1);
            this.pnlMain.Controls.Add(this.lblCopyText2);
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Controls.Add(this.groupBox4);
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.monthCalendar1);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1137, 472);
            this.pnlMain.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(589, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(5, 420);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // lblCopyText1
            // 
            this.lblCopyText1.AutoSize = true;
            this.lblCopyText1.Location = new System.Drawing.Point(806, 237);
            this.lblCopyText1.Name = "lblCopyText1";
            this.lblCopyText1.Size = new System.Drawing.Size(155, 12);
            this.lblCopyText1.TabIndex = 33;
            this.lblCopyText1.Text = "联系方式：555-0100";
            this.lblCopyText1.Click += new System.EventHandler(this.lblCopyText1_Click);
            this.lblCopyText1.MouseHover += new System.EventHandler(this.lblCopyText1_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(788, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "联系我们";
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkLabel1.Location = new System.Drawing.Point(801, 237);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(125, 12);
            this.linkLabel1.TabIndex = 31;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // lblCopyText2
            // 
            this.lblCopyText2.AutoSize = true;
            this.lblCopyText2.Location = new System.Drawing.Point(807, 259);
            this.lblCopyText2.Name = "lblCopyText2";
            this.lblCopyText2.Size = new System.Drawing.Size(101, 12);
            this.lblCopyText2.TabIndex = 30;
            this.lblCopyText2.Text = "联系方式二：555-0101";
            this.lblCopyText2.Click += new System.EventHandler(this.lblCopyText2_Click);
            this.lblCopyText2.MouseHover += new System.EventHandler(this.lblCopyText2_MouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(996, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(137, 464);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(771, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(5, 265);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(390, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(5, 420);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(190, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(5, 420);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(771, 285);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 1;
            // 
            // frmHomeWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 496);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmHomeWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "首页";
            this.Load += new System.EventHandler(this.frmHomeWord_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
