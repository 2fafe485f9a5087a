/*
 * A dialog that sets one supplier on every order BOM row the caller selected and saves the change
 * to the database. The caller passes the user, the project and the selected grid rows through the
 * three setters before showing the form. The user picks a supplier in one of two ways: the
 * selection dialog (rbMy, which fills the hidden code box) or the internal combo box (rb_cg). OK
 * writes each row inside one database transaction, and any exception rolls the whole batch back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
	public class frmOrderDetailViewEditBomSupply : Form
	{
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and its child
				// controls double-buffered to reduce flicker.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		public frmOrderDetailViewEditBomSupply()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Title after the program name; frmOrderDetailViewEditSupply shows its own.
		/// </summary>
		protected virtual string FormTitle
		{
			get { return "订单物料可替代编辑"; }
		}

		public void SetUserInfo(TUser user)
		{
			this._user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this._tp = _tp;
		}

		/// <summary>
		/// Every row must have at least 20 cells, because btoK_Click reads cells 0, 1 and 19. This
		/// must be called before OK is clicked.
		/// </summary>
		public void setInfo(DataGridViewSelectedRowCollection dgvrc)
		{
			this.MyselectedDgvrc = dgvrc;
		}

		private void frmAddItem_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, this._config);
				this.Text = TConst.ProgramName + FormTitle;
                AcceptButton = this.btoK;
                CancelButton = this.btCancel;
				// The supplies list is filled by reference. btoK_Click reads it at the combo's
				// SelectedIndex, so its order must match the combo items.
				TFormUtil.FillBumenComboBox(this.cb_sCompany, ref this.supplies, this._tp.ProjectCode);

            }
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btoK_Click(object sender, EventArgs e)
		{
			try
			{
				// tbSupplyNo is filled only by SetTransf. If neither radio button is checked, the
				// code falls to the internal-supplier message and returns.
				if (this.rbMy.Checked)
				{
					if (this.tbSupplyNo.Text == "")
					{
						TMsgBox.showMsg("请选择采购商");
						return;
					}
				}
				else if (!this.rb_cg.Checked || this.cb_sCompany.SelectedIndex < 0)
				{
					TMsgBox.showMsg("请选择供应商");
					return;
				}

                string strSupplyName = string.Empty;

                // One instance is reused for every row. Each field set below is overwritten on
                // each pass.
                TOrderGoodDetailBom my_info = new TOrderGoodDetailBom();
                TLoadingHelper.ShowLoadingScreen();
                TDBTransation.BeginTransation();
				// The loop runs inside the open transaction. A null cell or a failed save throws
				// into the catch, which rolls back all rows already written.
				for (int i = 0; i < this.MyselectedDgvrc.Count; i++)
				{
					my_info.OMainGoodCode = this.MyselectedDgvrc[i].Cells[0].Value.ToString();
					my_info.OGoodCode = this.MyselectedDgvrc[i].Cells[1].Value.ToString();
					my_info.OGuid = this.MyselectedDgvrc[i].Cells[19].Value.ToString();
					if (this.rbMy.Checked)
					{
						my_info.OSupplyNo = this.tbSupplyNo.Text;
						my_info.OIsCaigou = TConst.IsCaigou;
                        strSupplyName = tbSupplyName.Text;
                    }
                    else if (this.rb_cg.Checked)
					{
						my_info.OSupplyNo = this.supplies[this.cb_sCompany.SelectedIndex].ToString();
						my_info.OIsCaigou = TConst.NotCaigou;
                        strSupplyName = cb_sCompany.Text;
					}
					my_info.OUpdateDate = TDate.getNowDateTime();
					my_info.OUpdateUser = this._user.username;
                    my_info.OSupplyName = strSupplyName;


                    my_info.SaveSupplyChanges();
					// An empty main good code marks a top-level order good. Any other value marks
					// a part attached to that main good, which is stored in the project's
					// attachment record instead.
					if (my_info.OMainGoodCode == "" )
					{
						new TOrderGood
						{
							OGoodCode = my_info.OGoodCode,
							OCode = my_info.OCode,
							OUpdateDate = TDate.getNowDateTime(),
							OUpdateUser = this._user.username,
							OSupplyNo = my_info.OSupplyNo,
							OIsCaigou = my_info.OIsCaigou
						}.UpdateSupplyInfo();
					}
					else
					{
						new TGoodAttach
						{
							gGoodCode = my_info.OMainGoodCode,
							gGoodAttachGoodCode = my_info.OGoodCode,
							gIsCaiGou = my_info.OIsCaigou,
							gSupplyNo = my_info.OSupplyNo,
							ProjectCode = this._tp.ProjectCode
						}.UpdateSupplyInfo();
					}
				}
                TDBTransation.CommitTransation();
                TLoadingHelper.CloseForm();
                // Setting DialogResult closes the modal dialog and reports success to the caller.
                DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// This is the callback from frmSupplySelect. The string is split on TConst.splitMark into
        /// code, then name. For example, "S01", the mark, then "Name" gives code "S01" and name
        /// "Name". Input with fewer than two parts throws.
        /// </summary>
        private void SetTransf(string str5)
        {
            List<string> p = TString.Split(str5, TConst.splitMark);
            this.tbSupplyName.Text = p[1].ToString();
            this.tbSupplyNo.Text = p[0].ToString();
            this.rbMy.Checked = true;
        }

        private void btAddSupply_Click(object sender, EventArgs e)
		{
			try
			{
                frmSupplySelect frmSupplySelect = new frmSupplySelect();
                frmSupplySelect.SetUserInfo(this._user);
                frmSupplySelect.SetProjectInfo(this._tp);
                frmSupplySelect.ShowInTaskbar = false;
                frmSupplySelect.SetGetStatus(true);
                frmSupplySelect.TransfEvent += new frmSupplySelect.TransfDelegate(this.SetTransf);
                frmSupplySelect.ShowDialog();
            }
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Picking an internal supplier switches the mode to rb_cg, so OK saves the combo's choice
		/// instead of the dialog's.
		/// </summary>
		private void cb_sCompany_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.rb_cg.Checked = true;
		}

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOrderDetailViewEditBomSupply));
			this.groupBox2 = new GroupBox();
			this.label5 = new Label();
			this.btCancel = new Button();
			this.btoK = new Button();
			this.GBsupply = new GroupBox();
            this.tbSupplyNo = new System.Windows.Forms.TextBox();
            this.cb_sCompany = new ZenraTor.ComboBoxEx();
			this.label2 = new Label();
			this.rb_cg = new RadioButton();
			this.rbMy = new RadioButton();
			this.btAddSupply = new Button();
			this.tbSupplyName = new TextBox();
			this.label7 = new Label();
			this.groupBox2.SuspendLayout();
			this.GBsupply.SuspendLayout();
			base.SuspendLayout();
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.btCancel);
			this.groupBox2.Controls.Add(this.btoK);
			this.groupBox2.Location = new Point(12, 93);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(475, 42);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.label5.AutoSize = true;
			this.label5.ForeColor = Color.Red;
			this.label5.Location = new Point(7, 18);
			this.label5.Name = "label5";
			this.label5.Size = new Size(0, 12);
			this.label5.TabIndex = 6;
			this.btCancel.BackColor = SystemColors.Control;
			this.btCancel.FlatAppearance.BorderSize = 0;
			this.btCancel.FlatStyle = FlatStyle.Flat;
			this.btCancel.Image = Resources.cancel;
			this.btCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btCancel.Location = new Point(396, 13);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new Size(70, 23);
			this.btCancel.TabIndex = 12;
			this.btCancel.Text = "取消";
			this.btCancel.TextAlign = ContentAlignment.MiddleRight;
			this.btCancel.UseVisualStyleBackColor = false;
			this.btCancel.Click += new EventHandler(this.btCancel_Click);
			this.btoK.BackColor = SystemColors.Control;
			this.btoK.FlatAppearance.BorderSize = 0;
			this.btoK.FlatStyle = FlatStyle.Flat;
			this.btoK.Image = Resources.ok;
			this.btoK.ImageAlign = ContentAlignment.MiddleLeft;
			this.btoK.Location = new Point(320, 13);
			this.btoK.Name = "btoK";
			this.btoK.Size = new Size(70, 23);
			this.btoK.TabIndex = 11;
			this.btoK.Text = "确定";
			this.btoK.TextAlign = ContentAlignment.MiddleRight;
			this.btoK.UseVisualStyleBackColor = false;
			this.btoK.Click += new EventHandler(this.btoK_Click);
			this.GBsupply.Controls.Add(this.tbSupplyNo);
			this.GBsupply.Controls.Add(this.cb_sCompany);
			this.GBsupply.Controls.Add(this.label2);
			this.GBsupply.Controls.Add(this.rb_cg);
			this.GBsupply.Controls.Add(this.rbMy);
			this.GBsupply.Controls.Add(this.btAddSupply);
			this.GBsupply.Controls.Add(this.tbSupplyName);
			this.GBsupply.Controls.Add(this.label7);
			this.GBsupply.Location = new Point(12, 12);
			this.GBsupply.Name = "GBsupply";
			this.GBsupply.Size = new Size(475, 75);
			this.GBsupply.TabIndex = 73;
			this.GBsupply.TabStop = false;
			this.GBsupply.Text = "设定当前物料的供应商";
            this.tbSupplyNo.Location = new System.Drawing.Point(410, 45);
            this.tbSupplyNo.Name = "tbSupplyNo";
            this.tbSupplyNo.Size = new System.Drawing.Size(56, 21);
            this.tbSupplyNo.TabIndex = 4;
            this.tbSupplyNo.Visible = false;
            this.cb_sCompany.FormattingEnabled = true;
			this.cb_sCompany.Location = new Point(163, 47);
			this.cb_sCompany.Name = "cb_sCompany";
			this.cb_sCompany.Size = new Size(242, 20);
			this.cb_sCompany.TabIndex = 9;
			this.cb_sCompany.SelectedIndexChanged += new EventHandler(this.cb_sCompany_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(96, 52);
			this.label2.Name = "label2";
			this.label2.Size = new Size(65, 12);
			this.label2.TabIndex = 70;
			this.label2.Text = "内部供应商";
			this.rb_cg.AutoSize = true;
			this.rb_cg.Location = new Point(15, 48);
			this.rb_cg.Name = "rb_cg";
			this.rb_cg.Size = new Size(71, 16);
			this.rb_cg.TabIndex = 8;
			this.rb_cg.TabStop = true;
			this.rb_cg.Text = "采购商：";
			this.rb_cg.UseVisualStyleBackColor = true;
			this.rbMy.AutoSize = true;
			this.rbMy.Location = new Point(15, 20);
			this.rbMy.Name = "rbMy";
			this.rbMy.Size = new Size(71, 16);
			this.rbMy.TabIndex = 6;
			this.rbMy.TabStop = true;
			this.rbMy.Text = "供应商：";
			this.rbMy.UseVisualStyleBackColor = true;
			this.btAddSupply.BackColor = SystemColors.Control;
			this.btAddSupply.FlatAppearance.BorderSize = 0;
			this.btAddSupply.FlatStyle = FlatStyle.Flat;
			this.btAddSupply.Image = Resources.select;
			this.btAddSupply.ImageAlign = ContentAlignment.MiddleLeft;
			this.btAddSupply.Location = new Point(411, 13);
			this.btAddSupply.Name = "btAddSupply";
			this.btAddSupply.Size = new Size(55, 23);
			this.btAddSupply.TabIndex = 7;
			this.btAddSupply.Text = "选择";
			this.btAddSupply.TextAlign = ContentAlignment.MiddleRight;
			this.btAddSupply.UseVisualStyleBackColor = false;
			this.btAddSupply.Click += new EventHandler(this.btAddSupply_Click);
			this.tbSupplyName.BackColor = Color.White;
			this.tbSupplyName.Location = new Point(163, 14);
			this.tbSupplyName.Name = "tbSupplyName";
			this.tbSupplyName.ReadOnly = true;
			this.tbSupplyName.Size = new Size(242, 21);
			this.tbSupplyName.TabIndex = 69;
			this.tbSupplyName.TabStop = false;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(96, 20);
			this.label7.Name = "label7";
			this.label7.Size = new Size(65, 12);
			this.label7.TabIndex = 66;
			this.label7.Text = "来源(单头)";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(498, 146);
			base.Controls.Add(this.GBsupply);
			base.Controls.Add(this.groupBox2);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmOrderDetailViewEditBomSupply";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "客户供应商编辑";
			base.Load += new EventHandler(this.frmAddItem_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.GBsupply.ResumeLayout(false);
			this.GBsupply.PerformLayout();
			base.ResumeLayout(false);
		}

		private TConfigFile _config = TConfigFile.Instance;

		private TUser _user = new TUser();

		private TProject _tp = new TProject();

		/// <summary>
		/// Holds the caller's selected grid rows. It stays null until setInfo is called.
		/// </summary>
		private DataGridViewSelectedRowCollection MyselectedDgvrc;

		/// <summary>
		/// Supplier codes, indexed in parallel with the items of cb_sCompany.
		/// </summary>
		private ArrayList supplies = new ArrayList();

		private IContainer components = null;

		private GroupBox groupBox2;

		private Button btCancel;

		private Button btoK;

		private Label label5;

		private GroupBox GBsupply;

		private TextBox tbSupplyNo;

		private ComboBoxEx cb_sCompany;

		private Label label2;

		private RadioButton rb_cg;

		private RadioButton rbMy;

		private Button btAddSupply;

		private TextBox tbSupplyName;

		private Label label7;
	}
}
