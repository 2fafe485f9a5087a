/*
 * Shows a per-customer summary of debts over a chosen date range and can write each customer's
 * period result back as the previous-period balance. The load handler styles the form and binds an
 * empty ten-column table. btnS_Click fills that table with one row per customer plus a totals row,
 * using several manager classes, and then enables btnShangqi. btnShangqi_Click reads the bound
 * grid by cell index and updates each customer. btnQk_Click replaces the grid with a different
 * table and disables btnShangqi again. SetUserInfo and SetProjectInfo must be called before the
 * form is shown, because Load already logs with the operator and the project.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Models;
using System.Data;
using JXC.Properties;

namespace JXC.Forms
{
    /// <summary>
    /// 往来汇总表
    /// </summary>
    public class frmKuanYingShouDetailAll : Form
    {
        private TUser muser;//操作员
        /// <summary>
        /// Project whose code selects the customers in btnS_Click and the data in btnQk_Click, and
        /// tags the log entries; it holds an empty TProject until SetProjectInfo replaces it.
        /// </summary>
        private TProject mproject;
        /// <summary>
        /// Shared configuration instance that supplies the picker colours and the form and grid
        /// styling.
        /// </summary>
        private TConfigFile c;
        /// <summary>
        /// 往来汇总表
        /// </summary>
        public frmKuanYingShouDetailAll()
        {
            InitializeComponent();
            muser = new TUser();
            mproject = new TProject();
            c = TConfigFile.Instance;
        }
        /// <summary>
        /// 设置操作员
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            muser = user;
        }
        /// <summary>
        /// 设置项目
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this.mproject = _tp;
        }
        /// <summary>
        /// Runs when the form first loads; any exception here, including an int.Parse failure on a
        /// configured colour string, is shown and logged, and the rest of the setup is skipped.
        /// </summary>
        private void frmKuanYingShouDetailAll_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, c);
                // The colours are stored as integer strings and turned into ARGB colours by
                // Color.FromArgb.
                dateUp.BgColor = Color.FromArgb(int.Parse(c.InputBgColor));
                dateUp.FColor = Color.FromArgb(int.Parse(c.HomeForeColor));
                dateLow.BgColor = Color.FromArgb(int.Parse(c.InputBgColor));
                dateLow.FColor = Color.FromArgb(int.Parse(c.HomeForeColor));
                this.Text = TConst.ProgramName + "客户往来数据汇总";
                this.AcceptButton = btnS;
                //设置表格样式
                TFormUtil.FormatDataGridView(dgv, c, false);
                // The update button stays off until a summary query has produced rows.
                btnShangqi.Enabled = false;                
                dateLow.Value = DateTime.Now;
                // Default range: from three months back (dateUp, the start) up to today (dateLow,
                // the end).
                dateUp.Value = DateTime.Now.AddMonths(-3);
                // An empty table with the same ten columns that btnS_Click builds, so the headers
                // show before the first query.
                DataTable dt = new DataTable();
                dt.Columns.Add("序号", typeof(string));
                dt.Columns.Add("客户编码", typeof(string));
                dt.Columns.Add("客户名称", typeof(string));
                dt.Columns.Add("期初欠款", typeof(string));
                dt.Columns.Add("应收款", typeof(string));
                dt.Columns.Add("实销款", typeof(string));
                dt.Columns.Add("往来欠款", typeof(string));
                dt.Columns.Add("收款金额", typeof(string));
                dt.Columns.Add("实际欠款", typeof(string));
                dt.Columns.Add("期末欠款", typeof(string));
                dgv.DataSource = dt;               
                TLogHelper.LogInfo(muser.username, Name, mproject.ProjectCode, TConst.LogActionNameEnter
                    + Text.Replace(TConst.ProgramName, ""), mproject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mlog = new TLog(TConst.LogFileName);
                mlog.PageName = this.Text;
                mlog.Message = ex.Message;
                mlog.ErrorLog();
            }
        }        

        /// <summary>
        /// Builds the summary only after the user confirms. The dates are passed as yyyy-MM-dd
        /// strings to each manager call, and the new table is bound only if every step succeeds, so
        /// after an exception the grid keeps its previous content.
        /// </summary>
        private void btnS_Click(object sender, EventArgs e)
        {                      
            if (TMsgBox.showAskTip("确定查询汇总吗？") == DialogResult.Yes)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    string str_da = dateUp.Value.ToString("yyyy-MM-dd");
                    string str_db = dateLow.Value.ToString("yyyy-MM-dd");
                    TCustomerManage cm = new TCustomerManage();
                    DataTable dtC = cm.GetCustomerDataForDGV(mproject.ProjectCode);
                    // With no customers the empty table is still bound, which clears the grid and
                    // leaves btnShangqi as it was.
                    int cL = dtC.Rows.Count;
                    DataTable dt = new DataTable();
                    dt.Columns.Add("序号", typeof(string));
                    dt.Columns.Add("客户编码", typeof(string));
                    dt.Columns.Add("客户名称", typeof(string));
                    dt.Columns.Add("期初欠款", typeof(string));
                    dt.Columns.Add("应收款", typeof(string));
                    dt.Columns.Add("实销款", typeof(string));
                    dt.Columns.Add("往来欠款", typeof(string));
                    dt.Columns.Add("收款金额", typeof(string));
                    dt.Columns.Add("实际欠款", typeof(string));
                    dt.Columns.Add("期末欠款", typeof(string));
                    if (cL > 0)
                    {
                        // sZong to sZong7 hold the current customer's amounts and are overwritten
                        // on each pass; the eight sZongXx variables accumulate them for the totals
                        // row.
                        decimal sZong = 0;//期初欠款
                        decimal sZong1 = 0;//实销
                        decimal sZong2 = 0;//应收
                        decimal sZong3 = 0;//往来金额
                        decimal sZong4 = 0;//收款金额
                        decimal sZong5 = 0;//往来统计
                        decimal sZong6 = 0;//实际欠款
                        decimal sZong7 = 0;//期末欠款
                        decimal sZongQc = 0;//期初欠款合计
                        decimal sZongXse = 0;//实销合计
                        decimal sZongWl = 0;//往来金额合计
                        decimal sZongSk = 0;//收款金额合计
                        decimal sZongYs = 0;//应收合计
                        decimal sZongQm = 0;//期末欠款合计
                        decimal sZongSj = 0;//实际欠款合计
                        decimal sZongTj = 0;//往来统计合计
                        for (int i = 0; i < cL; i++)
                        {
                            //客户编码
                            string KID = dtC.Rows[i][0].ToString();
                            //客户名称
                            string KName = dtC.Rows[i][1].ToString();
                            //获取期初欠款
                            sZong = decimal.Parse(dtC.Rows[i][3].ToString());
                            // Column 3 of the customer data is the opening debt; a non-numeric
                            // value there throws and aborts the whole query.
                            sZongQc += sZong;                            
                            // radYs and radXs include actual sales, and radXs and radKy include
                            // receivables; the dealings amount from TWTOutManage is always
                            // included, so radKy counts only receivables and dealings.
                            if (radYs.Checked || radXs.Checked)
                            {
                                //计实销汇总往来
                                TXiaoshouManage xm = new TXiaoshouManage();
                                sZong1 = xm.getOneCustomerDefineDateZong(KID, str_da, str_db);
                            }
                            else
                            {
                                sZong1 = 0;//不计实销
                            }
                            sZongXse += sZong1;
                            if (radXs.Checked || radKy.Checked)
                            {
                                //计算应收款
                                TYingshouManage ym = new TYingshouManage();
                                sZong2 = ym.GetOneDefineDateYingShouZong(KID, str_da, str_db);
                            }
                            else
                            {
                                sZong2 = 0;//不计应收
                            }
                            sZongYs += sZong2;
                            TWTOutManage so = new TWTOutManage();
                            sZong3 = so.getOneCustomerDefineDateZong(KID, str_da, str_db);
                            sZongWl += sZong3;//计算往来款                 
                            // Example with radXs: sales 50, receivable 30 and dealings 20 give
                            // 100; with collections of 40 the actual debt is 60, and an opening
                            // debt of 100 gives a closing debt of 160. Under radKy the sales are
                            // 0, so the same figures give 50, 10 and 110.
                            sZong5 = sZong1 + sZong2 + sZong3;//往来统计
                            sZongTj += sZong5;
                            //计算收款
                            TShoukuanManage s = new TShoukuanManage();
                            sZong4 = s.GetOneDefineDateShoukuanZong(KID, str_da, str_db);
                            sZongSk += sZong4;
                            sZong6 = sZong5 - sZong4;// 实际欠款
                            sZongSj += sZong6;
                            //计算期末欠款                            
                            sZong7 = sZong + sZong6;
                            sZongQm += sZong7;                         
                            // The ten values fill the ten columns by position, starting with the
                            // row number in column 0 and the customer code in column 1.
                            // btnShangqi_Click reads the cells by these same indexes.
                            dt.Rows.Add(new object[] {
                                (i + 1).ToString(),
                                KID,
                                KName,
                                sZong.ToString(),
                                sZong2.ToString(),
                                sZong1.ToString(),
                                sZong3.ToString(),
                                sZong4.ToString(),
                                sZong6.ToString(),
                                sZong7.ToString()
                            });                            
                        }
                        // The totals row puts its label in the row-number column and leaves the
                        // code and name cells empty.
                        if (dt.Rows.Count > 0)
                        {
                            dt.Rows.Add(new object[] { "合计", "", "",
                                sZongQc.ToString(),
                                sZongYs.ToString(),
                                sZongXse.ToString(),
                                sZongWl.ToString(),
                                sZongSk.ToString(),
                                sZongSj.ToString(),
                                sZongQm.ToString()
                            });                        
                            // Enables the previous-period update only for a freshly computed
                            // summary.
                            btnShangqi.Enabled = true;
                        }
                    }
                    dgv.DataSource = dt;
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog mlog = new TLog(TConst.LogFileName);
                    mlog.PageName = this.Text;
                    mlog.Message = ex.Message;
                    mlog.ErrorLog();
                }finally {
                    // Closes the loading screen on both the success and the failure path.
                    TLoadingHelper.CloseForm();
                }
            }
        }
        /// <summary>
        /// Fires after each DataSource assignment. Each column is first sized to its cell contents
        /// and the widths are summed; for example, columns summing to 1000 px in a 932 px grid keep
        /// content-based widths with a horizontal scrollbar, while a smaller sum lets Fill stretch
        /// them across the grid.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //AutoSizeColumnsMode属性为Fill的情况下，一直弹性填充dgv的长度，
            //单单当数据长度大于dgv长度时，出现滚动条，
            //这里还设置AutoSizeColumnsMode属性为AllCells（单元格单元格边框内的内容），
            //即该列的宽度只基于列单元格的内容（不包括该列的单元格字段的长度）
            int width = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgv.Columns[i].Width;
            }

            if (width > dgv.Size.Width)
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//充满控件客户端
            }

        }

        /// <summary>
        /// Writes cell 8 of each row as the customer's previous-period balance through
        /// TCustomer.UpdateShangqijieyu, stamped with the current time and the operator. It depends
        /// on the grid still holding btnS_Click's layout, which is why btnQk_Click disables this
        /// button.
        /// </summary>
        private void btnShangqi_Click(object sender, EventArgs e)
        {
            if (TMsgBox.showAskTip("确定要上期欠款更新吗？") == DialogResult.Yes)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    if (dgv.Rows.Count > 0)
                    {
                        // The loop stops one short of dgv.Rows.Count, so the grid's last row is
                        // not written. Each row is saved on its own, so an exception part-way
                        // leaves the earlier rows already updated.
                        for(int ii = 0; ii < dgv.Rows.Count - 1; ii++)
                        {
                        TCustomer tc = new TCustomer();
                        // Cell 1 holds the customer code and cell 8 holds sZong6, the period's
                        // actual debt, as placed by btnS_Click.
                        tc.sNO = dgv.Rows[ii].Cells[1].Value.ToString();                        
                        tc.sShangQiJieYu=decimal.Parse( dgv.Rows[ii].Cells[8].Value.ToString());
                        tc.sUpdateDate = TDate.getNowDateTime();
                        tc.sUpdateUser = muser.username;                        
                        tc.UpdateShangqijieyu();
                        }
                        // Re-enabled only by the next summary query.
                        btnShangqi.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog mlog = new TLog(TConst.LogFileName);
                    mlog.PageName = this.Text;
                    mlog.Message = ex.Message;
                    mlog.ErrorLog();
                }finally {
                    TLoadingHelper.CloseForm();
                }
            }

        }

        /// <summary>
        /// Replaces the grid with the table from GetKuanDataSum for the current project and adds a
        /// 欠款账期 column holding the sum of columns 2 and 6 of each row.
        /// </summary>
        private void btnQk_Click(object sender, EventArgs e)
        {
            try
            {
                TKuanDataSumManage s = new TKuanDataSumManage();
                DataTable dt = s.GetKuanDataSum(false,mproject.ProjectCode);
                dt.Columns.Add("欠款账期");
                for (int i =0;i<dt.Rows.Count;i++)
                {
                    decimal cc = decimal.Parse(dt.Rows[i][2].ToString()) + decimal.Parse(dt.Rows[i][6].ToString());
                    // Index 10 is the added column only when the returned table has exactly ten
                    // columns; for example, 120.5 and 30 in columns 2 and 6 give 150.5.
                    dt.Rows[i][10] = cc.ToString();
                }
                dgv.DataSource = dt;
                // The grid no longer has the summary layout that btnShangqi_Click reads by index.
                btnShangqi.Enabled = false;

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mlog = new TLog(TConst.LogFileName);
                mlog.PageName = this.Text;
                mlog.Message = ex.Message;
                mlog.ErrorLog();
            }

        }

        /// <summary>
        /// Numbers each row header from 1 whenever a row's state changes, such as on binding or
        /// selection.
        /// </summary>
        private void FrmKuanYingShouDetailAll_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mlog = new TLog(TConst.LogFileName);
                mlog.PageName = this.Text;
                mlog.Message = ex.Message;
                mlog.ErrorLog();
            }
        }

			/// <summary>
			/// 清理所有正在使用的资源。
			/// </summary>
			/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
			protected override void Dispose(bool disposing)
			{
				// components stays null unless the designer created container-owned components.
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			#region Windows 窗体设计器生成的代码

			/// <summary>
			/// 设计器支持所需的方法 - 不要
			/// 使用代码编辑器修改此方法的内容。
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanYingShouDetailAll));
				this.splitContainer1 = new System.Windows.Forms.SplitContainer();
				this.groupBox1 = new System.Windows.Forms.GroupBox();
				this.groupBox3 = new System.Windows.Forms.GroupBox();
				this.btnQk = new System.Windows.Forms.Button();
				this.label26 = new System.Windows.Forms.Label();
				this.btnShangqi = new System.Windows.Forms.Button();
				this.label4 = new System.Windows.Forms.Label();
				this.btnS = new System.Windows.Forms.Button();
				this.groupBox5 = new System.Windows.Forms.GroupBox();
				this.dateUp = new ZenraTor.DateTimePickerColor();
				this.dateLow = new ZenraTor.DateTimePickerColor();
				this.label8 = new System.Windows.Forms.Label();
				this.label9 = new System.Windows.Forms.Label();
				this.groupBox2 = new System.Windows.Forms.GroupBox();
				this.radKy = new System.Windows.Forms.RadioButton();
				this.radXs = new System.Windows.Forms.RadioButton();
				this.radYs = new System.Windows.Forms.RadioButton();
				this.groupBox6 = new System.Windows.Forms.GroupBox();
				this.dgv = new System.Windows.Forms.DataGridView();
				((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
				this.splitContainer1.Panel1.SuspendLayout();
				this.splitContainer1.Panel2.SuspendLayout();
				this.splitContainer1.SuspendLayout();
				this.groupBox1.SuspendLayout();
				this.groupBox3.SuspendLayout();
				this.groupBox5.SuspendLayout();
				this.groupBox2.SuspendLayout();
				this.groupBox6.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
				this.SuspendLayout();
				// 
				// splitContainer1
				// 
				this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
				this.splitContainer1.Location = new System.Drawing.Point(0, 0);
				this.splitContainer1.Name = "splitContainer1";
				this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
				// 
				// splitContainer1.Panel1
				// 
				this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
				// 
				// splitContainer1.Panel2
				// 
				this.splitContainer1.Panel2.Controls.Add(this.groupBox6);
				this.splitContainer1.Size = new System.Drawing.Size(938, 575);
				this.splitContainer1.SplitterDistance = 133;
				this.splitContainer1.SplitterWidth = 1;
				this.splitContainer1.TabIndex = 0;
				// 
				// groupBox1
				// 
				this.groupBox1.Controls.Add(this.groupBox3);
				this.groupBox1.Controls.Add(this.groupBox5);
				this.groupBox1.Controls.Add(this.groupBox2);
				this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.groupBox1.Location = new System.Drawing.Point(0, 0);
				this.groupBox1.Name = "groupBox1";
				this.groupBox1.Size = new System.Drawing.Size(938, 133);
				this.groupBox1.TabIndex = 0;
				this.groupBox1.TabStop = false;
				// 
				// groupBox3
				// 
				this.groupBox3.Controls.Add(this.btnQk);
				this.groupBox3.Controls.Add(this.label26);
				this.groupBox3.Controls.Add(this.btnShangqi);
				this.groupBox3.Controls.Add(this.label4);
				this.groupBox3.Controls.Add(this.btnS);
				this.groupBox3.Location = new System.Drawing.Point(439, 12);
				this.groupBox3.Name = "groupBox3";
				this.groupBox3.Size = new System.Drawing.Size(487, 108);
				this.groupBox3.TabIndex = 12;
				this.groupBox3.TabStop = false;
				// 
				// btnQk
				// 
				this.btnQk.BackColor = System.Drawing.SystemColors.Control;
				this.btnQk.FlatAppearance.BorderSize = 0;
				this.btnQk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnQk.Location = new System.Drawing.Point(6, 79);
				this.btnQk.Name = "btnQk";
				this.btnQk.Size = new System.Drawing.Size(112, 23);
				this.btnQk.TabIndex = 5;
				this.btnQk.Text = "计算欠款账期";
				this.btnQk.UseVisualStyleBackColor = false;
				this.btnQk.Visible = false;
				this.btnQk.Click += new System.EventHandler(this.btnQk_Click);
				// 
				// label26
				// 
				this.label26.AutoSize = true;
				this.label26.Location = new System.Drawing.Point(121, 57);
				this.label26.Name = "label26";
				this.label26.Size = new System.Drawing.Size(281, 12);
				this.label26.TabIndex = 3;
				this.label26.Text = "注意事项：执行更新时，请选择全时段日期。";
				this.label26.Visible = false;
				// 
				// btnShangqi
				// 
				this.btnShangqi.BackColor = System.Drawing.SystemColors.Control;
				this.btnShangqi.FlatAppearance.BorderSize = 0;
				this.btnShangqi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnShangqi.Location = new System.Drawing.Point(6, 50);
				this.btnShangqi.Name = "btnShangqi";
				this.btnShangqi.Size = new System.Drawing.Size(112, 23);
				this.btnShangqi.TabIndex = 2;
				this.btnShangqi.Text = "更新上期欠款...";
				this.btnShangqi.UseVisualStyleBackColor = false;
				this.btnShangqi.Visible = false;
				this.btnShangqi.Click += new System.EventHandler(this.btnShangqi_Click);
				// 
				// label4
				// 
				this.label4.AutoSize = true;
				this.label4.Location = new System.Drawing.Point(121, 27);
				this.label4.Name = "label4";
				this.label4.Size = new System.Drawing.Size(149, 12);
				this.label4.TabIndex = 1;
				this.label4.Text = "按客户资料显示往来数据。";
				// 
				// btnS
				// 
				this.btnS.BackColor = System.Drawing.SystemColors.Control;
				this.btnS.FlatAppearance.BorderSize = 0;
				this.btnS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.btnS.Image = global::JXC.Properties.Resources.browse;
				this.btnS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.btnS.Location = new System.Drawing.Point(6, 21);
				this.btnS.Name = "btnS";
				this.btnS.Size = new System.Drawing.Size(112, 23);
				this.btnS.TabIndex = 0;
				this.btnS.Text = "往来数据汇总";
				this.btnS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.btnS.UseVisualStyleBackColor = false;
				this.btnS.Click += new System.EventHandler(this.btnS_Click);
				// 
				// groupBox5
				// 
				this.groupBox5.Controls.Add(this.dateUp);
				this.groupBox5.Controls.Add(this.dateLow);
				this.groupBox5.Controls.Add(this.label8);
				this.groupBox5.Controls.Add(this.label9);
				this.groupBox5.Location = new System.Drawing.Point(8, 12);
				this.groupBox5.Name = "groupBox5";
				this.groupBox5.Size = new System.Drawing.Size(425, 51);
				this.groupBox5.TabIndex = 11;
				this.groupBox5.TabStop = false;
				this.groupBox5.Text = "日期区段";
				// 
				// dateUp
				// 
				this.dateUp.BackColor = System.Drawing.Color.MediumSlateBlue;
				this.dateUp.BgColor = System.Drawing.Color.MediumSlateBlue;
				this.dateUp.BorderColor = System.Drawing.Color.Gray;
				this.dateUp.FColor = System.Drawing.Color.White;
				this.dateUp.Location = new System.Drawing.Point(74, 17);
				this.dateUp.Name = "dateUp";
				this.dateUp.Padding = new System.Windows.Forms.Padding(1);
				this.dateUp.Size = new System.Drawing.Size(150, 24);
				this.dateUp.TabIndex = 50;
				this.dateUp.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
				// 
				// dateLow
				// 
				this.dateLow.BackColor = System.Drawing.Color.MediumSlateBlue;
				this.dateLow.BgColor = System.Drawing.Color.MediumSlateBlue;
				this.dateLow.BorderColor = System.Drawing.Color.Gray;
				this.dateLow.FColor = System.Drawing.Color.White;
				this.dateLow.Location = new System.Drawing.Point(253, 17);
				this.dateLow.Name = "dateLow";
				this.dateLow.Padding = new System.Windows.Forms.Padding(1);
				this.dateLow.Size = new System.Drawing.Size(136, 24);
				this.dateLow.TabIndex = 51;
				this.dateLow.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
				// 
				// label8
				// 
				this.label8.AutoSize = true;
				this.label8.Location = new System.Drawing.Point(230, 26);
				this.label8.Name = "label8";
				this.label8.Size = new System.Drawing.Size(17, 12);
				this.label8.TabIndex = 13;
				this.label8.Text = "至";
				// 
				// label9
				// 
				this.label9.AutoSize = true;
				this.label9.Location = new System.Drawing.Point(15, 26);
				this.label9.Name = "label9";
				this.label9.Size = new System.Drawing.Size(65, 12);
				this.label9.TabIndex = 11;
				this.label9.Text = "往来日期：";
				// 
				// groupBox2
				// 
				this.groupBox2.Controls.Add(this.radKy);
				this.groupBox2.Controls.Add(this.radXs);
				this.groupBox2.Controls.Add(this.radYs);
				this.groupBox2.Location = new System.Drawing.Point(8, 69);
				this.groupBox2.Name = "groupBox2";
				this.groupBox2.Size = new System.Drawing.Size(425, 49);
				this.groupBox2.TabIndex = 9;
				this.groupBox2.TabStop = false;
				this.groupBox2.Text = "计算带款";
				// 
				// radKy
				// 
				this.radKy.AutoSize = true;
				this.radKy.Location = new System.Drawing.Point(314, 20);
				this.radKy.Name = "radKy";
				this.radKy.Size = new System.Drawing.Size(107, 16);
				this.radKy.TabIndex = 7;
				this.radKy.TabStop = true;
				this.radKy.Text = "仅应收往来账";
				this.radKy.UseVisualStyleBackColor = true;
				// 
				// radXs
				// 
				this.radXs.AutoSize = true;
				this.radXs.Checked = true;
				this.radXs.Location = new System.Drawing.Point(16, 20);
				this.radXs.Name = "radXs";
				this.radXs.Size = new System.Drawing.Size(167, 16);
				this.radXs.TabIndex = 5;
				this.radXs.TabStop = true;
				this.radXs.Text = "含实销账+应收+往来账";
				this.radXs.UseVisualStyleBackColor = true;
				// 
				// radYs
				// 
				this.radYs.AutoSize = true;
				this.radYs.Location = new System.Drawing.Point(189, 20);
				this.radYs.Name = "radYs";
				this.radYs.Size = new System.Drawing.Size(119, 16);
				this.radYs.TabIndex = 6;
				this.radYs.Text = "含实销账+往来账";
				this.radYs.UseVisualStyleBackColor = true;
				// 
				// groupBox6
				// 
				this.groupBox6.Controls.Add(this.dgv);
				this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
				this.groupBox6.Location = new System.Drawing.Point(0, 0);
				this.groupBox6.Name = "groupBox6";
				this.groupBox6.Size = new System.Drawing.Size(938, 441);
				this.groupBox6.TabIndex = 0;
				this.groupBox6.TabStop = false;
				this.groupBox6.Text = "往来明细表";
				// 
				// dgv
				// 
				this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
				this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
				this.dgv.Location = new System.Drawing.Point(3, 17);
				this.dgv.Name = "dgv";
				this.dgv.RowTemplate.Height = 23;
				this.dgv.Size = new System.Drawing.Size(932, 421);
				this.dgv.TabIndex = 0;
				this.dgv.TabStop = false;
				this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
				this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.FrmKuanYingShouDetailAll_RowStateChanged);
				// 
				// frmKuanYingShouDetailAll
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.White;
				this.ClientSize = new System.Drawing.Size(938, 575);
				this.Controls.Add(this.splitContainer1);
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.MinimizeBox = false;
				this.Name = "frmKuanYingShouDetailAll";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "客户往来数据汇总";
				this.Load += new System.EventHandler(this.frmKuanYingShouDetailAll_Load);
				this.splitContainer1.Panel1.ResumeLayout(false);
				this.splitContainer1.Panel2.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
				this.splitContainer1.ResumeLayout(false);
				this.groupBox1.ResumeLayout(false);
				this.groupBox3.ResumeLayout(false);
				this.groupBox3.PerformLayout();
				this.groupBox5.ResumeLayout(false);
				this.groupBox5.PerformLayout();
				this.groupBox2.ResumeLayout(false);
				this.groupBox2.PerformLayout();
				this.groupBox6.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
				this.ResumeLayout(false);

			}

			#endregion        

			private System.ComponentModel.IContainer components = null;
			private System.Windows.Forms.SplitContainer splitContainer1;
			private System.Windows.Forms.GroupBox groupBox1;
			private System.Windows.Forms.GroupBox groupBox6;
			private System.Windows.Forms.GroupBox groupBox2;
			/// <summary>
			/// Checked by default, so a summary run with the options left unchanged includes sales,
			/// receivables and dealings.
			/// </summary>
			private System.Windows.Forms.RadioButton radXs;
			private System.Windows.Forms.RadioButton radYs;
			private System.Windows.Forms.GroupBox groupBox5;
			private System.Windows.Forms.Label label8;
			private System.Windows.Forms.Label label9;
			private System.Windows.Forms.DataGridView dgv;
			private System.Windows.Forms.RadioButton radKy;
			private System.Windows.Forms.GroupBox groupBox3;
			private System.Windows.Forms.Button btnS;
			private System.Windows.Forms.Label label4;
			private System.Windows.Forms.Button btnShangqi;
			private System.Windows.Forms.Label label26;
			private System.Windows.Forms.Button btnQk;
			/// <summary>
			/// Start of the date range despite the name; dateLow is the end, and both are formatted
			/// as yyyy-MM-dd for the queries.
			/// </summary>
			private ZenraTor.DateTimePickerColor dateUp;
			private ZenraTor.DateTimePickerColor dateLow;
    }
}
