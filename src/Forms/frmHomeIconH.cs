/*
 * Renders a home page of icon links whose colors come from the shared TConfigFile settings and
 * opens the add forms for goods, suppliers, customers and frmFPAdd. Every color setting is stored
 * as a string, parsed with int.Parse and turned into a Color with Color.FromArgb. On load the form
 * sets its title, applies its saved position and paints all links in their normal colors, and the
 * hover handlers swap a link between the normal and selected palettes. The add-form handlers check
 * the current user's rights for the page key, then open the form modally with the stored project
 * and user objects. Their failures are shown in a message box and written to the log file instead
 * of escaping the event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmHomeIconH:Form
    {
        /// <summary>
        /// Shared configuration object that supplies every color here as a string, so each
        /// int.Parse of a non-numeric value throws FormatException.
        /// </summary>
        TConfigFile tc;
        /// <summary>
        /// Its usertype is read at event time for each rights check, and the same object is handed
        /// to every form this page opens.
        /// </summary>
        JXC.Models.TUser userInfo;
        
        /// <summary>
        /// Passed unchanged, by reference, into each opened form through its SetProjectInfo method.
        /// </summary>
        JXC.Models.TProject projectInfo;
        /// <summary>
        /// tc is assigned before InitializeComponent, so it is already set by the time the designer
        /// code builds the controls.
        /// </summary>
        public frmHomeIconH()
        {
            tc = TConfigFile.Instance;
            // Defaults keep userInfo and projectInfo non-null until the owner calls SetUserInfo and
            // SetProjectInfo.
            userInfo = new JXC.Models.TUser();
            projectInfo = new JXC.Models.TProject();
            InitializeComponent();
        }
        /// <summary>
        /// Only the reference is replaced. The handlers read the field each time they run, so a
        /// later call changes the rights used by later checks. If the value is null, reading
        /// usertype throws inside a handler's try block, and that handler shows and logs the error.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            userInfo = user;
        }
        /// <summary>
        /// The reference is stored as given, and no null check is made before it is passed on to
        /// the child forms.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp) 
        {
            projectInfo = _tp;
        }
        /// <summary>
        /// Applies the selected palette: link and text color come from NavSelectedForeColor, and
        /// border and background from NavSelectedBackColor. The sender is cast with as, so the
        /// handler needs an ImgWordDispLinkH sender. Example: a stored value of -16777216 is
        /// 0xFF000000, which gives A=255, R=G=B=0, an opaque black.
        /// </summary>
        private void dlPySetGoods_MouseEnter(object sender, EventArgs e)
        {
            (sender as JXC.Controls.ImgWordDispLinkH).DispLinkColor = Color.FromArgb(int.Parse(tc.NavSelectedForeColor));
            (sender as JXC.Controls.ImgWordDispLinkH).BorderColor = Color.FromArgb(int.Parse(tc.NavSelectedBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispBgColor = Color.FromArgb(int.Parse(tc.NavSelectedBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispForeColor = Color.FromArgb(int.Parse(tc.NavSelectedForeColor));
        }

        /// <summary>
        /// Restores the normal palette. DispLinkColor takes NavForeColor, while border, background
        /// and DispForeColor take NavBackColor, which matches what SetFormAppearance assigned at
        /// load, so a link returns to its load-time look. DispActiveLinkColor is not touched here
        /// and keeps its load-time value.
        /// </summary>
        private void dlPySetGoods_MouseLeave(object sender, EventArgs e)
        {
            (sender as JXC.Controls.ImgWordDispLinkH).DispLinkColor = Color.FromArgb(int.Parse(tc.NavForeColor));
            (sender as JXC.Controls.ImgWordDispLinkH).BorderColor = Color.FromArgb(int.Parse(tc.NavBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispBgColor = Color.FromArgb(int.Parse(tc.NavBackColor));
            (sender as JXC.Controls.ImgWordDispLinkH).DispForeColor = Color.FromArgb(int.Parse(tc.NavBackColor));
        }
        /// <summary>
        /// Paints the form, the main panel and every lnk* link in their normal colors. For each
        /// link, the active and normal link colors take NavForeColor, and the fore, border and
        /// background colors take NavBackColor. Any parse error is rethrown to the caller.
        /// </summary>
        private void SetFormAppearance()
        {
            try
            {
                // Both navigation colors are parsed once here, before any control is changed. A
                // bad NavForeColor or NavBackColor therefore throws while every control still has
                // its designer colors.
                Color clr = Color.FromArgb(int.Parse(tc.NavForeColor));
                Color clrB = Color.FromArgb(int.Parse(tc.NavBackColor));
                //设定主框体属性
                this.BackColor = Color.FromArgb(int.Parse(tc.HomeBgColor));
                // The panel reuses the HomeBgColor value so it blends with the form behind it.
                pnlMain.BackColor = Color.FromArgb(int.Parse(tc.HomeBgColor));
                //设置菜单属性
                lnkProductChange.DispActiveLinkColor = clr;
                lnkProductChange.DispLinkColor= clr;
                lnkProductChange.DispForeColor =clrB;
                lnkProductChange.BorderColor = clrB;
                lnkProductChange.DispBgColor = clrB;
                // Each link gets the same five assignments. A link added to the designer without
                // its own block keeps its designer colors at load but still picks up the palette
                // once the hover handlers run on it.
                lnkDataChange.DispActiveLinkColor = clr;
                lnkDataChange.DispLinkColor = clr;
                lnkDataChange.DispForeColor = clrB;
                lnkDataChange.BorderColor = clrB;
                lnkDataChange.DispBgColor = clrB;
                lnkAuxPurchaseOrder.DispActiveLinkColor = clr;
                lnkAuxPurchaseOrder.DispLinkColor = clr;
                lnkAuxPurchaseOrder.DispForeColor = clrB;
                lnkAuxPurchaseOrder.BorderColor = clrB;
                lnkAuxPurchaseOrder.DispBgColor = clrB;
                lnkListExport.DispActiveLinkColor = clr;
                lnkListExport.DispLinkColor = clr;
                lnkListExport.DispForeColor = clrB;
                lnkListExport.BorderColor = clrB;
                lnkListExport.DispBgColor = clrB;
                lnkReturnTransport.DispActiveLinkColor = clr;
                lnkReturnTransport.DispLinkColor = clr;
                lnkReturnTransport.DispForeColor = clrB;
                lnkReturnTransport.BorderColor = clrB;
                lnkReturnTransport.DispBgColor = clrB;
                lnkOutsourceBoard.DispActiveLinkColor = clr;
                lnkOutsourceBoard.DispLinkColor = clr;
                lnkOutsourceBoard.DispForeColor = clrB;
                lnkOutsourceBoard.BorderColor = clrB;
                lnkOutsourceBoard.DispBgColor = clrB;
                lnkPlanDispatch.DispActiveLinkColor = clr;
                lnkPlanDispatch.DispLinkColor = clr;
                lnkPlanDispatch.DispForeColor = clrB;
                lnkPlanDispatch.BorderColor = clrB;
                lnkPlanDispatch.DispBgColor = clrB;
                lnkPackingDesc.DispActiveLinkColor = clr;
                lnkPackingDesc.DispLinkColor = clr;
                lnkPackingDesc.DispForeColor = clrB;
                lnkPackingDesc.BorderColor = clrB;
                lnkPackingDesc.DispBgColor = clrB;
                lnkPackingWorkOrder.DispActiveLinkColor = clr;
                lnkPackingWorkOrder.DispLinkColor = clr;
                lnkPackingWorkOrder.DispForeColor = clrB;
                lnkPackingWorkOrder.BorderColor = clrB;
                lnkPackingWorkOrder.DispBgColor = clrB;
                lnkTransferAdjust.DispActiveLinkColor = clr;
                lnkTransferAdjust.DispLinkColor = clr;
                lnkTransferAdjust.DispForeColor = clrB;
                lnkTransferAdjust.BorderColor = clrB;
                lnkTransferAdjust.DispBgColor = clrB;
                lnkInboundAdjust.DispActiveLinkColor = clr;
                lnkInboundAdjust.DispLinkColor = clr;
                lnkInboundAdjust.DispForeColor = clrB;
                lnkInboundAdjust.BorderColor = clrB;
                lnkInboundAdjust.DispBgColor = clrB;
                lnkPackCount.DispActiveLinkColor = clr;
                lnkPackCount.DispLinkColor = clr;
                lnkPackCount.DispForeColor = clrB;
                lnkPackCount.BorderColor = clrB;
                lnkPackCount.DispBgColor = clrB;
                lnkSafetyLabel.DispActiveLinkColor = clr;
                lnkSafetyLabel.DispLinkColor = clr;
                lnkSafetyLabel.DispForeColor = clrB;
                lnkSafetyLabel.BorderColor = clrB;
                lnkSafetyLabel.DispBgColor = clrB;
                lnkContainerLabel.DispActiveLinkColor = clr;
                lnkContainerLabel.DispLinkColor = clr;
                lnkContainerLabel.DispForeColor = clrB;
                lnkContainerLabel.BorderColor = clrB;
                lnkContainerLabel.DispBgColor = clrB;
                lnkAuxMaterialBoard.DispActiveLinkColor = clr;
                lnkAuxMaterialBoard.DispLinkColor = clr;
                lnkAuxMaterialBoard.DispForeColor = clrB;
                lnkAuxMaterialBoard.BorderColor = clrB;
                lnkAuxMaterialBoard.DispBgColor = clrB;
                lnkFinanceReconcile.DispActiveLinkColor = clr;
                lnkFinanceReconcile.DispLinkColor = clr;
                lnkFinanceReconcile.DispForeColor = clrB;
                lnkFinanceReconcile.BorderColor = clrB;
                lnkFinanceReconcile.DispBgColor = clrB;
                lnkGlobalBoard.DispActiveLinkColor = clr;
                lnkGlobalBoard.DispLinkColor = clr;
                lnkGlobalBoard.DispForeColor = clrB;
                lnkGlobalBoard.BorderColor = clrB;
                lnkGlobalBoard.DispBgColor = clrB;
                lnkMessageCenter.DispActiveLinkColor = clr;
                lnkMessageCenter.DispLinkColor = clr;
                lnkMessageCenter.DispForeColor = clrB;
                lnkMessageCenter.BorderColor = clrB;
                lnkMessageCenter.DispBgColor = clrB;
                lnkMaterialLabel.DispActiveLinkColor = clr;
                lnkMaterialLabel.DispLinkColor = clr;
                lnkMaterialLabel.DispForeColor = clrB;
                lnkMaterialLabel.BorderColor = clrB;
                lnkMaterialLabel.DispBgColor = clrB;
                lnkPlanIssue.DispActiveLinkColor = clr;
                lnkPlanIssue.DispLinkColor = clr;
                lnkPlanIssue.DispForeColor = clrB;
                lnkPlanIssue.BorderColor = clrB;
                lnkPlanIssue.DispBgColor = clrB;
                lnkListPrint.DispActiveLinkColor = clr;
                lnkListPrint.DispLinkColor = clr;
                lnkListPrint.DispForeColor = clrB;
                lnkListPrint.BorderColor = clrB;
                lnkListPrint.DispBgColor = clrB;
                lnkDoorQtyAdjust.DispActiveLinkColor = clr;
                lnkDoorQtyAdjust.DispLinkColor = clr;
                lnkDoorQtyAdjust.DispForeColor = clrB;
                lnkDoorQtyAdjust.BorderColor = clrB;
                lnkDoorQtyAdjust.DispBgColor = clrB;
                lnkReturnHandling.DispActiveLinkColor = clr;
                lnkReturnHandling.DispLinkColor = clr;
                lnkReturnHandling.DispForeColor = clrB;
                lnkReturnHandling.BorderColor = clrB;
                lnkReturnHandling.DispBgColor = clrB;
                lnkDispatchConfirm.DispActiveLinkColor = clr;
                lnkDispatchConfirm.DispLinkColor = clr;
                lnkDispatchConfirm.DispForeColor = clrB;
                lnkDispatchConfirm.BorderColor = clrB;
                lnkDispatchConfirm.DispBgColor = clrB;
                lnkReturnAcceptance.DispActiveLinkColor = clr;
                lnkReturnAcceptance.DispLinkColor = clr;
                lnkReturnAcceptance.DispForeColor = clrB;
                lnkReturnAcceptance.BorderColor = clrB;
                lnkReturnAcceptance.DispBgColor = clrB;
                lnkMixingBoard.DispActiveLinkColor = clr;
                lnkMixingBoard.DispLinkColor = clr;
                lnkMixingBoard.DispForeColor = clrB;
                lnkMixingBoard.BorderColor = clrB;
                lnkMixingBoard.DispBgColor = clrB;
                lnkDoorAdjust.DispActiveLinkColor = clr;
                lnkDoorAdjust.DispLinkColor = clr;
                lnkDoorAdjust.DispForeColor = clrB;
                lnkDoorAdjust.BorderColor = clrB;
                lnkDoorAdjust.DispBgColor = clrB;
                lnkDispatchInterface.DispActiveLinkColor = clr;
                lnkDispatchInterface.DispLinkColor = clr;
                lnkDispatchInterface.DispForeColor = clrB;
                lnkDispatchInterface.BorderColor = clrB;
                lnkDispatchInterface.DispBgColor = clrB;
                lnkCancelAcceptance.DispActiveLinkColor = clr;
                lnkCancelAcceptance.DispLinkColor = clr;
                lnkCancelAcceptance.DispForeColor = clrB;
                lnkCancelAcceptance.BorderColor = clrB;
                lnkCancelAcceptance.DispBgColor = clrB;
                lnkDispatchPrint.DispActiveLinkColor = clr;
                lnkDispatchPrint.DispLinkColor = clr;
                lnkDispatchPrint.DispForeColor = clrB;
                lnkDispatchPrint.BorderColor = clrB;
                lnkDispatchPrint.DispBgColor = clrB;
                lnkProductionInterface.DispActiveLinkColor = clr;
                lnkProductionInterface.DispLinkColor = clr;
                lnkProductionInterface.DispForeColor = clrB;
                lnkProductionInterface.BorderColor = clrB;
                lnkProductionInterface.DispBgColor = clrB;
                lnkProductionStart.DispActiveLinkColor = clr;
                lnkProductionStart.DispLinkColor = clr;
                lnkProductionStart.DispForeColor = clrB;
                lnkProductionStart.BorderColor = clrB;
                lnkProductionStart.DispBgColor = clrB;
                lnkDoorTransfer.DispActiveLinkColor = clr;
                lnkDoorTransfer.DispLinkColor = clr;
                lnkDoorTransfer.DispForeColor = clrB;
                lnkDoorTransfer.BorderColor = clrB;
                lnkDoorTransfer.DispBgColor = clrB;
                lnkDoorMiscFees.DispActiveLinkColor = clr;
                lnkDoorMiscFees.DispLinkColor = clr;
                lnkDoorMiscFees.DispForeColor = clrB;
                lnkDoorMiscFees.BorderColor = clrB;
                lnkDoorMiscFees.DispBgColor = clrB;
                lnkOutsourceFreight.DispActiveLinkColor = clr;
                lnkOutsourceFreight.DispLinkColor = clr;
                lnkOutsourceFreight.DispForeColor = clrB;
                lnkOutsourceFreight.BorderColor = clrB;
                lnkOutsourceFreight.DispBgColor = clrB;
                lnkDescRewardPenalty.DispActiveLinkColor = clr;
                lnkDescRewardPenalty.DispLinkColor = clr;
                lnkDescRewardPenalty.DispForeColor = clrB;
                lnkDescRewardPenalty.BorderColor = clrB;
                lnkDescRewardPenalty.DispBgColor = clrB;
                lnkDispatchOrderDesc.DispActiveLinkColor = clr;
                lnkDispatchOrderDesc.DispLinkColor = clr;
                lnkDispatchOrderDesc.DispForeColor = clrB;
                lnkDispatchOrderDesc.BorderColor = clrB;
                lnkDispatchOrderDesc.DispBgColor = clrB;
                lnkFormulaSign.DispActiveLinkColor = clr;
                lnkFormulaSign.DispLinkColor = clr;
                lnkFormulaSign.DispForeColor = clrB;
                lnkFormulaSign.BorderColor = clrB;
                lnkFormulaSign.DispBgColor = clrB;
                lnkFormulaSafetyConfirm.DispActiveLinkColor = clr;
                lnkFormulaSafetyConfirm.DispLinkColor = clr;
                lnkFormulaSafetyConfirm.DispForeColor = clrB;
                lnkFormulaSafetyConfirm.BorderColor = clrB;
                lnkFormulaSafetyConfirm.DispBgColor = clrB;
                lnkManualSlipConfirm.DispActiveLinkColor = clr;
                lnkManualSlipConfirm.DispLinkColor = clr;
                lnkManualSlipConfirm.DispForeColor = clrB;
                lnkManualSlipConfirm.BorderColor = clrB;
                lnkManualSlipConfirm.DispBgColor = clrB;
                lnkConstructionTicket.DispActiveLinkColor = clr;
                lnkConstructionTicket.DispLinkColor = clr;
                lnkConstructionTicket.DispForeColor = clrB;
                lnkConstructionTicket.BorderColor = clrB;
                lnkConstructionTicket.DispBgColor = clrB;
                lnkContractArchive.DispActiveLinkColor = clr;
                lnkContractArchive.DispLinkColor = clr;
                lnkContractArchive.DispForeColor = clrB;
                lnkContractArchive.BorderColor = clrB;
                lnkContractArchive.DispBgColor = clrB;
                lnkRegister.DispActiveLinkColor = clr;
                lnkRegister.DispLinkColor = clr;
                lnkRegister.DispForeColor = clrB;
                lnkRegister.BorderColor = clrB;
                lnkRegister.DispBgColor = clrB;
                lnkAcceptance.DispActiveLinkColor = clr;
                lnkAcceptance.DispLinkColor = clr;
                lnkAcceptance.DispForeColor = clrB;
                lnkAcceptance.BorderColor = clrB;
                lnkAcceptance.DispBgColor = clrB;

            }
            catch (Exception ex)
            {
                // Passes the exception up to frmHomeIconH_Load, whose catch shows and logs it.
                // Controls that were already colored before the failing statement keep their new
                // colors.
                throw ex;
            }
        }
        /// <summary>
        /// Runs in this order: title, saved position through TFormUtil.SetFormSetting, then colors.
        /// If the position step throws, SetFormAppearance is skipped and the form shows with its
        /// designer colors.
        /// </summary>
        private void frmHomeIconH_Load(object sender, EventArgs e)
        {
            try
            {
                // The title is set first because the catch below logs this.Text as the page name,
                // so later failures are logged under the program name.
                this.Text = TConst.ProgramName;
                //设置程序运行的位置
                TFormUtil.SetFormSetting(this, tc);
                //设置程序页面色彩
                SetFormAppearance();
            }
            catch (Exception ex)
            {
                // The same handling appears in each handler below: show the message, then write an
                // error entry to TConst.LogFileName tagged with the form title.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Copies the text of lblSupplierSouthwest from the sixth character to the end, then
        /// confirms with a message box.
        /// </summary>
        private void llbMail_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // Substring(5, Length - 5) drops the first five characters. A 20-character text
                // copies its last 15. A text shorter than five characters gives a negative length,
                // and the ArgumentOutOfRangeException that follows is caught and logged below.
                Clipboard.SetDataObject(this.lblSupplierSouthwest.Text.Substring(5, this.lblSupplierSouthwest.Text.Length - 5));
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

        /// <summary>
        /// The hint is anchored to lblSupplierSouthwest, the same label whose text the click
        /// handler copies.
        /// </summary>
        private void llbMail_MouseEnter(object sender, EventArgs e)
        {
            toolTipMain.Show("鼠标点击复制E-mail.........",this.lblSupplierSouthwest);
        }

        /// <summary>
        /// Copies a fixed literal to the clipboard, whatever any label on the form shows.
        /// </summary>
        private void llbQQ_LinkClicked(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// The hint is anchored to lblSupplierNorthwest.
        /// </summary>
        private void llbQQ_MouseEnter(object sender, EventArgs e)
        {
            toolTipMain.Show("鼠标点击复制QQ.........", this.lblSupplierNorthwest);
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
        /// Runs on hover, not on click: moving the pointer onto the control checks rights and opens
        /// frmGoodsAdd. The page key "frmGoodsAdd" is used for both the display-name lookup and the
        /// rights lookup.
        /// </summary>
        private void ilPy_SetGoodsIm_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmGoodsAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                // A failed check shows the page's display name and returns before any form is
                // created, so nothing opens.
                if (!JXC.Models.TUserRightsManage.HasRight(userInfo.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                // The child receives the same project and user references held here, with null
                // passed to SetInfo.
                frmGoodsAdd HM = new frmGoodsAdd();
                HM.SetProjectInfo(projectInfo);
                HM.SetInfo(null);
                HM.ShowInTaskbar = false;
                HM.SetUserInfo(userInfo);
                // ShowDialog is modal, so this handler does not return until the dialog closes.
                // ShowInTaskbar is set to false before the dialog is shown.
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
        /// Same rights-then-modal flow as the goods handler, keyed on "frmSupplyAdd". ShowInTaskbar
        /// is set first here, but every setter still runs before ShowDialog.
        /// </summary>
        private void ilPySetSupply_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmSupplyAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                // Uses the usertype of the current userInfo. With the constructor's default TUser,
                // the rights lookup gets whatever usertype that default object holds.
                if (!JXC.Models.TUserRightsManage.HasRight(userInfo.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                frmSupplyAdd HM = new frmSupplyAdd();
                HM.ShowInTaskbar = false;
                HM.SetProjectInfo(projectInfo);
                HM.SetInfo(null);
                HM.SetUserInfo(userInfo);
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
        /// Same flow again for frmCustomerAdd with page key "frmCustomerAdd", and the same project
        /// and user references are passed.
        /// </summary>
        private void ilPySetCustomer_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmCustomerAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                if (!JXC.Models.TUserRightsManage.HasRight(userInfo.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                frmCustomerAdd HM = new frmCustomerAdd();
                HM.ShowInTaskbar = false;
                HM.SetProjectInfo(projectInfo);
                HM.SetInfo(null);
                HM.SetUserInfo(userInfo);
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
        /// Opens frmFPAdd after the same rights check on "frmFPAdd". Its SetInfo takes three
        /// arguments, here null, false and false. Unlike the other add forms, ShowInTaskbar is set
        /// after SetUserInfo, just before the dialog opens.
        /// </summary>
        private void ilPySetFP_MouseEnter_1(object sender, EventArgs e)
        {
            try
            {
                string _page = "frmFPAdd";
                string _page_name = JXC.Models.TUserPagesManage.getPageName(_page);
                if (!JXC.Models.TUserRightsManage.HasRight(userInfo.usertype, _page))
                {
                    TMsgBox.showMsg("[" + _page_name + "]没有权限，请与管理员联系。");
                    return;
                }
                frmFPAdd HM = new frmFPAdd();
                HM.SetProjectInfo(projectInfo);
                // The two false values go to frmFPAdd's own SetInfo overload, and what they switch
                // is decided there.
                HM.SetInfo(null, false, false);
                HM.SetUserInfo(userInfo);
                HM.ShowInTaskbar = false;
                // Modal as with the other forms, so the user must close frmFPAdd before this page
                // responds to events again.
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
