namespace JXC.Forms
{
    partial class frmHomeIconH
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lnkContractArchive = new JXC.Controls.ImgWordDispLinkH();
            this.lnkRegister = new JXC.Controls.ImgWordDispLinkH();
            this.lnkAcceptance = new JXC.Controls.ImgWordDispLinkH();
            this.lnkConstructionTicket = new JXC.Controls.ImgWordDispLinkH();
            this.lnkManualSlipConfirm = new JXC.Controls.ImgWordDispLinkH();
            this.lnkFormulaSafetyConfirm = new JXC.Controls.ImgWordDispLinkH();
            this.lnkFormulaSign = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDispatchOrderDesc = new JXC.Controls.ImgWordDispLinkH();
            this.grpDivider5 = new System.Windows.Forms.GroupBox();
            this.lnkDoorTransfer = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDoorMiscFees = new JXC.Controls.ImgWordDispLinkH();
            this.lnkOutsourceFreight = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDescRewardPenalty = new JXC.Controls.ImgWordDispLinkH();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lnkProductionStart = new JXC.Controls.ImgWordDispLinkH();
            this.lblSupplierNorthwest = new System.Windows.Forms.Label();
            this.lnkReturnTransport = new JXC.Controls.ImgWordDispLinkH();
            this.lnkMixingBoard = new JXC.Controls.ImgWordDispLinkH();
            this.lnkOutsourceBoard = new JXC.Controls.ImgWordDispLinkH();
            this.lnkPlanDispatch = new JXC.Controls.ImgWordDispLinkH();
            this.lnkContainerLabel = new JXC.Controls.ImgWordDispLinkH();
            this.lnkSafetyLabel = new JXC.Controls.ImgWordDispLinkH();
            this.lnkPackCount = new JXC.Controls.ImgWordDispLinkH();
            this.lnkInboundAdjust = new JXC.Controls.ImgWordDispLinkH();
            this.lnkTransferAdjust = new JXC.Controls.ImgWordDispLinkH();
            this.lnkPackingWorkOrder = new JXC.Controls.ImgWordDispLinkH();
            this.lnkPackingDesc = new JXC.Controls.ImgWordDispLinkH();
            this.lnkListPrint = new JXC.Controls.ImgWordDispLinkH();
            this.lnkPlanIssue = new JXC.Controls.ImgWordDispLinkH();
            this.lnkMaterialLabel = new JXC.Controls.ImgWordDispLinkH();
            this.lnkMessageCenter = new JXC.Controls.ImgWordDispLinkH();
            this.lnkGlobalBoard = new JXC.Controls.ImgWordDispLinkH();
            this.lnkFinanceReconcile = new JXC.Controls.ImgWordDispLinkH();
            this.lnkAuxMaterialBoard = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDispatchInterface = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDoorAdjust = new JXC.Controls.ImgWordDispLinkH();
            this.lnkReturnAcceptance = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDispatchConfirm = new JXC.Controls.ImgWordDispLinkH();
            this.lnkReturnHandling = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDoorQtyAdjust = new JXC.Controls.ImgWordDispLinkH();
            this.lnkProductionInterface = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDispatchPrint = new JXC.Controls.ImgWordDispLinkH();
            this.lnkCancelAcceptance = new JXC.Controls.ImgWordDispLinkH();
            this.lnkAuxPurchaseOrder = new JXC.Controls.ImgWordDispLinkH();
            this.lnkListExport = new JXC.Controls.ImgWordDispLinkH();
            this.lnkDataChange = new JXC.Controls.ImgWordDispLinkH();
            this.lnkProductChange = new JXC.Controls.ImgWordDispLinkH();
            this.grpDivider3 = new System.Windows.Forms.GroupBox();
            this.lblSupplierSouthwest = new System.Windows.Forms.Label();
            this.lblSupplierContact = new System.Windows.Forms.Label();
            this.lnkDemandContact = new System.Windows.Forms.LinkLabel();
            this.grpDivider4 = new System.Windows.Forms.GroupBox();
            this.grpDivider2 = new System.Windows.Forms.GroupBox();
            this.grpDivider1 = new System.Windows.Forms.GroupBox();
            this.calHome = new System.Windows.Forms.MonthCalendar();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.lnkContractArchive);
            this.pnlMain.Controls.Add(this.lnkRegister);
            this.pnlMain.Controls.Add(this.lnkAcceptance);
            this.pnlMain.Controls.Add(this.lnkConstructionTicket);
            this.pnlMain.Controls.Add(this.lnkManualSlipConfirm);
            this.pnlMain.Controls.Add(this.lnkFormulaSafetyConfirm);
            this.pnlMain.Controls.Add(this.lnkFormulaSign);
            this.pnlMain.Controls.Add(this.lnkDispatchOrderDesc);
            this.pnlMain.Controls.Add(this.grpDivider5);
            this.pnlMain.Controls.Add(this.lnkDoorTransfer);
            this.pnlMain.Controls.Add(this.lnkDoorMiscFees);
            this.pnlMain.Controls.Add(this.lnkOutsourceFreight);
            this.pnlMain.Controls.Add(this.lnkDescRewardPenalty);
            this.pnlMain.Controls.Add(this.lblWarehouse);
            this.pnlMain.Controls.Add(this.lnkProductionStart);
            this.pnlMain.Controls.Add(this.lblSupplierNorthwest);
            this.pnlMain.Controls.Add(this.lnkReturnTransport);
            this.pnlMain.Controls.Add(this.lnkMixingBoard);
            this.pnlMain.Controls.Add(this.lnkOutsourceBoard);
            this.pnlMain.Controls.Add(this.lnkPlanDispatch);
            this.pnlMain.Controls.Add(this.lnkContainerLabel);
            this.pnlMain.Controls.Add(this.lnkSafetyLabel);
            this.pnlMain.Controls.Add(this.lnkPackCount);
            this.pnlMain.Controls.Add(this.lnkInboundAdjust);
            this.pnlMain.Controls.Add(this.lnkTransferAdjust);
            this.pnlMain.Controls.Add(this.lnkPackingWorkOrder);
            this.pnlMain.Controls.Add(this.lnkPackingDesc);
            this.pnlMain.Controls.Add(this.lnkListPrint);
            this.pnlMain.Controls.Add(this.lnkPlanIssue);
            this.pnlMain.Controls.Add(this.lnkMaterialLabel);
            this.pnlMain.Controls.Add(this.lnkMessageCenter);
            this.pnlMain.Controls.Add(this.lnkGlobalBoard);
            this.pnlMain.Controls.Add(this.lnkFinanceReconcile);
            this.pnlMain.Controls.Add(this.lnkAuxMaterialBoard);
            this.pnlMain.Controls.Add(this.lnkDispatchInterface);
            this.pnlMain.Controls.Add(this.lnkDoorAdjust);
            this.pnlMain.Controls.Add(this.lnkReturnAcceptance);
            this.pnlMain.Controls.Add(this.lnkDispatchConfirm);
            this.pnlMain.Controls.Add(this.lnkReturnHandling);
            this.pnlMain.Controls.Add(this.lnkDoorQtyAdjust);
            this.pnlMain.Controls.Add(this.lnkProductionInterface);
            this.pnlMain.Controls.Add(this.lnkDispatchPrint);
            this.pnlMain.Controls.Add(this.lnkCancelAcceptance);
            this.pnlMain.Controls.Add(this.lnkAuxPurchaseOrder);
            this.pnlMain.Controls.Add(this.lnkListExport);
            this.pnlMain.Controls.Add(this.lnkDataChange);
            this.pnlMain.Controls.Add(this.lnkProductChange);
            this.pnlMain.Controls.Add(this.grpDivider3);
            this.pnlMain.Controls.Add(this.lblSupplierSouthwest);
            this.pnlMain.Controls.Add(this.lblSupplierContact);
            this.pnlMain.Controls.Add(this.lnkDemandContact);
            this.pnlMain.Controls.Add(this.grpDivider4);
            this.pnlMain.Controls.Add(this.grpDivider2);
            this.pnlMain.Controls.Add(this.grpDivider1);
            this.pnlMain.Controls.Add(this.calHome);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "tHnynKUBWjf";
            this.pnlMain.Size = new System.Drawing.Size(1215, 544);
            this.pnlMain.TabIndex = 0;
            // 
            // lnkContractArchive
            // 
            this.lnkContractArchive.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkContractArchive.BorderWidth = 1F;
            this.lnkContractArchive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkContractArchive.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkContractArchive.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkContractArchive.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkContractArchive.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkContractArchive.DispImage = global::JXC.Properties.Resources.ContractArchiveIcon;
            this.lnkContractArchive.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkContractArchive.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkContractArchive.DispText = "合同档案";
            this.lnkContractArchive.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkContractArchive.Location = new System.Drawing.Point(5, 17);
            this.lnkContractArchive.Name = "HwyyiJOeqal";
            this.lnkContractArchive.Size = new System.Drawing.Size(181, 45);
            this.lnkContractArchive.TabIndex = 81;
            this.lnkContractArchive.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkContractArchive.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkRegister
            // 
            this.lnkRegister.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkRegister.BorderWidth = 1F;
            this.lnkRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkRegister.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkRegister.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkRegister.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkRegister.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkRegister.DispImage = global::JXC.Properties.Resources.RegisterIcon;
            this.lnkRegister.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRegister.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkRegister.DispText = "登  记";
            this.lnkRegister.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkRegister.Location = new System.Drawing.Point(5, 78);
            this.lnkRegister.Name = "vQqyi4KqyTa";
            this.lnkRegister.Size = new System.Drawing.Size(181, 45);
            this.lnkRegister.TabIndex = 80;
            this.lnkRegister.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkRegister.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkAcceptance
            // 
            this.lnkAcceptance.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkAcceptance.BorderWidth = 1F;
            this.lnkAcceptance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAcceptance.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkAcceptance.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkAcceptance.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkAcceptance.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkAcceptance.DispImage = global::JXC.Properties.Resources.AcceptanceIcon;
            this.lnkAcceptance.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAcceptance.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAcceptance.DispText = "验  收";
            this.lnkAcceptance.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkAcceptance.Location = new System.Drawing.Point(5, 139);
            this.lnkAcceptance.Name = "T7WyimTHKnq";
            this.lnkAcceptance.Size = new System.Drawing.Size(181, 45);
            this.lnkAcceptance.TabIndex = 79;
            this.lnkAcceptance.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkAcceptance.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkConstructionTicket
            // 
            this.lnkConstructionTicket.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkConstructionTicket.BorderWidth = 1F;
            this.lnkConstructionTicket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkConstructionTicket.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkConstructionTicket.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkConstructionTicket.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkConstructionTicket.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkConstructionTicket.DispImage = global::JXC.Properties.Resources.RNw9946sjl;
            this.lnkConstructionTicket.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkConstructionTicket.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkConstructionTicket.DispText = "建筑工票";
            this.lnkConstructionTicket.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkConstructionTicket.Location = new System.Drawing.Point(401, 444);
            this.lnkConstructionTicket.Name = "oWuyiZ2Q0YV";
            this.lnkConstructionTicket.Size = new System.Drawing.Size(181, 45);
            this.lnkConstructionTicket.TabIndex = 78;
            this.lnkConstructionTicket.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkConstructionTicket.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkManualSlipConfirm
            // 
            this.lnkManualSlipConfirm.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkManualSlipConfirm.BorderWidth = 1F;
            this.lnkManualSlipConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkManualSlipConfirm.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkManualSlipConfirm.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkManualSlipConfirm.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkManualSlipConfirm.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkManualSlipConfirm.DispImage = global::JXC.Properties.Resources.y0cvouuToE;
            this.lnkManualSlipConfirm.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkManualSlipConfirm.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkManualSlipConfirm.DispText = "手联单确认";
            this.lnkManualSlipConfirm.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkManualSlipConfirm.Location = new System.Drawing.Point(399, 384);
            this.lnkManualSlipConfirm.Name = "IKOyiYNuX6d";
            this.lnkManualSlipConfirm.Size = new System.Drawing.Size(179, 45);
            this.lnkManualSlipConfirm.TabIndex = 77;
            this.lnkManualSlipConfirm.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkManualSlipConfirm.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkFormulaSafetyConfirm
            // 
            this.lnkFormulaSafetyConfirm.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkFormulaSafetyConfirm.BorderWidth = 1F;
            this.lnkFormulaSafetyConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkFormulaSafetyConfirm.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkFormulaSafetyConfirm.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkFormulaSafetyConfirm.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkFormulaSafetyConfirm.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkFormulaSafetyConfirm.DispImage = global::JXC.Properties.Resources.Yfx9kNM8wj;
            this.lnkFormulaSafetyConfirm.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkFormulaSafetyConfirm.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkFormulaSafetyConfirm.DispText = "配方安全确认";
            this.lnkFormulaSafetyConfirm.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkFormulaSafetyConfirm.Location = new System.Drawing.Point(401, 262);
            this.lnkFormulaSafetyConfirm.Name = "JTEyibYfmWL";
            this.lnkFormulaSafetyConfirm.Size = new System.Drawing.Size(177, 45);
            this.lnkFormulaSafetyConfirm.TabIndex = 76;
            this.lnkFormulaSafetyConfirm.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkFormulaSafetyConfirm.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkFormulaSign
            // 
            this.lnkFormulaSign.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkFormulaSign.BorderWidth = 1F;
            this.lnkFormulaSign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkFormulaSign.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkFormulaSign.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkFormulaSign.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkFormulaSign.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkFormulaSign.DispImage = global::JXC.Properties.Resources.fI5YntgeG0;
            this.lnkFormulaSign.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkFormulaSign.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkFormulaSign.DispText = "配方签字";
            this.lnkFormulaSign.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkFormulaSign.Location = new System.Drawing.Point(401, 323);
            this.lnkFormulaSign.Name = "XJEyiGldM8m";
            this.lnkFormulaSign.Size = new System.Drawing.Size(177, 45);
            this.lnkFormulaSign.TabIndex = 75;
            this.lnkFormulaSign.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkFormulaSign.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDispatchOrderDesc
            // 
            this.lnkDispatchOrderDesc.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchOrderDesc.BorderWidth = 1F;
            this.lnkDispatchOrderDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDispatchOrderDesc.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDispatchOrderDesc.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchOrderDesc.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDispatchOrderDesc.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDispatchOrderDesc.DispImage = global::JXC.Properties.Resources.DescriptionIcon;
            this.lnkDispatchOrderDesc.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDispatchOrderDesc.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDispatchOrderDesc.DispText = "出厂单描述";
            this.lnkDispatchOrderDesc.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDispatchOrderDesc.Location = new System.Drawing.Point(401, 200);
            this.lnkDispatchOrderDesc.Name = "I2EyiaeuvqP";
            this.lnkDispatchOrderDesc.Size = new System.Drawing.Size(177, 45);
            this.lnkDispatchOrderDesc.TabIndex = 74;
            this.lnkDispatchOrderDesc.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDispatchOrderDesc.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // grpDivider5
            // 
            this.grpDivider5.Location = new System.Drawing.Point(989, -1);
            this.grpDivider5.Name = "lfayixSx0Du";
            this.grpDivider5.Size = new System.Drawing.Size(5, 320);
            this.grpDivider5.TabIndex = 5;
            this.grpDivider5.TabStop = false;
            // 
            // lnkDoorTransfer
            // 
            this.lnkDoorTransfer.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDoorTransfer.BorderWidth = 1F;
            this.lnkDoorTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDoorTransfer.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDoorTransfer.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDoorTransfer.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDoorTransfer.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDoorTransfer.DispImage = global::JXC.Properties.Resources.fCZ9jGrMft;
            this.lnkDoorTransfer.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDoorTransfer.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDoorTransfer.DispText = "门位调动";
            this.lnkDoorTransfer.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDoorTransfer.Location = new System.Drawing.Point(5, 444);
            this.lnkDoorTransfer.Name = "fBYyiBAonRo";
            this.lnkDoorTransfer.Size = new System.Drawing.Size(181, 45);
            this.lnkDoorTransfer.TabIndex = 73;
            this.lnkDoorTransfer.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDoorTransfer.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDoorMiscFees
            // 
            this.lnkDoorMiscFees.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDoorMiscFees.BorderWidth = 1F;
            this.lnkDoorMiscFees.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDoorMiscFees.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDoorMiscFees.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDoorMiscFees.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDoorMiscFees.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDoorMiscFees.DispImage = global::JXC.Properties.Resources.DoorPositionIcon;
            this.lnkDoorMiscFees.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDoorMiscFees.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDoorMiscFees.DispText = "门位杂项费用";
            this.lnkDoorMiscFees.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDoorMiscFees.Location = new System.Drawing.Point(5, 323);
            this.lnkDoorMiscFees.Name = "tPxyilmCRJB";
            this.lnkDoorMiscFees.Size = new System.Drawing.Size(181, 45);
            this.lnkDoorMiscFees.TabIndex = 72;
            this.lnkDoorMiscFees.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDoorMiscFees.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkOutsourceFreight
            // 
            this.lnkOutsourceFreight.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkOutsourceFreight.BorderWidth = 1F;
            this.lnkOutsourceFreight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkOutsourceFreight.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkOutsourceFreight.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkOutsourceFreight.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkOutsourceFreight.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkOutsourceFreight.DispImage = global::JXC.Properties.Resources.vFuTMC5OjP;
            this.lnkOutsourceFreight.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkOutsourceFreight.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkOutsourceFreight.DispText = "外协运费计算";
            this.lnkOutsourceFreight.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkOutsourceFreight.Location = new System.Drawing.Point(600, 262);
            this.lnkOutsourceFreight.Name = "UkUyivuSxyd";
            this.lnkOutsourceFreight.Size = new System.Drawing.Size(181, 45);
            this.lnkOutsourceFreight.TabIndex = 71;
            this.lnkOutsourceFreight.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkOutsourceFreight.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDescRewardPenalty
            // 
            this.lnkDescRewardPenalty.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDescRewardPenalty.BorderWidth = 1F;
            this.lnkDescRewardPenalty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDescRewardPenalty.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDescRewardPenalty.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDescRewardPenalty.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDescRewardPenalty.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDescRewardPenalty.DispImage = global::JXC.Properties.Resources.pCqTZw0L4a;
            this.lnkDescRewardPenalty.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDescRewardPenalty.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDescRewardPenalty.DispText = "描述奖惩";
            this.lnkDescRewardPenalty.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDescRewardPenalty.Location = new System.Drawing.Point(600, 200);
            this.lnkDescRewardPenalty.Name = "oD5yi9jZgxM";
            this.lnkDescRewardPenalty.Size = new System.Drawing.Size(181, 45);
            this.lnkDescRewardPenalty.TabIndex = 70;
            this.lnkDescRewardPenalty.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDescRewardPenalty.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(6, 509);
            this.lblWarehouse.Name = "zENyiTnosdd";
            this.lblWarehouse.Size = new System.Drawing.Size(197, 12);
            this.lblWarehouse.TabIndex = 69;
            this.lblWarehouse.Text = "银泰国际城3号楼宏景科技产品库";
            // 
            // lnkProductionStart
            // 
            this.lnkProductionStart.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkProductionStart.BorderWidth = 1F;
            this.lnkProductionStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductionStart.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkProductionStart.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkProductionStart.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkProductionStart.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkProductionStart.DispImage = global::JXC.Properties.Resources.ProductionStartIcon;
            this.lnkProductionStart.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkProductionStart.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkProductionStart.DispText = "生产启动单";
            this.lnkProductionStart.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkProductionStart.Location = new System.Drawing.Point(1007, 200);
            this.lnkProductionStart.Name = "qKSyieHS00r";
            this.lnkProductionStart.Size = new System.Drawing.Size(193, 45);
            this.lnkProductionStart.TabIndex = 68;
            this.lnkProductionStart.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkProductionStart.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lblSupplierNorthwest
            // 
            this.lblSupplierNorthwest.AutoSize = true;
            this.lblSupplierNorthwest.Location = new System.Drawing.Point(437, 510);
            this.lblSupplierNorthwest.Name = "ux1ynXZA5Xf";
            this.lblSupplierNorthwest.Size = new System.Drawing.Size(149, 12);
            this.lblSupplierNorthwest.TabIndex = 30;
            this.lblSupplierNorthwest.Text = "华润雪花辐射电西北1%集团B区";
            this.lblSupplierNorthwest.Click += new System.EventHandler(this.llbQQ_LinkClicked);
            this.lblSupplierNorthwest.MouseHover += new System.EventHandler(this.llbQQ_MouseEnter);
            // 
            // lnkReturnTransport
            // 
            this.lnkReturnTransport.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkReturnTransport.BorderWidth = 1F;
            this.lnkReturnTransport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkReturnTransport.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkReturnTransport.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkReturnTransport.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkReturnTransport.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkReturnTransport.DispImage = global::JXC.Properties.Resources.hAH9dN0ZJA;
            this.lnkReturnTransport.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkReturnTransport.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkReturnTransport.DispText = "回厂运输管理";
            this.lnkReturnTransport.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkReturnTransport.Location = new System.Drawing.Point(600, 139);
            this.lnkReturnTransport.Name = "yXEyiWbg2gw";
            this.lnkReturnTransport.Size = new System.Drawing.Size(181, 45);
            this.lnkReturnTransport.TabIndex = 67;
            this.lnkReturnTransport.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkReturnTransport.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkMixingBoard
            // 
            this.lnkMixingBoard.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkMixingBoard.BorderWidth = 1F;
            this.lnkMixingBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkMixingBoard.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkMixingBoard.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkMixingBoard.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkMixingBoard.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkMixingBoard.DispImage = global::JXC.Properties.Resources.RNw9946sjl;
            this.lnkMixingBoard.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkMixingBoard.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkMixingBoard.DispText = "配制专席看板";
            this.lnkMixingBoard.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkMixingBoard.Location = new System.Drawing.Point(203, 444);
            this.lnkMixingBoard.Name = "YNHyiwQlqlA";
            this.lnkMixingBoard.Size = new System.Drawing.Size(181, 45);
            this.lnkMixingBoard.TabIndex = 48;
            this.lnkMixingBoard.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkMixingBoard.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkOutsourceBoard
            // 
            this.lnkOutsourceBoard.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkOutsourceBoard.BorderWidth = 1F;
            this.lnkOutsourceBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkOutsourceBoard.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkOutsourceBoard.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkOutsourceBoard.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkOutsourceBoard.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkOutsourceBoard.DispImage = global::JXC.Properties.Resources.y9V9NhmXn4;
            this.lnkOutsourceBoard.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkOutsourceBoard.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkOutsourceBoard.DispText = "外协单看板";
            this.lnkOutsourceBoard.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkOutsourceBoard.Location = new System.Drawing.Point(600, 78);
            this.lnkOutsourceBoard.Name = "hlPyitcP09w";
            this.lnkOutsourceBoard.Size = new System.Drawing.Size(181, 45);
            this.lnkOutsourceBoard.TabIndex = 66;
            this.lnkOutsourceBoard.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkOutsourceBoard.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkPlanDispatch
            // 
            this.lnkPlanDispatch.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkPlanDispatch.BorderWidth = 1F;
            this.lnkPlanDispatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPlanDispatch.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkPlanDispatch.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkPlanDispatch.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPlanDispatch.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkPlanDispatch.DispImage = global::JXC.Properties.Resources.DispatchIcon;
            this.lnkPlanDispatch.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPlanDispatch.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkPlanDispatch.DispText = "计划单出厂";
            this.lnkPlanDispatch.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkPlanDispatch.Location = new System.Drawing.Point(600, 17);
            this.lnkPlanDispatch.Name = "u6xyi3PxbtP";
            this.lnkPlanDispatch.Size = new System.Drawing.Size(181, 45);
            this.lnkPlanDispatch.TabIndex = 65;
            this.lnkPlanDispatch.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkPlanDispatch.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkContainerLabel
            // 
            this.lnkContainerLabel.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkContainerLabel.BorderWidth = 1F;
            this.lnkContainerLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkContainerLabel.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkContainerLabel.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkContainerLabel.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkContainerLabel.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkContainerLabel.DispImage = global::JXC.Properties.Resources.ContainerLabelIcon;
            this.lnkContainerLabel.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkContainerLabel.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkContainerLabel.DispText = "抄取容器料签";
            this.lnkContainerLabel.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkContainerLabel.Location = new System.Drawing.Point(1007, 139);
            this.lnkContainerLabel.Name = "ujeynda0LLC";
            this.lnkContainerLabel.Size = new System.Drawing.Size(193, 45);
            this.lnkContainerLabel.TabIndex = 64;
            this.lnkContainerLabel.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkContainerLabel.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkSafetyLabel
            // 
            this.lnkSafetyLabel.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkSafetyLabel.BorderWidth = 1F;
            this.lnkSafetyLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkSafetyLabel.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkSafetyLabel.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkSafetyLabel.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkSafetyLabel.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkSafetyLabel.DispImage = global::JXC.Properties.Resources.SafetyLabelIcon;
            this.lnkSafetyLabel.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSafetyLabel.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkSafetyLabel.DispText = "抄取安全料签";
            this.lnkSafetyLabel.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkSafetyLabel.Location = new System.Drawing.Point(1007, 78);
            this.lnkSafetyLabel.Name = "EHBynpYgfxX";
            this.lnkSafetyLabel.Size = new System.Drawing.Size(193, 45);
            this.lnkSafetyLabel.TabIndex = 63;
            this.lnkSafetyLabel.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkSafetyLabel.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkPackCount
            // 
            this.lnkPackCount.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkPackCount.BorderWidth = 1F;
            this.lnkPackCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPackCount.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkPackCount.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkPackCount.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPackCount.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkPackCount.DispImage = global::JXC.Properties.Resources.PackCountIcon;
            this.lnkPackCount.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPackCount.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkPackCount.DispText = "抄取包数计算";
            this.lnkPackCount.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkPackCount.Location = new System.Drawing.Point(1007, 17);
            this.lnkPackCount.Name = "PI4ynjFPVgF";
            this.lnkPackCount.Size = new System.Drawing.Size(193, 45);
            this.lnkPackCount.TabIndex = 62;
            this.lnkPackCount.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkPackCount.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkInboundAdjust
            // 
            this.lnkInboundAdjust.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkInboundAdjust.BorderWidth = 1F;
            this.lnkInboundAdjust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkInboundAdjust.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkInboundAdjust.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkInboundAdjust.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkInboundAdjust.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkInboundAdjust.DispImage = global::JXC.Properties.Resources.y0cvouuToE;
            this.lnkInboundAdjust.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkInboundAdjust.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkInboundAdjust.DispText = "进仓调整";
            this.lnkInboundAdjust.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkInboundAdjust.Location = new System.Drawing.Point(201, 384);
            this.lnkInboundAdjust.Name = "rp6yn7WlhEa";
            this.lnkInboundAdjust.Size = new System.Drawing.Size(183, 45);
            this.lnkInboundAdjust.TabIndex = 61;
            this.lnkInboundAdjust.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkInboundAdjust.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkTransferAdjust
            // 
            this.lnkTransferAdjust.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkTransferAdjust.BorderWidth = 1F;
            this.lnkTransferAdjust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTransferAdjust.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkTransferAdjust.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkTransferAdjust.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkTransferAdjust.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkTransferAdjust.DispImage = global::JXC.Properties.Resources.Yfx9kNM8wj;
            this.lnkTransferAdjust.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkTransferAdjust.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkTransferAdjust.DispText = "移库调整";
            this.lnkTransferAdjust.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkTransferAdjust.Location = new System.Drawing.Point(203, 262);
            this.lnkTransferAdjust.Name = "G18ynLnMNYU";
            this.lnkTransferAdjust.Size = new System.Drawing.Size(181, 45);
            this.lnkTransferAdjust.TabIndex = 60;
            this.lnkTransferAdjust.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkTransferAdjust.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkPackingWorkOrder
            // 
            this.lnkPackingWorkOrder.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkPackingWorkOrder.BorderWidth = 1F;
            this.lnkPackingWorkOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPackingWorkOrder.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkPackingWorkOrder.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkPackingWorkOrder.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPackingWorkOrder.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkPackingWorkOrder.DispImage = global::JXC.Properties.Resources.fI5YntgeG0;
            this.lnkPackingWorkOrder.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPackingWorkOrder.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkPackingWorkOrder.DispText = "抄取包装工单";
            this.lnkPackingWorkOrder.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkPackingWorkOrder.Location = new System.Drawing.Point(203, 323);
            this.lnkPackingWorkOrder.Name = "xmnynC49La1";
            this.lnkPackingWorkOrder.Size = new System.Drawing.Size(181, 45);
            this.lnkPackingWorkOrder.TabIndex = 59;
            this.lnkPackingWorkOrder.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkPackingWorkOrder.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkPackingDesc
            // 
            this.lnkPackingDesc.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkPackingDesc.BorderWidth = 1F;
            this.lnkPackingDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPackingDesc.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkPackingDesc.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkPackingDesc.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPackingDesc.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkPackingDesc.DispImage = global::JXC.Properties.Resources.DescriptionIcon;
            this.lnkPackingDesc.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPackingDesc.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkPackingDesc.DispText = "包装单描述";
            this.lnkPackingDesc.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkPackingDesc.Location = new System.Drawing.Point(203, 200);
            this.lnkPackingDesc.Name = "zZXynuLZy4C";
            this.lnkPackingDesc.Size = new System.Drawing.Size(181, 45);
            this.lnkPackingDesc.TabIndex = 58;
            this.lnkPackingDesc.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkPackingDesc.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkListPrint
            // 
            this.lnkListPrint.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkListPrint.BorderWidth = 1F;
            this.lnkListPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkListPrint.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkListPrint.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkListPrint.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkListPrint.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkListPrint.DispImage = global::JXC.Properties.Resources.ListIcon;
            this.lnkListPrint.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkListPrint.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkListPrint.DispText = "清单打印";
            this.lnkListPrint.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkListPrint.Location = new System.Drawing.Point(201, 78);
            this.lnkListPrint.Name = "Nb4ynAbBcx7";
            this.lnkListPrint.Size = new System.Drawing.Size(183, 45);
            this.lnkListPrint.TabIndex = 57;
            this.lnkListPrint.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkListPrint.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkPlanIssue
            // 
            this.lnkPlanIssue.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkPlanIssue.BorderWidth = 1F;
            this.lnkPlanIssue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPlanIssue.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkPlanIssue.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkPlanIssue.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPlanIssue.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkPlanIssue.DispImage = global::JXC.Properties.Resources.xVhY4vggDT;
            this.lnkPlanIssue.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkPlanIssue.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkPlanIssue.DispText = "计划单下达";
            this.lnkPlanIssue.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkPlanIssue.Location = new System.Drawing.Point(201, 17);
            this.lnkPlanIssue.Name = "tArynrGX3Ku";
            this.lnkPlanIssue.Size = new System.Drawing.Size(183, 45);
            this.lnkPlanIssue.TabIndex = 56;
            this.lnkPlanIssue.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkPlanIssue.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkMaterialLabel
            // 
            this.lnkMaterialLabel.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkMaterialLabel.BorderWidth = 1F;
            this.lnkMaterialLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkMaterialLabel.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkMaterialLabel.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkMaterialLabel.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkMaterialLabel.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkMaterialLabel.DispImage = global::JXC.Properties.Resources.UkNYLHEp4v;
            this.lnkMaterialLabel.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkMaterialLabel.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkMaterialLabel.DispText = "抄取料签";
            this.lnkMaterialLabel.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkMaterialLabel.Location = new System.Drawing.Point(201, 139);
            this.lnkMaterialLabel.Name = "B0Ayn8pISAP";
            this.lnkMaterialLabel.Size = new System.Drawing.Size(183, 45);
            this.lnkMaterialLabel.TabIndex = 55;
            this.lnkMaterialLabel.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkMaterialLabel.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkMessageCenter
            // 
            this.lnkMessageCenter.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkMessageCenter.BorderWidth = 1F;
            this.lnkMessageCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkMessageCenter.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkMessageCenter.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkMessageCenter.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkMessageCenter.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkMessageCenter.DispImage = global::JXC.Properties.Resources.MessageCenterIcon;
            this.lnkMessageCenter.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkMessageCenter.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkMessageCenter.DispText = "消息中心";
            this.lnkMessageCenter.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkMessageCenter.Location = new System.Drawing.Point(802, 444);
            this.lnkMessageCenter.Name = "t1gynov1ZSa";
            this.lnkMessageCenter.Size = new System.Drawing.Size(161, 45);
            this.lnkMessageCenter.TabIndex = 54;
            this.lnkMessageCenter.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkMessageCenter.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkGlobalBoard
            // 
            this.lnkGlobalBoard.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkGlobalBoard.BorderWidth = 1F;
            this.lnkGlobalBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkGlobalBoard.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkGlobalBoard.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkGlobalBoard.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkGlobalBoard.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkGlobalBoard.DispImage = global::JXC.Properties.Resources.GlobalBoardIcon;
            this.lnkGlobalBoard.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkGlobalBoard.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkGlobalBoard.DispText = "全局看板";
            this.lnkGlobalBoard.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkGlobalBoard.Location = new System.Drawing.Point(600, 444);
            this.lnkGlobalBoard.Name = "YprynzW5AEl";
            this.lnkGlobalBoard.Size = new System.Drawing.Size(181, 45);
            this.lnkGlobalBoard.TabIndex = 53;
            this.lnkGlobalBoard.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkGlobalBoard.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkFinanceReconcile
            // 
            this.lnkFinanceReconcile.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkFinanceReconcile.BorderWidth = 1F;
            this.lnkFinanceReconcile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkFinanceReconcile.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkFinanceReconcile.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkFinanceReconcile.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkFinanceReconcile.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkFinanceReconcile.DispImage = global::JXC.Properties.Resources.FinanceReconcileIcon;
            this.lnkFinanceReconcile.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkFinanceReconcile.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkFinanceReconcile.DispText = "财务对账";
            this.lnkFinanceReconcile.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkFinanceReconcile.Location = new System.Drawing.Point(802, 384);
            this.lnkFinanceReconcile.Name = "a8cyigAG2sR";
            this.lnkFinanceReconcile.Size = new System.Drawing.Size(161, 45);
            this.lnkFinanceReconcile.TabIndex = 52;
            this.lnkFinanceReconcile.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkFinanceReconcile.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkAuxMaterialBoard
            // 
            this.lnkAuxMaterialBoard.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkAuxMaterialBoard.BorderWidth = 1F;
            this.lnkAuxMaterialBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAuxMaterialBoard.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkAuxMaterialBoard.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkAuxMaterialBoard.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkAuxMaterialBoard.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkAuxMaterialBoard.DispImage = global::JXC.Properties.Resources.n6GT3bmlgg;
            this.lnkAuxMaterialBoard.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAuxMaterialBoard.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAuxMaterialBoard.DispText = "辅料看板";
            this.lnkAuxMaterialBoard.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkAuxMaterialBoard.Location = new System.Drawing.Point(600, 384);
            this.lnkAuxMaterialBoard.Name = "XlxyifnviWS";
            this.lnkAuxMaterialBoard.Size = new System.Drawing.Size(181, 45);
            this.lnkAuxMaterialBoard.TabIndex = 51;
            this.lnkAuxMaterialBoard.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkAuxMaterialBoard.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDispatchInterface
            // 
            this.lnkDispatchInterface.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchInterface.BorderWidth = 1F;
            this.lnkDispatchInterface.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDispatchInterface.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDispatchInterface.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchInterface.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDispatchInterface.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDispatchInterface.DispImage = global::JXC.Properties.Resources.fCZ9jGrMft;
            this.lnkDispatchInterface.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDispatchInterface.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDispatchInterface.DispText = "出厂接口";
            this.lnkDispatchInterface.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDispatchInterface.Location = new System.Drawing.Point(5, 384);
            this.lnkDispatchInterface.Name = "pg8yiyxaY7x";
            this.lnkDispatchInterface.Size = new System.Drawing.Size(181, 45);
            this.lnkDispatchInterface.TabIndex = 50;
            this.lnkDispatchInterface.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDispatchInterface.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDoorAdjust
            // 
            this.lnkDoorAdjust.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDoorAdjust.BorderWidth = 1F;
            this.lnkDoorAdjust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDoorAdjust.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDoorAdjust.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDoorAdjust.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDoorAdjust.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDoorAdjust.DispImage = global::JXC.Properties.Resources.DoorPositionIcon;
            this.lnkDoorAdjust.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDoorAdjust.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDoorAdjust.DispText = "门位调整";
            this.lnkDoorAdjust.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDoorAdjust.Location = new System.Drawing.Point(5, 262);
            this.lnkDoorAdjust.Name = "BJUyi1xSqY8";
            this.lnkDoorAdjust.Size = new System.Drawing.Size(184, 45);
            this.lnkDoorAdjust.TabIndex = 49;
            this.lnkDoorAdjust.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDoorAdjust.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkReturnAcceptance
            // 
            this.lnkReturnAcceptance.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkReturnAcceptance.BorderWidth = 1F;
            this.lnkReturnAcceptance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkReturnAcceptance.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkReturnAcceptance.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkReturnAcceptance.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkReturnAcceptance.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkReturnAcceptance.DispImage = global::JXC.Properties.Resources.kM5bSPCWoM;
            this.lnkReturnAcceptance.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkReturnAcceptance.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkReturnAcceptance.DispText = "退厂验收";
            this.lnkReturnAcceptance.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkReturnAcceptance.Location = new System.Drawing.Point(802, 323);
            this.lnkReturnAcceptance.Name = "Q0IyiEcxpF7";
            this.lnkReturnAcceptance.Size = new System.Drawing.Size(161, 45);
            this.lnkReturnAcceptance.TabIndex = 47;
            this.lnkReturnAcceptance.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkReturnAcceptance.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDispatchConfirm
            // 
            this.lnkDispatchConfirm.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchConfirm.BorderWidth = 1F;
            this.lnkDispatchConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDispatchConfirm.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDispatchConfirm.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchConfirm.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDispatchConfirm.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDispatchConfirm.DispImage = global::JXC.Properties.Resources.hAH9dN0ZJA;
            this.lnkDispatchConfirm.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDispatchConfirm.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDispatchConfirm.DispText = "出厂确认";
            this.lnkDispatchConfirm.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDispatchConfirm.Location = new System.Drawing.Point(802, 139);
            this.lnkDispatchConfirm.Name = "KlOyi0ohHXe";
            this.lnkDispatchConfirm.Size = new System.Drawing.Size(176, 45);
            this.lnkDispatchConfirm.TabIndex = 46;
            this.lnkDispatchConfirm.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDispatchConfirm.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkReturnHandling
            // 
            this.lnkReturnHandling.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkReturnHandling.BorderWidth = 1F;
            this.lnkReturnHandling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkReturnHandling.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkReturnHandling.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkReturnHandling.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkReturnHandling.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkReturnHandling.DispImage = global::JXC.Properties.Resources.vFuTMC5OjP;
            this.lnkReturnHandling.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkReturnHandling.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkReturnHandling.DispText = "退厂处理";
            this.lnkReturnHandling.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkReturnHandling.Location = new System.Drawing.Point(802, 262);
            this.lnkReturnHandling.Name = "Ly7yihBbFJ1";
            this.lnkReturnHandling.Size = new System.Drawing.Size(160, 45);
            this.lnkReturnHandling.TabIndex = 45;
            this.lnkReturnHandling.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkReturnHandling.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDoorQtyAdjust
            // 
            this.lnkDoorQtyAdjust.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDoorQtyAdjust.BorderWidth = 1F;
            this.lnkDoorQtyAdjust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDoorQtyAdjust.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDoorQtyAdjust.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDoorQtyAdjust.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDoorQtyAdjust.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDoorQtyAdjust.DispImage = global::JXC.Properties.Resources.pCqTZw0L4a;
            this.lnkDoorQtyAdjust.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDoorQtyAdjust.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDoorQtyAdjust.DispText = "门位数量调整";
            this.lnkDoorQtyAdjust.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDoorQtyAdjust.Location = new System.Drawing.Point(802, 200);
            this.lnkDoorQtyAdjust.Name = "XVeyinQGvXj";
            this.lnkDoorQtyAdjust.Size = new System.Drawing.Size(176, 45);
            this.lnkDoorQtyAdjust.TabIndex = 44;
            this.lnkDoorQtyAdjust.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDoorQtyAdjust.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkProductionInterface
            // 
            this.lnkProductionInterface.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkProductionInterface.BorderWidth = 1F;
            this.lnkProductionInterface.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductionInterface.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkProductionInterface.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkProductionInterface.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkProductionInterface.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkProductionInterface.DispImage = global::JXC.Properties.Resources.y9V9NhmXn4;
            this.lnkProductionInterface.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkProductionInterface.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkProductionInterface.DispText = "生产接口";
            this.lnkProductionInterface.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkProductionInterface.Location = new System.Drawing.Point(802, 78);
            this.lnkProductionInterface.Name = "yi7yiiOdCMm";
            this.lnkProductionInterface.Size = new System.Drawing.Size(176, 45);
            this.lnkProductionInterface.TabIndex = 43;
            this.lnkProductionInterface.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkProductionInterface.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDispatchPrint
            // 
            this.lnkDispatchPrint.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchPrint.BorderWidth = 1F;
            this.lnkDispatchPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDispatchPrint.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDispatchPrint.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDispatchPrint.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDispatchPrint.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDispatchPrint.DispImage = global::JXC.Properties.Resources.DispatchIcon;
            this.lnkDispatchPrint.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDispatchPrint.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDispatchPrint.DispText = "出厂打印";
            this.lnkDispatchPrint.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDispatchPrint.Location = new System.Drawing.Point(802, 17);
            this.lnkDispatchPrint.Name = "wZ6yiUEkR1K";
            this.lnkDispatchPrint.Size = new System.Drawing.Size(176, 45);
            this.lnkDispatchPrint.TabIndex = 42;
            this.lnkDispatchPrint.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDispatchPrint.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkCancelAcceptance
            // 
            this.lnkCancelAcceptance.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkCancelAcceptance.BorderWidth = 1F;
            this.lnkCancelAcceptance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkCancelAcceptance.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkCancelAcceptance.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkCancelAcceptance.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkCancelAcceptance.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkCancelAcceptance.DispImage = global::JXC.Properties.Resources.UkNYLHEp4v;
            this.lnkCancelAcceptance.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCancelAcceptance.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkCancelAcceptance.DispText = "取消验收";
            this.lnkCancelAcceptance.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkCancelAcceptance.Location = new System.Drawing.Point(399, 139);
            this.lnkCancelAcceptance.Name = "MxnyiP38FGf";
            this.lnkCancelAcceptance.Size = new System.Drawing.Size(181, 45);
            this.lnkCancelAcceptance.TabIndex = 41;
            this.lnkCancelAcceptance.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkCancelAcceptance.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkAuxPurchaseOrder
            // 
            this.lnkAuxPurchaseOrder.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkAuxPurchaseOrder.BorderWidth = 1F;
            this.lnkAuxPurchaseOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAuxPurchaseOrder.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkAuxPurchaseOrder.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkAuxPurchaseOrder.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkAuxPurchaseOrder.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkAuxPurchaseOrder.DispImage = global::JXC.Properties.Resources.kM5bSPCWoM;
            this.lnkAuxPurchaseOrder.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAuxPurchaseOrder.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkAuxPurchaseOrder.DispText = "辅助采购单";
            this.lnkAuxPurchaseOrder.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkAuxPurchaseOrder.Location = new System.Drawing.Point(600, 323);
            this.lnkAuxPurchaseOrder.Name = "H1rynQ8VnsN";
            this.lnkAuxPurchaseOrder.Size = new System.Drawing.Size(181, 45);
            this.lnkAuxPurchaseOrder.TabIndex = 37;
            this.lnkAuxPurchaseOrder.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkAuxPurchaseOrder.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkListExport
            // 
            this.lnkListExport.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkListExport.BorderWidth = 1F;
            this.lnkListExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkListExport.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkListExport.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkListExport.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkListExport.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkListExport.DispImage = global::JXC.Properties.Resources.ListIcon;
            this.lnkListExport.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkListExport.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkListExport.DispText = "清单导出";
            this.lnkListExport.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkListExport.Location = new System.Drawing.Point(399, 78);
            this.lnkListExport.Name = "XxUynsjxEO7";
            this.lnkListExport.Size = new System.Drawing.Size(181, 45);
            this.lnkListExport.TabIndex = 36;
            this.lnkListExport.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkListExport.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkDataChange
            // 
            this.lnkDataChange.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkDataChange.BorderWidth = 1F;
            this.lnkDataChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDataChange.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkDataChange.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkDataChange.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkDataChange.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkDataChange.DispImage = global::JXC.Properties.Resources.xVhY4vggDT;
            this.lnkDataChange.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkDataChange.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkDataChange.DispText = "资料变更";
            this.lnkDataChange.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkDataChange.Location = new System.Drawing.Point(399, 17);
            this.lnkDataChange.Name = "ojDynOQlDJH";
            this.lnkDataChange.Size = new System.Drawing.Size(181, 45);
            this.lnkDataChange.TabIndex = 35;
            this.lnkDataChange.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkDataChange.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // lnkProductChange
            // 
            this.lnkProductChange.BorderColor = System.Drawing.SystemColors.Control;
            this.lnkProductChange.BorderWidth = 1F;
            this.lnkProductChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductChange.DispActiveLinkColor = System.Drawing.Color.Red;
            this.lnkProductChange.DispBgColor = System.Drawing.SystemColors.Control;
            this.lnkProductChange.DispFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkProductChange.DispForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkProductChange.DispImage = global::JXC.Properties.Resources.ProductChangeIcon;
            this.lnkProductChange.DispLinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkProductChange.DispLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lnkProductChange.DispText = "产品变更";
            this.lnkProductChange.DispVisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lnkProductChange.Location = new System.Drawing.Point(5, 200);
            this.lnkProductChange.Name = "sEbynSbv1oT";
            this.lnkProductChange.Size = new System.Drawing.Size(181, 45);
            this.lnkProductChange.TabIndex = 34;
            this.lnkProductChange.U_MouserEnter += new System.EventHandler(this.dlPySetGoods_MouseEnter);
            this.lnkProductChange.U_MouserLeave += new System.EventHandler(this.dlPySetGoods_MouseLeave);
            // 
            // grpDivider3
            // 
            this.grpDivider3.Location = new System.Drawing.Point(589, -1);
            this.grpDivider3.Name = "Iu3yn5grs5Q";
            this.grpDivider3.Size = new System.Drawing.Size(5, 500);
            this.grpDivider3.TabIndex = 4;
            this.grpDivider3.TabStop = false;
            // 
            // lblSupplierSouthwest
            // 
            this.lblSupplierSouthwest.AutoSize = true;
            this.lblSupplierSouthwest.Location = new System.Drawing.Point(604, 510);
            this.lblSupplierSouthwest.Name = "wkkyn2lUafg";
            this.lblSupplierSouthwest.Size = new System.Drawing.Size(155, 12);
            this.lblSupplierSouthwest.TabIndex = 33;
            this.lblSupplierSouthwest.Text = "华润雪花辐射电西南1%集团A区";
            this.lblSupplierSouthwest.Click += new System.EventHandler(this.llbMail_LinkClicked);
            this.lblSupplierSouthwest.MouseHover += new System.EventHandler(this.llbMail_MouseEnter);
            // 
            // lblSupplierContact
            // 
            this.lblSupplierContact.AutoSize = true;
            this.lblSupplierContact.Location = new System.Drawing.Point(376, 510);
            this.lblSupplierContact.Name = "rIrynFyuJYp";
            this.lblSupplierContact.Size = new System.Drawing.Size(65, 12);
            this.lblSupplierContact.TabIndex = 32;
            this.lblSupplierContact.Text = "供方联系：";
            // 
            // lnkDemandContact
            // 
            this.lnkDemandContact.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkDemandContact.AutoSize = true;
            this.lnkDemandContact.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkDemandContact.Location = new System.Drawing.Point(218, 510);
            this.lnkDemandContact.Name = "dlPynk8ZqXM";
            this.lnkDemandContact.Size = new System.Drawing.Size(137, 12);
            this.lnkDemandContact.TabIndex = 31;
            this.lnkDemandContact.TabStop = true;
            this.lnkDemandContact.Text = "需求联系：fenlatia-mitefen";
            this.lnkDemandContact.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkDemandContact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbMail_LinkClicked);
            // 
            // grpDivider4
            // 
            this.grpDivider4.Location = new System.Drawing.Point(791, -1);
            this.grpDivider4.Name = "VS1ynISGOUJ";
            this.grpDivider4.Size = new System.Drawing.Size(5, 500);
            this.grpDivider4.TabIndex = 4;
            this.grpDivider4.TabStop = false;
            // 
            // grpDivider2
            // 
            this.grpDivider2.Location = new System.Drawing.Point(390, -1);
            this.grpDivider2.Name = "a5vynHehViA";
            this.grpDivider2.Size = new System.Drawing.Size(5, 500);
            this.grpDivider2.TabIndex = 3;
            this.grpDivider2.TabStop = false;
            // 
            // grpDivider1
            // 
            this.grpDivider1.Location = new System.Drawing.Point(190, -1);
            this.grpDivider1.Name = "f7Lync3Rk75";
            this.grpDivider1.Size = new System.Drawing.Size(5, 500);
            this.grpDivider1.TabIndex = 2;
            this.grpDivider1.TabStop = false;
            // 
            // calHome
            // 
            this.calHome.Location = new System.Drawing.Point(980, 337);
            this.calHome.Name = "L8AynRNUSvU";
            this.calHome.TabIndex = 1;
            // 
            // frmHomeIconH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 568);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmHomeIconH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "掌上车间-主页";
            this.Load += new System.EventHandler(this.frmHomeIconH_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpDivider3;
        private System.Windows.Forms.GroupBox grpDivider1;
        private System.Windows.Forms.MonthCalendar calHome;
        private System.Windows.Forms.GroupBox grpDivider4;
        private System.Windows.Forms.GroupBox grpDivider2;
        private System.Windows.Forms.Label lblSupplierContact;
        private System.Windows.Forms.LinkLabel lnkDemandContact;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.Label lblSupplierSouthwest;
        private Controls.ImgWordDispLinkH lnkContractArchive;
        private Controls.ImgWordDispLinkH lnkRegister;
        private Controls.ImgWordDispLinkH lnkAcceptance;
        private Controls.ImgWordDispLinkH lnkConstructionTicket;
        private Controls.ImgWordDispLinkH lnkManualSlipConfirm;
        private Controls.ImgWordDispLinkH lnkFormulaSafetyConfirm;
        private Controls.ImgWordDispLinkH lnkFormulaSign;
        private Controls.ImgWordDispLinkH lnkDispatchOrderDesc;
        private System.Windows.Forms.GroupBox grpDivider5;
        private Controls.ImgWordDispLinkH lnkDoorTransfer;
        private Controls.ImgWordDispLinkH lnkDoorMiscFees;
        private Controls.ImgWordDispLinkH lnkOutsourceFreight;
        private Controls.ImgWordDispLinkH lnkDescRewardPenalty;
        private System.Windows.Forms.Label lblWarehouse;
        private Controls.ImgWordDispLinkH lnkProductionStart;
        private System.Windows.Forms.Label lblSupplierNorthwest;
        private Controls.ImgWordDispLinkH lnkReturnTransport;
        private Controls.ImgWordDispLinkH lnkMixingBoard;
        private Controls.ImgWordDispLinkH lnkOutsourceBoard;
        private Controls.ImgWordDispLinkH lnkPlanDispatch;
        private Controls.ImgWordDispLinkH lnkContainerLabel;
        private Controls.ImgWordDispLinkH lnkSafetyLabel;
        private Controls.ImgWordDispLinkH lnkPackCount;
        private Controls.ImgWordDispLinkH lnkInboundAdjust;
        private Controls.ImgWordDispLinkH lnkTransferAdjust;
        private Controls.ImgWordDispLinkH lnkPackingWorkOrder;
        private Controls.ImgWordDispLinkH lnkPackingDesc;
        private Controls.ImgWordDispLinkH lnkListPrint;
        private Controls.ImgWordDispLinkH lnkPlanIssue;
        private Controls.ImgWordDispLinkH lnkMaterialLabel;
        private Controls.ImgWordDispLinkH lnkMessageCenter;
        private Controls.ImgWordDispLinkH lnkGlobalBoard;
        private Controls.ImgWordDispLinkH lnkFinanceReconcile;
        private Controls.ImgWordDispLinkH lnkAuxMaterialBoard;
        private Controls.ImgWordDispLinkH lnkDispatchInterface;
        private Controls.ImgWordDispLinkH lnkDoorAdjust;
        private Controls.ImgWordDispLinkH lnkReturnAcceptance;
        private Controls.ImgWordDispLinkH lnkDispatchConfirm;
        private Controls.ImgWordDispLinkH lnkReturnHandling;
        private Controls.ImgWordDispLinkH lnkDoorQtyAdjust;
        private Controls.ImgWordDispLinkH lnkProductionInterface;
        private Controls.ImgWordDispLinkH lnkDispatchPrint;
        private Controls.ImgWordDispLinkH lnkCancelAcceptance;
        private Controls.ImgWordDispLinkH lnkAuxPurchaseOrder;
        private Controls.ImgWordDispLinkH lnkListExport;
        private Controls.ImgWordDispLinkH lnkDataChange;
        private Controls.ImgWordDispLinkH lnkProductChange;
    }
}
