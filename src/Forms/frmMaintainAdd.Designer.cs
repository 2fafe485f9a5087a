namespace JXC.Forms {
partial class frmMaintainAdd {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#region Windows Forms 设计器生成的代码
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmMaintainAdd ) );
		this.gbxQuery = new System.Windows.Forms.GroupBox();
		this.label13 = new System.Windows.Forms.Label();
		this.tbxCode = new JXC.Controls.DLenTextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.tbxDate = new ZenraTor.DateTimePickerColor();
		this.label2 = new System.Windows.Forms.Label();
		this.tbxCustomerNo = new JXC.Controls.DLenTextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.tbxContactMan = new JXC.Controls.DLenTextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.tbxPhone = new JXC.Controls.DLenTextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.tbxAddress = new JXC.Controls.DLenTextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.tbxProductNo = new JXC.Controls.DLenTextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.tbxProdectName = new JXC.Controls.DLenTextBox();
		this.label56 = new System.Windows.Forms.Label();
		this.tbxRequestTime = new ZenraTor.DateTimePickerColor();
		this.label57 = new System.Windows.Forms.Label();
		this.txtMaintainMan = new JXC.Controls.DLenTextBox();
		this.label12 = new System.Windows.Forms.Label();
		this.tbxErrorContent = new JXC.Controls.DLenTextBox();
		this.label58 = new System.Windows.Forms.Label();
		this.tbxMaintainContent = new JXC.Controls.DLenTextBox();
		this.label60 = new System.Windows.Forms.Label();
		this.txtMemo = new JXC.Controls.DLenTextBox();
		this.label59 = new System.Windows.Forms.Label();
		this.cmbStatus = new System.Windows.Forms.ComboBox();
		this.tbxHidCustomerNo = new JXC.Controls.DLenTextBox();
		this.tbxHidMaintainMan = new System.Windows.Forms.TextBox();
		this.btnSelectCustomer = new System.Windows.Forms.Button();
		this.btnSelectMaintainMan = new System.Windows.Forms.Button();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.btnExit = new System.Windows.Forms.Button();
		this.btnSubmit = new System.Windows.Forms.Button();
		this.gbxQuery.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// gbxQuery
		// 
		this.gbxQuery.Controls.Add(this.label13);
		this.gbxQuery.Controls.Add(this.tbxCode);
		this.gbxQuery.Controls.Add(this.label1);
		this.gbxQuery.Controls.Add(this.tbxDate);
		this.gbxQuery.Controls.Add(this.label2);
		this.gbxQuery.Controls.Add(this.tbxCustomerNo);
		this.gbxQuery.Controls.Add(this.label3);
		this.gbxQuery.Controls.Add(this.tbxContactMan);
		this.gbxQuery.Controls.Add(this.label4);
		this.gbxQuery.Controls.Add(this.tbxPhone);
		this.gbxQuery.Controls.Add(this.label5);
		this.gbxQuery.Controls.Add(this.tbxAddress);
		this.gbxQuery.Controls.Add(this.label6);
		this.gbxQuery.Controls.Add(this.tbxProductNo);
		this.gbxQuery.Controls.Add(this.label8);
		this.gbxQuery.Controls.Add(this.tbxProdectName);
		this.gbxQuery.Controls.Add(this.label56);
		this.gbxQuery.Controls.Add(this.tbxRequestTime);
		this.gbxQuery.Controls.Add(this.label57);
		this.gbxQuery.Controls.Add(this.txtMaintainMan);
		this.gbxQuery.Controls.Add(this.label12);
		this.gbxQuery.Controls.Add(this.tbxErrorContent);
		this.gbxQuery.Controls.Add(this.label58);
		this.gbxQuery.Controls.Add(this.tbxMaintainContent);
		this.gbxQuery.Controls.Add(this.label60);
		this.gbxQuery.Controls.Add(this.txtMemo);
		this.gbxQuery.Controls.Add(this.label59);
		this.gbxQuery.Controls.Add(this.cmbStatus);
		this.gbxQuery.Controls.Add(this.tbxHidCustomerNo);
		this.gbxQuery.Controls.Add(this.tbxHidMaintainMan);
		this.gbxQuery.Controls.Add(this.btnSelectCustomer);
		this.gbxQuery.Controls.Add(this.btnSelectMaintainMan);
		this.gbxQuery.Location = new System.Drawing.Point(12, 12);
		this.gbxQuery.Name = "gbxQuery";
		this.gbxQuery.Size = new System.Drawing.Size(438, 413);
		this.gbxQuery.TabIndex = 0;
		this.gbxQuery.TabStop = false;
		this.gbxQuery.Text = " 维修信息 ";
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(11, 26);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(65, 12);
		this.label13.Text = "单据编号：";
		// 
		// tbxCode
		// 
		this.tbxCode.ReadOnly = true;
		this.tbxCode.BackColor = System.Drawing.Color.White;
		this.tbxCode.TabStop = false;
		this.tbxCode.Location = new System.Drawing.Point(76, 20);
		this.tbxCode.Name = "tbxCode";
		this.tbxCode.Size = new System.Drawing.Size(139, 21);
		this.tbxCode.TabIndex = 0;
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(227, 24);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(65, 12);
		this.label1.Text = "登记日期：";
		// 
		// tbxDate
		// 
		this.tbxDate.BackColor = System.Drawing.Color.MediumSlateBlue;
		this.tbxDate.BgColor = System.Drawing.Color.MediumSlateBlue;
		this.tbxDate.BorderColor = System.Drawing.Color.Gray;
		this.tbxDate.FColor = System.Drawing.Color.White;
		this.tbxDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
		this.tbxDate.Padding = new System.Windows.Forms.Padding(1);
		this.tbxDate.Location = new System.Drawing.Point(287, 18);
		this.tbxDate.Name = "tbxDate";
		this.tbxDate.Size = new System.Drawing.Size(137, 24);
		this.tbxDate.TabIndex = 1;
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(11, 57);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(65, 12);
		this.label2.Text = "客 户 名：";
		// 
		// tbxCustomerNo
		// 
		this.tbxCustomerNo.ReadOnly = true;
		this.tbxCustomerNo.BackColor = System.Drawing.Color.White;
		this.tbxCustomerNo.TabStop = false;
		this.tbxCustomerNo.Location = new System.Drawing.Point(76, 51);
		this.tbxCustomerNo.Name = "tbxCustomerNo";
		this.tbxCustomerNo.Size = new System.Drawing.Size(318, 21);
		this.tbxCustomerNo.TabIndex = 2;
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(11, 88);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(65, 12);
		this.label3.Text = "联＿系＿人：";
		// 
		// tbxContactMan
		// 
		this.tbxContactMan.MaxLength = 32;
		this.tbxContactMan.Location = new System.Drawing.Point(76, 82);
		this.tbxContactMan.Name = "tbxContactMan";
		this.tbxContactMan.Size = new System.Drawing.Size(139, 21);
		this.tbxContactMan.TabIndex = 3;
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(227, 88);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(65, 12);
		this.label4.Text = "联系方式：";
		// 
		// tbxPhone
		// 
		this.tbxPhone.MaxLength = 32;
		this.tbxPhone.Location = new System.Drawing.Point(287, 82);
		this.tbxPhone.Name = "tbxPhone";
		this.tbxPhone.Size = new System.Drawing.Size(137, 21);
		this.tbxPhone.TabIndex = 4;
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(11, 120);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(65, 12);
		this.label5.Text = "客户地址：";
		// 
		// tbxAddress
		// 
		this.tbxAddress.MaxLength = 200;
		this.tbxAddress.Location = new System.Drawing.Point(76, 114);
		this.tbxAddress.Name = "tbxAddress";
		this.tbxAddress.Size = new System.Drawing.Size(348, 21);
		this.tbxAddress.TabIndex = 5;
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(11, 151);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(65, 12);
		this.label6.Text = "产品编号：";
		// 
		// tbxProductNo
		// 
		this.tbxProductNo.MaxLength = 32;
		this.tbxProductNo.Location = new System.Drawing.Point(76, 145);
		this.tbxProductNo.Name = "tbxProductNo";
		this.tbxProductNo.Size = new System.Drawing.Size(139, 21);
		this.tbxProductNo.TabIndex = 6;
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(227, 151);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(65, 12);
		this.label8.Text = "产品名称：";
		// 
		// tbxProdectName
		// 
		this.tbxProdectName.MaxLength = 32;
		this.tbxProdectName.Location = new System.Drawing.Point(287, 145);
		this.tbxProdectName.Name = "tbxProdectName";
		this.tbxProdectName.Size = new System.Drawing.Size(137, 21);
		this.tbxProdectName.TabIndex = 7;
		// 
		// label56
		// 
		this.label56.AutoSize = true;
		this.label56.Location = new System.Drawing.Point(11, 180);
		this.label56.Name = "label56";
		this.label56.Size = new System.Drawing.Size(65, 12);
		this.label56.Text = "申请时间：";
		// 
		// tbxRequestTime
		// 
		this.tbxRequestTime.BackColor = System.Drawing.Color.MediumSlateBlue;
		this.tbxRequestTime.BgColor = System.Drawing.Color.MediumSlateBlue;
		this.tbxRequestTime.BorderColor = System.Drawing.Color.Gray;
		this.tbxRequestTime.FColor = System.Drawing.Color.White;
		this.tbxRequestTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
		this.tbxRequestTime.Padding = new System.Windows.Forms.Padding(1);
		this.tbxRequestTime.Location = new System.Drawing.Point(76, 174);
		this.tbxRequestTime.Name = "tbxRequestTime";
		this.tbxRequestTime.Size = new System.Drawing.Size(139, 24);
		this.tbxRequestTime.TabIndex = 8;
		// 
		// label57
		// 
		this.label57.AutoSize = true;
		this.label57.Location = new System.Drawing.Point(227, 182);
		this.label57.Name = "label57";
		this.label57.Size = new System.Drawing.Size(65, 12);
		this.label57.Text = "维＿修＿员";
		// 
		// txtMaintainMan
		// 
		this.txtMaintainMan.ReadOnly = true;
		this.txtMaintainMan.BackColor = System.Drawing.Color.White;
		this.txtMaintainMan.TabStop = false;
		this.txtMaintainMan.Location = new System.Drawing.Point(287, 176);
		this.txtMaintainMan.Name = "txtMaintainMan";
		this.txtMaintainMan.Size = new System.Drawing.Size(107, 21);
		this.txtMaintainMan.TabIndex = 9;
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(11, 210);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(65, 12);
		this.label12.Text = "故障内容：";
		// 
		// tbxErrorContent
		// 
		this.tbxErrorContent.AcceptsReturn = true;
		this.tbxErrorContent.MaxLength = 255;
		this.tbxErrorContent.Multiline = true;
		this.tbxErrorContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.tbxErrorContent.Location = new System.Drawing.Point(76, 207);
		this.tbxErrorContent.Name = "tbxErrorContent";
		this.tbxErrorContent.Size = new System.Drawing.Size(348, 58);
		this.tbxErrorContent.TabIndex = 10;
		// 
		// label58
		// 
		this.label58.AutoSize = true;
		this.label58.Location = new System.Drawing.Point(11, 274);
		this.label58.Name = "label58";
		this.label58.Size = new System.Drawing.Size(65, 12);
		this.label58.Text = "维修情况：";
		// 
		// tbxMaintainContent
		// 
		this.tbxMaintainContent.AcceptsReturn = true;
		this.tbxMaintainContent.MaxLength = 255;
		this.tbxMaintainContent.Multiline = true;
		this.tbxMaintainContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.tbxMaintainContent.Location = new System.Drawing.Point(76, 271);
		this.tbxMaintainContent.Name = "tbxMaintainContent";
		this.tbxMaintainContent.Size = new System.Drawing.Size(348, 58);
		this.tbxMaintainContent.TabIndex = 11;
		// 
		// label60
		// 
		this.label60.AutoSize = true;
		this.label60.Location = new System.Drawing.Point(11, 343);
		this.label60.Name = "label60";
		this.label60.Size = new System.Drawing.Size(65, 12);
		this.label60.Text = "备    注";
		// 
		// txtMemo
		// 
		this.txtMemo.MaxLength = 128;
		this.txtMemo.Location = new System.Drawing.Point(76, 337);
		this.txtMemo.Name = "txtMemo";
		this.txtMemo.Size = new System.Drawing.Size(348, 21);
		this.txtMemo.TabIndex = 12;
		// 
		// label59
		// 
		this.label59.AutoSize = true;
		this.label59.Location = new System.Drawing.Point(11, 372);
		this.label59.Name = "label59";
		this.label59.Size = new System.Drawing.Size(65, 12);
		this.label59.Text = "维修状态：";
		// 
		// cmbStatus
		// 
		this.cmbStatus.Items.AddRange(new object[] {
		"未完成",
		"已完成",
		"暂不维修"});
		this.cmbStatus.Location = new System.Drawing.Point(76, 366);
		this.cmbStatus.Name = "cmbStatus";
		this.cmbStatus.Size = new System.Drawing.Size(139, 20);
		this.cmbStatus.TabIndex = 13;
		// 
		// tbxHidCustomerNo
		// 
		this.tbxHidCustomerNo.Location = new System.Drawing.Point(128, 51);
		this.tbxHidCustomerNo.Name = "tbxHidCustomerNo";
		this.tbxHidCustomerNo.Size = new System.Drawing.Size(49, 21);
		this.tbxHidCustomerNo.TabStop = false;
		this.tbxHidCustomerNo.Visible = false;
		// 
		// tbxHidMaintainMan
		// 
		this.tbxHidMaintainMan.Location = new System.Drawing.Point(298, 176);
		this.tbxHidMaintainMan.Name = "tbxHidMaintainMan";
		this.tbxHidMaintainMan.Size = new System.Drawing.Size(49, 21);
		this.tbxHidMaintainMan.TabStop = false;
		this.tbxHidMaintainMan.Visible = false;
		// 
		// btnSelectCustomer
		// 
		this.btnSelectCustomer.Location = new System.Drawing.Point(396, 50);
		this.btnSelectCustomer.Name = "btnSelectCustomer";
		this.btnSelectCustomer.Size = new System.Drawing.Size(28, 23);
		this.btnSelectCustomer.TabIndex = 14;
		this.btnSelectCustomer.Text = "...";
		this.btnSelectCustomer.UseVisualStyleBackColor = true;
		this.btnSelectCustomer.Click += new System.EventHandler(this.SelectCustomer);
		// 
		// btnSelectMaintainMan
		// 
		this.btnSelectMaintainMan.Location = new System.Drawing.Point(396, 175);
		this.btnSelectMaintainMan.Name = "btnSelectMaintainMan";
		this.btnSelectMaintainMan.Size = new System.Drawing.Size(28, 23);
		this.btnSelectMaintainMan.TabIndex = 15;
		this.btnSelectMaintainMan.Text = "...";
		this.btnSelectMaintainMan.UseVisualStyleBackColor = true;
		this.btnSelectMaintainMan.Click += new System.EventHandler(this.SelectMaintainMan);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.btnExit);
		this.groupBox1.Controls.Add(this.btnSubmit);
		this.groupBox1.Location = new System.Drawing.Point(12, 426);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(438, 43);
		this.groupBox1.TabIndex = 1;
		this.groupBox1.TabStop = false;
		// 
		// btnExit
		// 
		this.btnExit.BackColor = System.Drawing.SystemColors.Control;
		this.btnExit.FlatAppearance.BorderSize = 0;
		this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnExit.Image = JXC.Properties.Resources.exit;
		this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnExit.Location = new System.Drawing.Point(354, 14);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new System.Drawing.Size(70, 23);
		this.btnExit.TabIndex = 5;
		this.btnExit.Text = "退出(&E)";
		this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnExit.UseVisualStyleBackColor = false;
		this.btnExit.Click += new System.EventHandler(this.BtnCancelClick);
		// 
		// btnSubmit
		// 
		this.btnSubmit.BackColor = System.Drawing.SystemColors.Control;
		this.btnSubmit.FlatAppearance.BorderSize = 0;
		this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSubmit.Image = JXC.Properties.Resources.ok;
		this.btnSubmit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnSubmit.Location = new System.Drawing.Point(278, 14);
		this.btnSubmit.Name = "btnSubmit";
		this.btnSubmit.Size = new System.Drawing.Size(70, 23);
		this.btnSubmit.TabIndex = 4;
		this.btnSubmit.Text = "确认(&S)";
		this.btnSubmit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnSubmit.UseVisualStyleBackColor = false;
		this.btnSubmit.Click += new System.EventHandler(this.BtnOkClick);
		// 
		// frmMaintainAdd
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(459, 476);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.gbxQuery);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMaintainAdd";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "添加维护单";
		this.Load += new System.EventHandler(this.FrmMaintainAddLoad);
		this.gbxQuery.ResumeLayout(false);
		this.gbxQuery.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
	private System.Windows.Forms.GroupBox gbxQuery;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label13;
	private JXC.Controls.DLenTextBox tbxCode;
	private System.Windows.Forms.Label label1;
	private ZenraTor.DateTimePickerColor tbxDate;
	private System.Windows.Forms.Label label2;
	private JXC.Controls.DLenTextBox tbxCustomerNo;
	private System.Windows.Forms.Label label3;
	private JXC.Controls.DLenTextBox tbxContactMan;
	private System.Windows.Forms.Label label4;
	private JXC.Controls.DLenTextBox tbxPhone;
	private System.Windows.Forms.Label label5;
	private JXC.Controls.DLenTextBox tbxAddress;
	private System.Windows.Forms.Label label6;
	private JXC.Controls.DLenTextBox tbxProductNo;
	private System.Windows.Forms.Label label8;
	private JXC.Controls.DLenTextBox tbxProdectName;
	private System.Windows.Forms.Label label56;
	private ZenraTor.DateTimePickerColor tbxRequestTime;
	private System.Windows.Forms.Label label57;
	private JXC.Controls.DLenTextBox txtMaintainMan;
	private System.Windows.Forms.Label label12;
	private JXC.Controls.DLenTextBox tbxErrorContent;
	private System.Windows.Forms.Label label58;
	private JXC.Controls.DLenTextBox tbxMaintainContent;
	private System.Windows.Forms.Label label60;
	private JXC.Controls.DLenTextBox txtMemo;
	private System.Windows.Forms.Label label59;
	private System.Windows.Forms.ComboBox cmbStatus;
	private JXC.Controls.DLenTextBox tbxHidCustomerNo;
	private System.Windows.Forms.TextBox tbxHidMaintainMan;
	private System.Windows.Forms.Button btnSelectCustomer;
	private System.Windows.Forms.Button btnSelectMaintainMan;
	private System.Windows.Forms.Button btnExit;
	private System.Windows.Forms.Button btnSubmit;
}
}
