namespace JXC.Forms {
partial class frmMaintainOverAdd {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#region Windows Forms 设计器生成的代码
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmMaintainOverAdd ) );
		this.gbxQuery = new System.Windows.Forms.GroupBox();
		this.tbxRequestTime = new System.Windows.Forms.TextBox();
		this.tbxDate = new System.Windows.Forms.TextBox();
		this.label59 = new System.Windows.Forms.Label();
		this.tbxHidMaintainMan = new System.Windows.Forms.TextBox();
		this.txtMemo = new JXC.Controls.DLenTextBox();
		this.label60 = new System.Windows.Forms.Label();
		this.tbxMaintainContent = new JXC.Controls.DLenTextBox();
		this.label58 = new System.Windows.Forms.Label();
		this.txtMaintainMan = new JXC.Controls.DLenTextBox();
		this.label57 = new System.Windows.Forms.Label();
		this.label56 = new System.Windows.Forms.Label();
		this.tbxProdectName = new JXC.Controls.DLenTextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.tbxProductNo = new JXC.Controls.DLenTextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.tbxAddress = new JXC.Controls.DLenTextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.tbxPhone = new JXC.Controls.DLenTextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.tbxContactMan = new JXC.Controls.DLenTextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.tbxHidCustomerNo = new JXC.Controls.DLenTextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.tbxErrorContent = new JXC.Controls.DLenTextBox();
		this.label12 = new System.Windows.Forms.Label();
		this.tbxCode = new JXC.Controls.DLenTextBox();
		this.label13 = new System.Windows.Forms.Label();
		this.tbxCustomerNo = new JXC.Controls.DLenTextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.cmbStatus = new System.Windows.Forms.TextBox();
		this.btnExit = new System.Windows.Forms.Button();
		this.btnSubmit = new System.Windows.Forms.Button();
		this.tbxEndDate = new ZenraTor.DateTimePickerColor();
		this.gbxQuery.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// gbxQuery
		// 
		this.gbxQuery.Controls.Add(this.tbxEndDate);
		this.gbxQuery.Controls.Add(this.tbxRequestTime);
		this.gbxQuery.Controls.Add(this.tbxDate);
		this.gbxQuery.Controls.Add(this.label59);
		this.gbxQuery.Controls.Add(this.tbxHidMaintainMan);
		this.gbxQuery.Controls.Add(this.txtMemo);
		this.gbxQuery.Controls.Add(this.label60);
		this.gbxQuery.Controls.Add(this.tbxMaintainContent);
		this.gbxQuery.Controls.Add(this.label58);
		this.gbxQuery.Controls.Add(this.txtMaintainMan);
		this.gbxQuery.Controls.Add(this.label57);
		this.gbxQuery.Controls.Add(this.label56);
		this.gbxQuery.Controls.Add(this.tbxProdectName);
		this.gbxQuery.Controls.Add(this.label8);
		this.gbxQuery.Controls.Add(this.tbxProductNo);
		this.gbxQuery.Controls.Add(this.label6);
		this.gbxQuery.Controls.Add(this.tbxAddress);
		this.gbxQuery.Controls.Add(this.label5);
		this.gbxQuery.Controls.Add(this.tbxPhone);
		this.gbxQuery.Controls.Add(this.label4);
		this.gbxQuery.Controls.Add(this.tbxContactMan);
		this.gbxQuery.Controls.Add(this.label3);
		this.gbxQuery.Controls.Add(this.tbxHidCustomerNo);
		this.gbxQuery.Controls.Add(this.label1);
		this.gbxQuery.Controls.Add(this.tbxErrorContent);
		this.gbxQuery.Controls.Add(this.label12);
		this.gbxQuery.Controls.Add(this.tbxCode);
		this.gbxQuery.Controls.Add(this.label13);
		this.gbxQuery.Controls.Add(this.tbxCustomerNo);
		this.gbxQuery.Controls.Add(this.label2);
		this.gbxQuery.Location = new System.Drawing.Point(12, 12);
		this.gbxQuery.Name = "gbxQuery";
		this.gbxQuery.Size = new System.Drawing.Size(438, 403);
		this.gbxQuery.TabIndex = 0;
		this.gbxQuery.TabStop = false;
		this.gbxQuery.Text = " 维修信息 ";
		// 
		// tbxRequestTime
		// 
		this.tbxRequestTime.BackColor = System.Drawing.Color.White;
		this.tbxRequestTime.Location = new System.Drawing.Point(76, 176);
		this.tbxRequestTime.Name = "tbxRequestTime";
		this.tbxRequestTime.ReadOnly = true;
		this.tbxRequestTime.Size = new System.Drawing.Size(139, 21);
		this.tbxRequestTime.TabIndex = 82;
		this.tbxRequestTime.TabStop = false;
		// 
		// tbxDate
		// 
		this.tbxDate.BackColor = System.Drawing.Color.White;
		this.tbxDate.Location = new System.Drawing.Point(287, 20);
		this.tbxDate.Name = "tbxDate";
		this.tbxDate.ReadOnly = true;
		this.tbxDate.Size = new System.Drawing.Size(137, 21);
		this.tbxDate.TabIndex = 81;
		this.tbxDate.TabStop = false;
		// 
		// label59
		// 
		this.label59.AutoSize = true;
		this.label59.Location = new System.Drawing.Point(11, 374);
		this.label59.Name = "label59";
		this.label59.Size = new System.Drawing.Size(65, 12);
		this.label59.TabIndex = 79;
		this.label59.Text = "维修结束时间";
		// 
		// tbxHidMaintainMan
		// 
		this.tbxHidMaintainMan.Location = new System.Drawing.Point(298, 176);
		this.tbxHidMaintainMan.Name = "tbxHidMaintainMan";
		this.tbxHidMaintainMan.Size = new System.Drawing.Size(49, 21);
		this.tbxHidMaintainMan.TabIndex = 77;
		this.tbxHidMaintainMan.TabStop = false;
		this.tbxHidMaintainMan.Visible = false;
		// 
		// txtMemo
		// 
		this.txtMemo.Location = new System.Drawing.Point(76, 337);
		this.txtMemo.MaxLength = 128;
		this.txtMemo.Name = "txtMemo";
		this.txtMemo.Size = new System.Drawing.Size(348, 21);
		this.txtMemo.TabIndex = 2;
		// 
		// label60
		// 
		this.label60.AutoSize = true;
		this.label60.Location = new System.Drawing.Point(11, 343);
		this.label60.Name = "label60";
		this.label60.Size = new System.Drawing.Size(65, 12);
		this.label60.TabIndex = 76;
		this.label60.Text = "备    注";
		// 
		// tbxMaintainContent
		// 
		this.tbxMaintainContent.AcceptsReturn = true;
		this.tbxMaintainContent.Location = new System.Drawing.Point(76, 271);
		this.tbxMaintainContent.MaxLength = 255;
		this.tbxMaintainContent.Multiline = true;
		this.tbxMaintainContent.Name = "tbxMaintainContent";
		this.tbxMaintainContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.tbxMaintainContent.Size = new System.Drawing.Size(348, 58);
		this.tbxMaintainContent.TabIndex = 1;
		// 
		// label58
		// 
		this.label58.AutoSize = true;
		this.label58.Location = new System.Drawing.Point(12, 274);
		this.label58.Name = "label58";
		this.label58.Size = new System.Drawing.Size(65, 12);
		this.label58.TabIndex = 74;
		this.label58.Text = "维修情况：";
		// 
		// txtMaintainMan
		// 
		this.txtMaintainMan.BackColor = System.Drawing.Color.White;
		this.txtMaintainMan.Location = new System.Drawing.Point(287, 176);
		this.txtMaintainMan.MaxLength = 32;
		this.txtMaintainMan.Name = "txtMaintainMan";
		this.txtMaintainMan.ReadOnly = true;
		this.txtMaintainMan.Size = new System.Drawing.Size(137, 21);
		this.txtMaintainMan.TabIndex = 70;
		this.txtMaintainMan.TabStop = false;
		// 
		// label57
		// 
		this.label57.AutoSize = true;
		this.label57.Location = new System.Drawing.Point(227, 182);
		this.label57.Name = "label57";
		this.label57.Size = new System.Drawing.Size(65, 12);
		this.label57.TabIndex = 71;
		this.label57.Text = "维＿修＿员";
		// 
		// label56
		// 
		this.label56.AutoSize = true;
		this.label56.Location = new System.Drawing.Point(11, 182);
		this.label56.Name = "label56";
		this.label56.Size = new System.Drawing.Size(65, 12);
		this.label56.TabIndex = 69;
		this.label56.Text = "申请时间：";
		// 
		// tbxProdectName
		// 
		this.tbxProdectName.BackColor = System.Drawing.Color.White;
		this.tbxProdectName.Location = new System.Drawing.Point(287, 145);
		this.tbxProdectName.MaxLength = 32;
		this.tbxProdectName.Name = "tbxProdectName";
		this.tbxProdectName.ReadOnly = true;
		this.tbxProdectName.Size = new System.Drawing.Size(137, 21);
		this.tbxProdectName.TabIndex = 7;
		this.tbxProdectName.TabStop = false;
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(227, 151);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(65, 12);
		this.label8.TabIndex = 67;
		this.label8.Text = "产品名称：";
		// 
		// tbxProductNo
		// 
		this.tbxProductNo.BackColor = System.Drawing.Color.White;
		this.tbxProductNo.Location = new System.Drawing.Point(76, 145);
		this.tbxProductNo.MaxLength = 32;
		this.tbxProductNo.Name = "tbxProductNo";
		this.tbxProductNo.ReadOnly = true;
		this.tbxProductNo.Size = new System.Drawing.Size(139, 21);
		this.tbxProductNo.TabIndex = 6;
		this.tbxProductNo.TabStop = false;
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(11, 151);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(65, 12);
		this.label6.TabIndex = 66;
		this.label6.Text = "产品编号：";
		// 
		// tbxAddress
		// 
		this.tbxAddress.BackColor = System.Drawing.Color.White;
		this.tbxAddress.Location = new System.Drawing.Point(76, 114);
		this.tbxAddress.MaxLength = 200;
		this.tbxAddress.Name = "tbxAddress";
		this.tbxAddress.ReadOnly = true;
		this.tbxAddress.Size = new System.Drawing.Size(348, 21);
		this.tbxAddress.TabIndex = 5;
		this.tbxAddress.TabStop = false;
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(12, 120);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(65, 12);
		this.label5.TabIndex = 63;
		this.label5.Text = "客户地址：";
		// 
		// tbxPhone
		// 
		this.tbxPhone.BackColor = System.Drawing.Color.White;
		this.tbxPhone.Location = new System.Drawing.Point(287, 82);
		this.tbxPhone.MaxLength = 32;
		this.tbxPhone.Name = "tbxPhone";
		this.tbxPhone.ReadOnly = true;
		this.tbxPhone.Size = new System.Drawing.Size(137, 21);
		this.tbxPhone.TabIndex = 4;
		this.tbxPhone.TabStop = false;
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(227, 88);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(65, 12);
		this.label4.TabIndex = 62;
		this.label4.Text = "联系方式：";
		// 
		// tbxContactMan
		// 
		this.tbxContactMan.BackColor = System.Drawing.Color.White;
		this.tbxContactMan.Location = new System.Drawing.Point(76, 82);
		this.tbxContactMan.MaxLength = 32;
		this.tbxContactMan.Name = "tbxContactMan";
		this.tbxContactMan.ReadOnly = true;
		this.tbxContactMan.Size = new System.Drawing.Size(139, 21);
		this.tbxContactMan.TabIndex = 3;
		this.tbxContactMan.TabStop = false;
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(12, 88);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(65, 12);
		this.label3.TabIndex = 61;
		this.label3.Text = "联＿系＿人：";
		// 
		// tbxHidCustomerNo
		// 
		this.tbxHidCustomerNo.Location = new System.Drawing.Point(128, 51);
		this.tbxHidCustomerNo.Name = "tbxHidCustomerNo";
		this.tbxHidCustomerNo.ReadOnly = true;
		this.tbxHidCustomerNo.Size = new System.Drawing.Size(100, 21);
		this.tbxHidCustomerNo.TabIndex = 53;
		this.tbxHidCustomerNo.TabStop = false;
		this.tbxHidCustomerNo.Visible = false;
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(227, 26);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(65, 12);
		this.label1.TabIndex = 53;
		this.label1.Text = "登记日期：";
		// 
		// tbxErrorContent
		// 
		this.tbxErrorContent.AcceptsReturn = true;
		this.tbxErrorContent.BackColor = System.Drawing.Color.White;
		this.tbxErrorContent.Location = new System.Drawing.Point(76, 207);
		this.tbxErrorContent.MaxLength = 255;
		this.tbxErrorContent.Multiline = true;
		this.tbxErrorContent.Name = "tbxErrorContent";
		this.tbxErrorContent.ReadOnly = true;
		this.tbxErrorContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.tbxErrorContent.Size = new System.Drawing.Size(348, 58);
		this.tbxErrorContent.TabIndex = 10;
		this.tbxErrorContent.TabStop = false;
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(11, 214);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(65, 12);
		this.label12.TabIndex = 49;
		this.label12.Text = "故障内容：";
		// 
		// tbxCode
		// 
		this.tbxCode.BackColor = System.Drawing.Color.White;
		this.tbxCode.Location = new System.Drawing.Point(76, 20);
		this.tbxCode.Name = "tbxCode";
		this.tbxCode.ReadOnly = true;
		this.tbxCode.Size = new System.Drawing.Size(139, 21);
		this.tbxCode.TabIndex = 0;
		this.tbxCode.TabStop = false;
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(12, 26);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(65, 12);
		this.label13.TabIndex = 47;
		this.label13.Text = "单据编号：";
		// 
		// tbxCustomerNo
		// 
		this.tbxCustomerNo.BackColor = System.Drawing.Color.White;
		this.tbxCustomerNo.Location = new System.Drawing.Point(76, 51);
		this.tbxCustomerNo.Name = "tbxCustomerNo";
		this.tbxCustomerNo.ReadOnly = true;
		this.tbxCustomerNo.Size = new System.Drawing.Size(348, 21);
		this.tbxCustomerNo.TabIndex = 1;
		this.tbxCustomerNo.TabStop = false;
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(12, 56);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(65, 12);
		this.label2.TabIndex = 39;
		this.label2.Text = "客 户 名：";
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.cmbStatus);
		this.groupBox1.Controls.Add(this.btnExit);
		this.groupBox1.Controls.Add(this.btnSubmit);
		this.groupBox1.Location = new System.Drawing.Point(12, 416);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(438, 43);
		this.groupBox1.TabIndex = 1;
		this.groupBox1.TabStop = false;
		// 
		// cmbStatus
		// 
		this.cmbStatus.Location = new System.Drawing.Point(100, 17);
		this.cmbStatus.Name = "cmbStatus";
		this.cmbStatus.Size = new System.Drawing.Size(100, 21);
		this.cmbStatus.TabIndex = 16;
		this.cmbStatus.Visible = false;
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
		// tbxEndDate
		// 
		this.tbxEndDate.BackColor = System.Drawing.Color.MediumSlateBlue;
		this.tbxEndDate.BgColor = System.Drawing.Color.MediumSlateBlue;
		this.tbxEndDate.BorderColor = System.Drawing.Color.Gray;
		this.tbxEndDate.FColor = System.Drawing.Color.White;
		this.tbxEndDate.Location = new System.Drawing.Point(76, 366);
		this.tbxEndDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
		this.tbxEndDate.Name = "tbxEndDate";
		this.tbxEndDate.Padding = new System.Windows.Forms.Padding(1);
		this.tbxEndDate.Size = new System.Drawing.Size(137, 24);
		this.tbxEndDate.TabIndex = 83;
		this.tbxEndDate.Value = new System.DateTime( 2021, 8, 18, 0, 0, 0, 0 );
		// 
		// frmMaintainOverAdd
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(459, 466);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.gbxQuery);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMaintainOverAdd";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "添加维护单";
		this.Load += new System.EventHandler(this.FrmMaintainAddLoad);
		this.gbxQuery.ResumeLayout(false);
		this.gbxQuery.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.ResumeLayout(false);
	}
	#endregion
	private System.Windows.Forms.GroupBox gbxQuery;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label57;
	private JXC.Controls.DLenTextBox tbxErrorContent;
	private System.Windows.Forms.Label label58;
	private System.Windows.Forms.Label label59;
	private JXC.Controls.DLenTextBox txtMaintainMan;
	private System.Windows.Forms.Label label60;
	private ZenraTor.DateTimePickerColor tbxEndDate;
	private System.Windows.Forms.Label label4;
	private JXC.Controls.DLenTextBox tbxProductNo;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label12;
	private JXC.Controls.DLenTextBox tbxProdectName;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label56;
	private JXC.Controls.DLenTextBox tbxHidCustomerNo;
	private JXC.Controls.DLenTextBox tbxCustomerNo;
	private System.Windows.Forms.Button btnSubmit;
	private System.Windows.Forms.Button btnExit;
	private JXC.Controls.DLenTextBox tbxContactMan;
	private JXC.Controls.DLenTextBox txtMemo;
	private JXC.Controls.DLenTextBox tbxCode;
	private JXC.Controls.DLenTextBox tbxMaintainContent;
	private System.Windows.Forms.TextBox tbxRequestTime;
	private System.Windows.Forms.TextBox tbxDate;
	private System.Windows.Forms.TextBox tbxHidMaintainMan;
	private System.Windows.Forms.TextBox cmbStatus;
	private JXC.Controls.DLenTextBox tbxAddress;
	private JXC.Controls.DLenTextBox tbxPhone;
}
}
