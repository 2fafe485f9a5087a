using System;
using System.Windows.Forms;
using System.Drawing;

using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmHomeIconH:Form
    {
        /// <summary>
        /// This supplies the colour strings parsed throughout this form.
        /// </summary>
        TConfigFile tc;
        JXC.Models.TUser pUser;
        
        JXC.Models.TProject mProject;
        private MonthCalendar monthCalendar1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private LinkLabel llbMail;
        private Label llbQQ;
        private Label lblQQc;
        private Label lblContect;
        private ToolTip toolTip1;
        private GroupBox groupBox4;
        private JXC.Controls.ImgWordDispLinkH ilPyViewPurTran;
        private JXC.Controls.ImgWordDispLinkH ilPyViewSalTran;
        private JXC.Controls.ImgWordDispLinkH ilPygairViewMonth;
        private JXC.Controls.ImgWordDispLinkH ilPyViewStook;
        private JXC.Controls.ImgWordDispLinkH ilPyItem29;
        private JXC.Controls.ImgWordDispLinkH ilPyItem30;
        private JXC.Controls.ImgWordDispLinkH ilPyItem31;
        private JXC.Controls.ImgWordDispLinkH ilPyItem22;
        private JXC.Controls.ImgWordDispLinkH ilPyItem23;
        private JXC.Controls.ImgWordDispLinkH ilPyItem24;
        private JXC.Controls.ImgWordDispLinkH ilPyItem25;
        private JXC.Controls.ImgWordDispLinkH ilPyItem26;
        private JXC.Controls.ImgWordDispLinkH ilPyItem27;
        private JXC.Controls.ImgWordDispLinkH ilPyItem28;
        private JXC.Controls.ImgWordDispLinkH ilPySupList;
        private JXC.Controls.ImgWordDispLinkH ilPyFpDoc;
        private JXC.Controls.ImgWordDispLinkH ilPyUser;
        private JXC.Controls.ImgWordDispLinkH ilPyDataBack;
        private JXC.Controls.ImgWordDispLinkH ilPyAboutXb;
        private JXC.Controls.ImgWordDispLinkH ilPy_SetGoodsIm;
        private JXC.Controls.ImgWordDispLinkH ilPyItem21;
        private JXC.Controls.ImgWordDispLinkH ilPyshRitGoDown;
        private JXC.Controls.ImgWordDispLinkH ilPyProSetup;
        private JXC.Controls.ImgWordDispLinkH ilPySetCustomer;
        private JXC.Controls.ImgWordDispLinkH ilPySetSupply;
        private JXC.Controls.ImgWordDispLinkH ilPySetFP;
        private JXC.Controls.ImgWordDispLinkH ilPyGoodsList;
        private JXC.Controls.ImgWordDispLinkH ilPyCusList;
        private JXC.Controls.ImgWordDispLinkH ilPyshRitGoUp;
        private JXC.Controls.ImgWordDispLinkH ilPyshCommRit;
        private JXC.Controls.ImgWordDispLinkH ilPyProView;
        private JXC.Controls.ImgWordDispLinkH ilPyItem32;
        private Label label1;
        private JXC.Controls.ImgWordDispLinkH ilPyItem36;
        private JXC.Controls.ImgWordDispLinkH ilPyItem35;
        private JXC.Controls.ImgWordDispLinkH ilPyItem34;
        private JXC.Controls.ImgWordDispLinkH ilPyItem33;
        private GroupBox groupBox5;
        private JXC.Controls.ImgWordDispLinkH ilPyItem37;
        private JXC.Controls.ImgWordDispLinkH ilPyItem38;
        private JXC.Controls.ImgWordDispLinkH ilPyItem39;
        private JXC.Controls.ImgWordDispLinkH ilPyItem40;
        private JXC.Controls.ImgWordDispLinkH ilPyItem41;
        private JXC.Controls.ImgWordDispLinkH ilPyItem44;
        private JXC.Controls.ImgWordDispLinkH ilPyItem43;
        private JXC.Controls.ImgWordDispLinkH ilPyItem42;
        public frmHomeIconH()
        {
            // tc is a shared instance. Every colour handler reads it again on each event, so
            // changed config values take effect on the next hover.
            tc = TConfigFile.Instance;
            // Defaults keep pUser and mProject non-null until the owner calls SetUserInfo and
            // SetProjectInfo.
            pUser = new JXC.Models.TUser();
            mProject = new JXC.Models.TProject();
            InitializeComponent();
        }
        /// <summary>
        /// This must be called before the user can reach the links, because every rights check
        /// reads the stored user.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            pUser = user;
        }
        /// <summary>
        /// The stored project is passed to each dialog when it opens. Replacing it here affects
        /// only dialogs opened later.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp) 
        {
            mProject = _tp;
        }
        /// <summary>
        /// Hover state for a link. The sender must be an ImgWordDispLinkH. Any other sender makes
        /// the "as" cast yield null and throws here, and this handler has no catch.
        /// </summary>
        private void dlPySetGoods_MouseEnter(object sender, EventArgs e)
        {
            (sender as JXC.Controls.ImgWordDispLinkH).DispLinkColor = Color.FromArgb(int.Parse(tc.NavSelectedForeColor));
            (sender as JXC.Controls.ImgWordDispLinkH).BorderColor = Color.FromArgb(int.Parse(tc.NavSelectedBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispBgColor = Color.FromArgb(int.Parse(tc.NavSelectedBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispForeColor = Color.FromArgb(int.Parse(tc.NavSelectedForeColor));
        }

        /// <summary>
        /// Puts the link back to the idle Nav colours set by SetFormAppearance. Like MouseEnter,
        /// this needs an ImgWordDispLinkH sender and has no catch.
        /// </summary>
        private void dlPySetGoods_MouseLeave(object sender, EventArgs e)
        {
            (sender as JXC.Controls.ImgWordDispLinkH).DispLinkColor = Color.FromArgb(int.Parse(tc.NavForeColor));
            (sender as JXC.Controls.ImgWordDispLinkH).BorderColor = Color.FromArgb(int.Parse(tc.NavBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispBgColor = Color.FromArgb(int.Parse(tc.NavBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispForeColor = Color.FromArgb(int.Parse(tc.NavBackColor));
        }
        private void SetFormAppearance()
        {
            try
            {
                // Config colours are stored as signed decimal ARGB integers, with alpha in the top
                // byte. For example, "-16777216" is 0xFF000000, which is opaque black, and "0" is
                // fully transparent. Text that is not numeric or is outside the int range makes
                // int.Parse throw.
                Color clr = Color.FromArgb(int.Parse(tc.NavForeColor));
                Color clrB = Color.FromArgb(int.Parse(tc.NavBackColor));
                //设定主框体属性
                this.BackColor = Color.FromArgb(int.Parse(tc.HomeBgColor));
                // The panel gets the same colour as the form so that no seam shows around it.
                pnlMain.BackColor = Color.FromArgb(int.Parse(tc.HomeBgColor));
                //设置菜单属性
                ilPyViewPurTran.DispActiveLinkColor = clr;
                ilPyViewPurTran.DispLinkColor= clr;
                ilPyViewPurTran.DispForeColor =clrB;
                ilPyViewPurTran.BorderColor = clrB;
                ilPyViewPurTran.DispBgColor = clrB;
                ilPyViewSalTran.DispActiveLinkColor = clr;
                ilPyViewSalTran.DispLinkColor = clr;
                ilPyViewSalTran.DispForeColor = clrB;
                ilPyViewSalTran.BorderColor = clrB;
                ilPyViewSalTran.DispBgColor = clrB;
                ilPyViewStook.DispActiveLinkColor = clr;
                ilPyViewStook.DispLinkColor = clr;
                ilPyViewStook.DispForeColor = clrB;
                ilPyViewStook.BorderColor = clrB;
                ilPyViewStook.DispBgColor = clrB;
                ilPygairViewMonth.DispActiveLinkColor = clr;
                ilPygairViewMonth.DispLinkColor = clr;
                ilPygairViewMonth.DispForeColor = clrB;
                ilPygairViewMonth.BorderColor = clrB;
                ilPygairViewMonth.DispBgColor = clrB;
                ilPyProView.DispActiveLinkColor = clr;
                ilPyProView.DispLinkColor = clr;
                ilPyProView.DispForeColor = clrB;
                ilPyProView.BorderColor = clrB;
                ilPyProView.DispBgColor = clrB;
                ilPyshCommRit.DispActiveLinkColor = clr;
                ilPyshCommRit.DispLinkColor = clr;
                ilPyshCommRit.DispForeColor = clrB;
                ilPyshCommRit.BorderColor = clrB;
                ilPyshCommRit.DispBgColor = clrB;
                ilPyshRitGoUp.DispActiveLinkColor = clr;
                ilPyshRitGoUp.DispLinkColor = clr;
                ilPyshRitGoUp.DispForeColor = clrB;
                ilPyshRitGoUp.BorderColor = clrB;
                ilPyshRitGoUp.DispBgColor = clrB;
                ilPyshRitGoDown.DispActiveLinkColor = clr;
                ilPyshRitGoDown.DispLinkColor = clr;
                ilPyshRitGoDown.DispForeColor = clrB;
                ilPyshRitGoDown.BorderColor = clrB;
                ilPyshRitGoDown.DispBgColor = clrB;
                ilPyProSetup.DispActiveLinkColor = clr;
                ilPyProSetup.DispLinkColor = clr;
                ilPyProSetup.DispForeColor = clrB;
                ilPyProSetup.BorderColor = clrB;
                ilPyProSetup.DispBgColor = clrB;
                ilPySetCustomer.DispActiveLinkColor = clr;
                ilPySetCustomer.DispLinkColor = clr;
                ilPySetCustomer.DispForeColor = clrB;
                ilPySetCustomer.BorderColor = clrB;
                ilPySetCustomer.DispBgColor = clrB;
                ilPySetSupply.DispActiveLinkColor = clr;
                ilPySetSupply.DispLinkColor = clr;
                ilPySetSupply.DispForeColor = clrB;
                ilPySetSupply.BorderColor = clrB;
                ilPySetSupply.DispBgColor = clrB;
                ilPySetFP.DispActiveLinkColor = clr;
                ilPySetFP.DispLinkColor = clr;
                ilPySetFP.DispForeColor = clrB;
                ilPySetFP.BorderColor = clrB;
                ilPySetFP.DispBgColor = clrB;
                ilPyGoodsList.DispActiveLinkColor = clr;
                ilPyGoodsList.DispLinkColor = clr;
                ilPyGoodsList.DispForeColor = clrB;
                ilPyGoodsList.BorderColor = clrB;
                ilPyGoodsList.DispBgColor = clrB;
                ilPyCusList.DispActiveLinkColor = clr;
                ilPyCusList.DispLinkColor = clr;
                ilPyCusList.DispForeColor = clrB;
                ilPyCusList.BorderColor = clrB;
                ilPyCusList.DispBgColor = clrB;
                ilPySupList.DispActiveLinkColor = clr;
                ilPySupList.DispLinkColor = clr;
                ilPySupList.DispForeColor = clrB;
                ilPySupList.BorderColor = clrB;
                ilPySupList.DispBgColor = clrB;
                ilPyFpDoc.DispActiveLinkColor = clr;
                ilPyFpDoc.DispLinkColor = clr;
                ilPyFpDoc.DispForeColor = clrB;
                ilPyFpDoc.BorderColor = clrB;
                ilPyFpDoc.DispBgColor = clrB;
                ilPyUser.DispActiveLinkColor = clr;
                ilPyUser.DispLinkColor = clr;
                ilPyUser.DispForeColor = clrB;
                ilPyUser.BorderColor = clrB;
                ilPyUser.DispBgColor = clrB;
                ilPyDataBack.DispActiveLinkColor = clr;
                ilPyDataBack.DispLinkColor = clr;
                ilPyDataBack.DispForeColor = clrB;
                ilPyDataBack.BorderColor = clrB;
                ilPyDataBack.DispBgColor = clrB;
                ilPyAboutXb.DispActiveLinkColor = clr;
                ilPyAboutXb.DispLinkColor = clr;
                ilPyAboutXb.DispForeColor = clrB;
                ilPyAboutXb.BorderColor = clrB;
                ilPyAboutXb.DispBgColor = clrB;
                ilPy_SetGoodsIm.DispActiveLinkColor = clr;
                ilPy_SetGoodsIm.DispLinkColor = clr;
                ilPy_SetGoodsIm.DispForeColor = clrB;
                ilPy_SetGoodsIm.BorderColor = clrB;
                ilPy_SetGoodsIm.DispBgColor = clrB;
                ilPyItem21.DispActiveLinkColor = clr;
                ilPyItem21.DispLinkColor = clr;
                ilPyItem21.DispForeColor = clrB;
                ilPyItem21.BorderColor = clrB;
                ilPyItem21.DispBgColor = clrB;
                ilPyItem22.DispActiveLinkColor = clr;
                ilPyItem22.DispLinkColor = clr;
                ilPyItem22.DispForeColor = clrB;
                ilPyItem22.BorderColor = clrB;
                ilPyItem22.DispBgColor = clrB;
                ilPyItem23.DispActiveLinkColor = clr;
                ilPyItem23.DispLinkColor = clr;
                ilPyItem23.DispForeColor = clrB;
                ilPyItem23.BorderColor = clrB;
                ilPyItem23.DispBgColor = clrB;
                ilPyItem24.DispActiveLinkColor = clr;
                ilPyItem24.DispLinkColor = clr;
                ilPyItem24.DispForeColor = clrB;
                ilPyItem24.BorderColor = clrB;
                ilPyItem24.DispBgColor = clrB;
                ilPyItem25.DispActiveLinkColor = clr;
                ilPyItem25.DispLinkColor = clr;
                ilPyItem25.DispForeColor = clrB;
                ilPyItem25.BorderColor = clrB;
                ilPyItem25.DispBgColor = clrB;
                ilPyItem26.DispActiveLinkColor = clr;
                ilPyItem26.DispLinkColor = clr;
                ilPyItem26.DispForeColor = clrB;
                ilPyItem26.BorderColor = clrB;
                ilPyItem26.DispBgColor = clrB;
                ilPyItem27.DispActiveLinkColor = clr;
                ilPyItem27.DispLinkColor = clr;
                ilPyItem27.DispForeColor = clrB;
                ilPyItem27.BorderColor = clrB;
                ilPyItem27.DispBgColor = clrB;
                ilPyItem28.DispActiveLinkColor = clr;
                ilPyItem28.DispLinkColor = clr;
                ilPyItem28.DispForeColor = clrB;
                ilPyItem28.BorderColor = clrB;
                ilPyItem28.DispBgColor = clrB;
                ilPyItem29.DispActiveLinkColor = clr;
                ilPyItem29.DispLinkColor = clr;
                ilPyItem29.DispForeColor = clrB;
                ilPyItem29.BorderColor = clrB;
                ilPyItem29.DispBgColor = clrB;
                ilPyItem30.DispActiveLinkColor = clr;
                ilPyItem30.DispLinkColor = clr;
                ilPyItem30.DispForeColor = clrB;
                ilPyItem30.BorderColor = clrB;
                ilPyItem30.DispBgColor = clrB;
                ilPyItem31.DispActiveLinkColor = clr;
                ilPyItem31.DispLinkColor = clr;
                ilPyItem31.DispForeColor = clrB;
                ilPyItem31.BorderColor = clrB;
                ilPyItem31.DispBgColor = clrB;
                ilPyItem32.DispActiveLinkColor = clr;
                ilPyItem32.DispLinkColor = clr;
                ilPyItem32.DispForeColor = clrB;
                ilPyItem32.BorderColor = clrB;
                ilPyItem32.DispBgColor = clrB;
                ilPyItem33.DispActiveLinkColor = clr;
                ilPyItem33.DispLinkColor = clr;
                ilPyItem33.DispForeColor = clrB;
                ilPyItem33.BorderColor = clrB;
                ilPyItem33.DispBgColor = clrB;
                ilPyItem34.DispActiveLinkColor = clr;
                ilPyItem34.DispLinkColor = clr;
                ilPyItem34.DispForeColor = clrB;
                ilPyItem34.BorderColor = clrB;
                ilPyItem34.DispBgColor = clrB;
                ilPyItem35.DispActiveLinkColor = clr;
                ilPyItem35.DispLinkColor = clr;
                ilPyItem35.DispForeColor = clrB;
                ilPyItem35.BorderColor = clrB;
                ilPyItem35.DispBgColor = clrB;
                ilPyItem36.DispActiveLinkColor = clr;
                ilPyItem36.DispLinkColor = clr;
                ilPyItem36.DispForeColor = clrB;
                ilPyItem36.BorderColor = clrB;
                ilPyItem36.DispBgColor = clrB;
                ilPyItem37.DispActiveLinkColor = clr;
                ilPyItem37.DispLinkColor = clr;
                ilPyItem37.DispForeColor = clrB;
                ilPyItem37.BorderColor = clrB;
                ilPyItem37.DispBgColor = clrB;
                ilPyItem38.DispActiveLinkColor = clr;
                ilPyItem38.DispLinkColor = clr;
                ilPyItem38.DispForeColor = clrB;
                ilPyItem38.BorderColor = clrB;
                ilPyItem38.DispBgColor = clrB;
                ilPyItem39.DispActiveLinkColor = clr;
                ilPyItem39.DispLinkColor = clr;
                ilPyItem39.DispForeColor = clrB;
                ilPyItem39.BorderColor = clrB;
                ilPyItem39.DispBgColor = clrB;
                ilPyItem40.DispActiveLinkColor = clr;
                ilPyItem40.DispLinkColor = clr;
                ilPyItem40.DispForeColor = clrB;
                ilPyItem40.BorderColor = clrB;
                ilPyItem40.DispBgColor = clrB;
                ilPyItem41.DispActiveLinkColor = clr;
                ilPyItem41.DispLinkColor = clr;
                ilPyItem41.DispForeColor = clrB;
                ilPyItem41.BorderColor = clrB;
                ilPyItem41.DispBgColor = clrB;
                ilPyItem42.DispActiveLinkColor = clr;
                ilPyItem42.DispLinkColor = clr;
                ilPyItem42.DispForeColor = clrB;
                ilPyItem42.BorderColor = clrB;
                ilPyItem42.DispBgColor = clrB;
                ilPyItem43.DispActiveLinkColor = clr;
                ilPyItem43.DispLinkColor = clr;
                ilPyItem43.DispForeColor = clrB;
                ilPyItem43.BorderColor = clrB;
                ilPyItem43.DispBgColor = clrB;
                ilPyItem44.DispActiveLinkColor = clr;
                ilPyItem44.DispLinkColor = clr;
                ilPyItem44.DispForeColor = clrB;
                ilPyItem44.BorderColor = clrB;
                ilPyItem44.DispBgColor = clrB;

            }
            catch (Exception ex)
            {
                // Any parse failure is passed up to frmHomeIconH_Load, which shows and logs it.
                // Links after the failing line keep their designer colours, because the
                // assignments stop part way.
                throw ex;
            }
        }
        private void frmHomeIconH_Load(object sender, EventArgs e)
        {
            try
            {
                // The title is set first so that, if a later step throws, log.PageName still
                // records the program name.
                this.Text = TConst.ProgramName;
                //设置程序运行的位置
                TFormUtil.SetFormSetting(this, tc);
                //设置程序页面色彩
                SetFormAppearance();
            }
            catch (Exception ex)
            {
                // Errors from setting up this form are shown to the user and also written to the
                // log file under this form's title.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void llbMail_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // The first five characters of lblContect's text are dropped and the rest is
                // copied, so "12345rest" becomes "rest". Text shorter than five characters makes
                // Substring throw ArgumentOutOfRangeException, which the catch below shows and
                // logs, and nothing is copied.
                Clipboard.SetDataObject(this.lblContect.Text.Substring(5, this.lblContect.Text.Length - 5));
                // This message is shown only after SetDataObject returns without throwing.
                // Clipboard access can throw while another program holds the clipboard, and the
                // catch below handles that.
                TMsgBox.showMsg("E-mail地址已复制到剪切板。");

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

        private void llbMail_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is anchored on lblContect, the label whose text a click copies.
            toolTip1.Show("鼠标点击复制E-mail.........",this.lblContect);
        }

        private void llbQQ_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // A fixed number is copied, so it does not follow any label text on the form.
                Clipboard.SetDataObject("10000");
                TMsgBox.showMsg("联系QQ号已复制到剪切板。");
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

        private void llbQQ_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is anchored on llbQQ itself.
            toolTip1.Show("鼠标点击复制QQ.........", this.llbQQ);
        }

       
        private void ilPyFpDoc_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ilPySetFP_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ilPyUser_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the goods dialog as soon as the pointer enters the link, after the same rights
        /// check as the supplier, customer and invoice handlers.
        /// </summary>
        private void ilPy_SetGoodsIm_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmGoodsAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                // The rights check uses pUser.usertype at the moment of the event. If SetUserInfo
                // was never called, this is the usertype of the default TUser made in the
                // constructor. The page name is looked up before the check so the refusal message
                // can name the page.
                if (!JXC.Models.TUserRightsManage.HasRight(pUser.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    // Returning here means the dialog is never created.
                    return;
                }
                frmGoodsAdd HM = new frmGoodsAdd();
                // The project and user are handed over before ShowDialog, so the dialog has them
                // from the moment it appears.
                HM.SetProjectInfo(mProject);
                HM.SetInfo(null);
                HM.ShowInTaskbar = false;
                HM.SetUserInfo(pUser);
                // ShowDialog blocks until the dialog closes and disables this form in the
                // meantime. Because of that, hovering other links cannot open a second dialog
                // while one is open.
                HM.ShowDialog();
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

        private void ilPySetSupply_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmSupplyAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                if (!JXC.Models.TUserRightsManage.HasRight(pUser.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                frmSupplyAdd HM = new frmSupplyAdd();
                HM.ShowInTaskbar = false;
                HM.SetProjectInfo(mProject);
                HM.SetInfo(null);
                HM.SetUserInfo(pUser);
                HM.ShowDialog();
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

        private void ilPySetCustomer_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmCustomerAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                if (!JXC.Models.TUserRightsManage.HasRight(pUser.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                frmCustomerAdd HM = new frmCustomerAdd();
                HM.ShowInTaskbar = false;
                HM.SetProjectInfo(mProject);
                HM.SetInfo(null);
                HM.SetUserInfo(pUser);
                HM.ShowDialog();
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
        /// Unlike the other dialogs, frmFPAdd.SetInfo takes three arguments. The order of the setup
        /// calls before ShowDialog matches the other handlers only loosely, and all of them run
        /// before the dialog is shown.
        /// </summary>
        private void ilPySetFP_MouseEnter_1(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmFPAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                if (!JXC.Models.TUserRightsManage.HasRight(pUser.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                frmFPAdd HM = new frmFPAdd();
                HM.SetProjectInfo(mProject);
                HM.SetInfo(null, false, false);
                HM.SetUserInfo(pUser);
                HM.ShowInTaskbar = false;
                HM.ShowDialog();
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

 
    }
}
