/*
 * Builds per-supplier payable balances for one project over a chosen date range, shows them in a
 * grid and can write them back as each supplier's carried-forward balance. Load creates an empty
 * ten-column grid, applies the configured colours and defaults the range to the last three months.
 * Refresh loads the project's suppliers, then asks several manager classes for amounts in the
 * range, choosing which to include from the radio buttons. It appends a totals row and enables
 * Save. Save writes column 8 of each grid row back through TSupply.UpdateShangqijieyu.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Net.Sockets;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;

namespace JXC.Forms
{
    public class frmKuanYingFuDetailAll : Form
    {
        /// <summary>
        /// frm窗体初始化函数
        /// </summary>
        TUser t_loginuser;
        /// <summary>
        /// Project whose ProjectCode scopes the supplier query and the log entries; SetProjectInfo
        /// replaces the default set in the constructor.
        /// </summary>
        TProject t_project;
        /// <summary>
        /// Shared configuration instance; Load reads the input background and foreground colours
        /// from it as integer strings.
        /// </summary>
        TConfigFile hfconfigfile;
        public frmKuanYingFuDetailAll()
        {
            // InitializeComponent must run first, because every handler and Load use the controls
            // it creates.
            InitializeComponent();
            // Default objects keep the fields non-null if SetUserInfo or SetProjectInfo is never
            // called.
            t_loginuser = new TUser();
            t_project = new TProject();
            hfconfigfile = TConfigFile.Instance;
        }

        /// <summary>
        /// 传递用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // Call before the form loads, since Load logs with this user's username.
            t_loginuser = user;
        }
        /// <summary>
        /// 传递项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // Call before Load and before any refresh, since the project code filters the
            // suppliers that are queried.
            t_project = _tp;
        }

        /// <summary>
        /// 窗体载入函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frmKuanYingFuDetailAll_Load(object a, EventArgs b)
        {
            try
            {
                TFormUtil.SetFormSetting(this, hfconfigfile);
                // Each colour setting is parsed as a signed ARGB integer; a non-numeric value
                // throws, so the rest of Load is skipped and the error is shown and logged.
                dateTimePickerStart.BgColor = Color.FromArgb(Int32.Parse(hfconfigfile.InputBgColor));
                dateTimePickerStart.FColor = Color.FromArgb(Int32.Parse(hfconfigfile.HomeForeColor));
                dateTimePickerEnd.BgColor = Color.FromArgb(Int32.Parse(hfconfigfile.InputBgColor));
                dateTimePickerEnd.FColor = Color.FromArgb(Int32.Parse(hfconfigfile.HomeForeColor));
                this.Text = TConst.ProgramName + "上期结余汇总";
                // Save stays disabled until a refresh has produced rows.
                btnSavetoDB.Enabled = false;
                // Pressing Enter triggers the refresh button, which still asks for confirmation.
                this.AcceptButton = btnRefreshDGV;
                TFormUtil.FormatDataGridView(dataGridViewDetailAll, hfconfigfile, false);

                // The default range ends now and starts three months earlier.
                dateTimePickerEnd.Value = System.DateTime.Now;
                dateTimePickerStart.Value = System.DateTime.Now.AddMonths(-3);

                // Uses the same ten headers that the refresh builds, so the columns are visible
                // before any data. Every column is a string, so amounts are shown as decimal text.
                DataTable dtshow = new DataTable();
                dtshow.Columns.Add("供应商编号", typeof(string));
                dtshow.Columns.Add("供应商名称", typeof(string));
                dtshow.Columns.Add("上期结余", typeof(string));
                dtshow.Columns.Add("期内应付", typeof(string));
                dtshow.Columns.Add("期内其他应付", typeof(string));
                dtshow.Columns.Add("期内未统计", typeof(string));
                dtshow.Columns.Add("期内应付汇总", typeof(string));
                dtshow.Columns.Add("期内已付", typeof(string));
                dtshow.Columns.Add("期内结余", typeof(string));
                dtshow.Columns.Add("期末结余", typeof(string));
                dataGridViewDetailAll.DataSource = dtshow;

                // The log action name is the window title with the program-name prefix removed.
                TLogHelper.LogInfo(t_loginuser.username, this.Name, t_project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""),t_project.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog nlog = new TLog(TConst.LogFileName);
                nlog.PageName = this.Text;
                nlog.Message = ex.Message;
                nlog.ErrorLog();
            }
        }

        /// <summary>
        /// btnRefreshDGV 的点击函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnRefreshDGV_Click(object a, EventArgs b)
        {
            // Answering anything other than Yes leaves the grid untouched.
            if (TMsgBox.showAskTip("（功能介绍：刷新本界面中供应商的上期结余，统计期内应付、已付、结余和期末结余的数量。） 您确认现在刷新数据吗？") == DialogResult.Yes)
            {
                try
                {
                    // The catch closes the loading screen before showing the error, and the
                    // finally closes it again in every case.
                    TLoadingHelper.ShowLoadingScreen();
                    // Both bounds are passed to each manager as yyyy-MM-dd strings, so the time of
                    // day is dropped.
                    string startime = dateTimePickerStart.Value.ToString("yyyy-MM-dd");
                    string endtime = dateTimePickerEnd.Value.ToString("yyyy-MM-dd");

                    TSupplyManage tbll = new TSupplyManage();
                    // The code reads column 0 as the supplier code, column 1 as the name and
                    // column 3 as the prior balance.
                    DataTable dtselect = tbll.GetSupplierDataForDGV(t_project.ProjectCode);

                    int rownum = dtselect.Rows.Count;

                    DataTable dtshow = new DataTable();
                    dtshow.Columns.Add("供应商编号", typeof(string));
                    dtshow.Columns.Add("供应商名称", typeof(string));
                    dtshow.Columns.Add("上期结余", typeof(string));
                    dtshow.Columns.Add("期内应付", typeof(string));
                    dtshow.Columns.Add("期内其他应付", typeof(string));
                    dtshow.Columns.Add("期内未统计", typeof(string));
                    dtshow.Columns.Add("期内应付汇总", typeof(string));
                    dtshow.Columns.Add("期内已付", typeof(string));
                    dtshow.Columns.Add("期内结余", typeof(string));
                    dtshow.Columns.Add("期末结余", typeof(string));

                    // With no suppliers, the grid gets a header-only table and no totals row.
                    if (rownum > 0)
                    {
                        // The un-suffixed variables hold one supplier's values and are overwritten
                        // on each pass; the _all variables, upjiesyanzong and the two payall sums
                        // build the totals row.
                        decimal sShangQiJieYu = 0;
                        decimal upjiesyanzong = 0;
                        decimal benqipayall = 0;
                        decimal benqithirdpayall = 0;
                        decimal sThisT = 0;
                        decimal noTongjiOut_s = 0;
                        decimal noTongjiOut_all = 0;
                        decimal sThisMoney = 0;
                        decimal sThisMoney1 = 0;
                        decimal sThisMoney_all = 0;
                        decimal sOutMoney = 0;
                        decimal sOutMoney_all = 0;
                        decimal sNowJieYu = 0;
                        decimal sNowJieYu_all = 0;
                        decimal sMoney = 0;
                        decimal sMoney_all = 0;
                        for (int i = 0; i < rownum; i++)
                        {
                            string ssno = dtselect.Rows[i][0].ToString();
                            string sname = dtselect.Rows[i][1].ToString();
                            // A non-numeric prior balance throws here and abandons the whole
                            // refresh.
                            sShangQiJieYu = Decimal.Parse(dtselect.Rows[i][3].ToString());
                            upjiesyanzong += sShangQiJieYu;
                            // The TRukuManage amount counts only in the "this-period only" and
                            // "both" modes; otherwise it is zero.
                            if (rb_thisreal.Checked || rb_alljiezhang.Checked)
                            {
                                TRukuManage manage1 = new TRukuManage();
                                noTongjiOut_s = manage1.getOneSupplyNoDefineDateZong(ssno, startime, endtime);
                            }
                            else
                            {
                                noTongjiOut_s = 0;
                            }
                            noTongjiOut_all += noTongjiOut_s;
                            // The TYingfuManage amount counts only in the "both" and "other
                            // payables only" modes.
                            if (rb_alljiezhang.Checked || rb_thirdpay.Checked)
                            {
                                TYingfuManage manage2 = new TYingfuManage();
                                sThisMoney = manage2.GetOneDefineDateYingfuZong(ssno, startime, endtime);
                            }
                            else
                            {
                                sThisMoney = 0;
                            }
                            sThisMoney_all += sThisMoney;

                            // The TWTInManage amount is added in every mode, whichever radio
                            // button is checked.
                            TWTInManage manage3 = new TWTInManage();
                            sThisMoney1 = manage3.getOneSupplyNoDefineDateZong(ssno, startime, endtime);
                            benqithirdpayall += sThisMoney1;
                            // Worked example: prior 100, TRukuManage 50, TYingfuManage 20,
                            // TWTInManage 5 and paid 30 give sThisT 75, sNowJieYu 45 and sMoney
                            // 145.
                            sThisT = noTongjiOut_s + sThisMoney + sThisMoney1;
                            sOutMoney_all += sThisT;
                            TFukuanManage manage4 = new TFukuanManage();
                            sOutMoney = manage4.GetOneDefineDateFukuanZong(ssno, startime, endtime);
                            benqipayall += sOutMoney;
                            sNowJieYu = sThisT - sOutMoney;
                            sNowJieYu_all += sNowJieYu;
                            sMoney = sShangQiJieYu + sNowJieYu;
                            sMoney_all += sMoney;
                            // Values go into columns in this order: TRukuManage amount under 期内应付,
                            // TYingfuManage under 期内其他应付, TWTInManage under 期内未统计, then the sum,
                            // paid, period balance and closing balance.
                            dtshow.Rows.Add(new object[] { ssno, sname, sShangQiJieYu.ToString(), noTongjiOut_s.ToString(), sThisMoney.ToString(), sThisMoney1.ToString(), sThisT.ToString(), sOutMoney.ToString(), sNowJieYu.ToString(), sMoney.ToString() });
                        }
                        // Because rownum is above zero, the loop has added at least one row, so
                        // this always appends the totals row last and enables Save.
                        if (dtshow.Rows.Count > 0)
                        {
                            btnSavetoDB.Enabled = true;
                            dtshow.Rows.Add(new object[] { "供应商合计：", "", upjiesyanzong.ToString(), noTongjiOut_all.ToString(), sThisMoney_all.ToString(), benqithirdpayall.ToString(), sOutMoney_all.ToString(), benqipayall.ToString(), sNowJieYu_all.ToString(), sMoney_all.ToString() });
                        }
                    }
                    // Rebinding replaces any earlier result and raises DataBindingComplete, which
                    // resizes the columns.
                    dataGridViewDetailAll.DataSource = dtshow;
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog nlog = new TLog(TConst.LogFileName);
                    nlog.PageName = this.Text;
                    nlog.Message = ex.Message;
                    nlog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// btnSavetoDB 的点击函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnSavetoDB_Click(object a, EventArgs b)
        {
            if (TMsgBox.showAskTip("您确认现在刷新数据吗？") == DialogResult.Yes)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The loop leaves out the last row of the grid, which after a refresh is the
                    // totals row.
                    if (dataGridViewDetailAll.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataGridViewDetailAll.Rows.Count - 1; i++)
                        {
                            TSupply tbll = new TSupply();
                            string ssno = dataGridViewDetailAll.Rows[i].Cells[0].Value.ToString();
                            tbll.sNO = ssno;
                            // Cells[8] is the period balance (期内结余). It becomes the supplier's new
                            // prior balance; a parse failure stops the loop partway.
                            tbll.sShangQiJieYu = Decimal.Parse(dataGridViewDetailAll.Rows[i].Cells[8].Value.ToString());
                            tbll.sUpdateDate = TDate.getNowDateTime();
                            tbll.sUpdateUser = t_loginuser.username;
                            // Each row is written on its own, so rows written before an exception
                            // stay updated.
                            tbll.UpdateShangqijieyu();
                        }
                        // Disabling Save means the same results cannot be written again without
                        // another refresh.
                        btnSavetoDB.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog nlog = new TLog(TConst.LogFileName);
                    nlog.PageName = this.Text;
                    nlog.Message = ex.Message;
                    nlog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// 数据绑定完成后调整列宽
        /// </summary>
        private void dataGridViewDetailAll_DataBindingComplete(object a, DataGridViewBindingCompleteEventArgs b)
        {
            // Each column is first fitted to its content and the widths are summed. If the total
            // exceeds the grid width, the columns size to displayed cells so the grid can scroll
            // sideways; otherwise Fill stretches them across.
            int columnswide = 0;
            for (int i = 0; i < dataGridViewDetailAll.Columns.Count; i++)
            {
                dataGridViewDetailAll.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnswide = columnswide + dataGridViewDetailAll.Columns[i].Width;
            }
            if (columnswide > dataGridViewDetailAll.Size.Width)//若单元格宽度和大于了datagrid宽度
            {
                dataGridViewDetailAll.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridViewDetailAll.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridViewDetailAll.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridViewDetailAll.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// btn_update_sum 的点击函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btn_update_sum_Click(object a, EventArgs b)
        {
            try
            {
                TKuanDataSumManage tbll = new TKuanDataSumManage();
                // The new 期末结余 column is written at index 10, which assumes the returned table has
                // exactly ten columns before it is added.
                DataTable dttsearch = tbll.GetKuanDataSum(true, t_project.ProjectCode);
                dttsearch.Columns.Add("期末结余");
                for (int i = 0; i < dttsearch.Rows.Count; i++)
                {
                    // The closing balance is column 2 plus column 6; for example, 100 and 45 give
                    // 145.
                    decimal sMoney = Decimal.Parse(dttsearch.Rows[i][2].ToString()) + Decimal.Parse(dttsearch.Rows[i][6].ToString());
                    dttsearch.Rows[i][10] = sMoney.ToString();
                }
                dataGridViewDetailAll.DataSource = dttsearch;
                // Save is disabled because these rows do not come from a refresh.
                btnSavetoDB.Enabled = false;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog nlog = new TLog(TConst.LogFileName);
                nlog.PageName = this.Text;
                nlog.Message = ex.Message;
                nlog.ErrorLog();
            }
        }



        /// <summary>
        /// 在行表头画出行的编号
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dataGridViewDetailAll_RowStateChanged(object a, DataGridViewRowStateChangedEventArgs b)
        {
            try
            {
                // Row headers show one-based numbers, so index 0 displays "1". The handler runs on
                // every row state change, so the numbers are rewritten whenever rows change.
                b.Row.HeaderCell.Value = string.Format("{0}", b.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog nlog = new TLog(TConst.LogFileName);
                nlog.PageName = this.Text;
                nlog.Message = ex.Message;
                nlog.ErrorLog();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null unless the designer adds components that need a container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanYingFuDetailAll));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxTop = new System.Windows.Forms.GroupBox();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.labelSaveTip = new System.Windows.Forms.Label();
            this.btn_update_sum = new System.Windows.Forms.Button();
            this.btnSavetoDB = new System.Windows.Forms.Button();
            this.labelRefreshTip = new System.Windows.Forms.Label();
            this.btnRefreshDGV = new System.Windows.Forms.Button();
            this.groupBoxDate = new System.Windows.Forms.GroupBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.rb_thirdpay = new System.Windows.Forms.RadioButton();
            this.rb_alljiezhang = new System.Windows.Forms.RadioButton();
            this.rb_thisreal = new System.Windows.Forms.RadioButton();
            this.groupBoxGrid = new System.Windows.Forms.GroupBox();
            this.dataGridViewDetailAll = new System.Windows.Forms.DataGridView();
            this.dateTimePickerStart = new ZenraTor.DateTimePickerColor();
            this.dateTimePickerEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxTop.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.groupBoxDate.SuspendLayout();
            this.groupBoxType.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetailAll)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxTop);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxGrid);
            this.splitContainer1.Size = new System.Drawing.Size(920, 575);
            this.splitContainer1.SplitterDistance = 133;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBoxTop
            // 
            this.groupBoxTop.Controls.Add(this.groupBoxButtons);
            this.groupBoxTop.Controls.Add(this.groupBoxDate);
            this.groupBoxTop.Controls.Add(this.groupBoxType);
            this.groupBoxTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTop.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTop.Name = "groupBoxTop";
            this.groupBoxTop.Size = new System.Drawing.Size(920, 133);
            this.groupBoxTop.TabIndex = 0;
            this.groupBoxTop.TabStop = false;
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.labelSaveTip);
            this.groupBoxButtons.Controls.Add(this.btn_update_sum);
            this.groupBoxButtons.Controls.Add(this.btnSavetoDB);
            this.groupBoxButtons.Controls.Add(this.labelRefreshTip);
            this.groupBoxButtons.Controls.Add(this.btnRefreshDGV);
            this.groupBoxButtons.Location = new System.Drawing.Point(439, 12);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(469, 108);
            this.groupBoxButtons.TabIndex = 12;
            this.groupBoxButtons.TabStop = false;
            // 
            // labelSaveTip
            // 
            this.labelSaveTip.AutoSize = true;
            this.labelSaveTip.Location = new System.Drawing.Point(121, 57);
            this.labelSaveTip.Name = "labelSaveTip";
            this.labelSaveTip.Size = new System.Drawing.Size(293, 12);
            this.labelSaveTip.TabIndex = 3;
            this.labelSaveTip.Text = "将期内结余保存为供应商的上期结余";
            this.labelSaveTip.Visible = false;
            // 
            // btn_update_sum
            // 
            this.btn_update_sum.BackColor = System.Drawing.SystemColors.Control;
            this.btn_update_sum.FlatAppearance.BorderSize = 0;
            this.btn_update_sum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_update_sum.Location = new System.Drawing.Point(6, 79);
            this.btn_update_sum.Name = "btn_update_sum";
            this.btn_update_sum.Size = new System.Drawing.Size(112, 23);
            this.btn_update_sum.TabIndex = 8;
            this.btn_update_sum.Text = "汇总数据";
            this.btn_update_sum.UseVisualStyleBackColor = false;
            this.btn_update_sum.Visible = false;
            this.btn_update_sum.Click += new System.EventHandler(this.btn_update_sum_Click);
            // 
            // btnSavetoDB
            // 
            this.btnSavetoDB.BackColor = System.Drawing.SystemColors.Control;
            this.btnSavetoDB.Enabled = false;
            this.btnSavetoDB.FlatAppearance.BorderSize = 0;
            this.btnSavetoDB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavetoDB.Location = new System.Drawing.Point(6, 50);
            this.btnSavetoDB.Name = "btnSavetoDB";
            this.btnSavetoDB.Size = new System.Drawing.Size(112, 23);
            this.btnSavetoDB.TabIndex = 7;
            this.btnSavetoDB.Text = "保存结余";
            this.btnSavetoDB.UseVisualStyleBackColor = false;
            this.btnSavetoDB.Visible = false;
            this.btnSavetoDB.Click += new System.EventHandler(this.btnSavetoDB_Click);
            // 
            // labelRefreshTip
            // 
            this.labelRefreshTip.AutoSize = true;
            this.labelRefreshTip.Location = new System.Drawing.Point(121, 27);
            this.labelRefreshTip.Name = "labelRefreshTip";
            this.labelRefreshTip.Size = new System.Drawing.Size(161, 12);
            this.labelRefreshTip.TabIndex = 1;
            this.labelRefreshTip.Text = "按筛选条件统计供应商结余";
            // 
            // btnRefreshDGV
            // 
            this.btnRefreshDGV.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefreshDGV.FlatAppearance.BorderSize = 0;
            this.btnRefreshDGV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshDGV.Image = global::JXC.Properties.Resources.RefreshImage;
            this.btnRefreshDGV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshDGV.Location = new System.Drawing.Point(6, 21);
            this.btnRefreshDGV.Name = "btnRefreshDGV";
            this.btnRefreshDGV.Size = new System.Drawing.Size(112, 23);
            this.btnRefreshDGV.TabIndex = 6;
            this.btnRefreshDGV.Text = "刷新数据";
            this.btnRefreshDGV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshDGV.UseVisualStyleBackColor = false;
            this.btnRefreshDGV.Click += new System.EventHandler(this.btnRefreshDGV_Click);
            // 
            // groupBoxDate
            // 
            this.groupBoxDate.Controls.Add(this.dateTimePickerStart);
            this.groupBoxDate.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxDate.Controls.Add(this.labelTo);
            this.groupBoxDate.Controls.Add(this.labelStart);
            this.groupBoxDate.Location = new System.Drawing.Point(8, 12);
            this.groupBoxDate.Name = "groupBoxDate";
            this.groupBoxDate.Size = new System.Drawing.Size(425, 51);
            this.groupBoxDate.TabIndex = 11;
            this.groupBoxDate.TabStop = false;
            this.groupBoxDate.Text = "统计日期";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(236, 26);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(17, 12);
            this.labelTo.TabIndex = 13;
            this.labelTo.Text = "至";
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(15, 26);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(65, 12);
            this.labelStart.TabIndex = 11;
            this.labelStart.Text = "开始日期：";
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.rb_thirdpay);
            this.groupBoxType.Controls.Add(this.rb_alljiezhang);
            this.groupBoxType.Controls.Add(this.rb_thisreal);
            this.groupBoxType.Location = new System.Drawing.Point(8, 69);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(425, 49);
            this.groupBoxType.TabIndex = 9;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "统计方式";
            // 
            // rb_thirdpay
            // 
            this.rb_thirdpay.AutoSize = true;
            this.rb_thirdpay.Location = new System.Drawing.Point(314, 20);
            this.rb_thirdpay.Name = "rb_thirdpay";
            this.rb_thirdpay.Size = new System.Drawing.Size(107, 16);
            this.rb_thirdpay.TabIndex = 5;
            this.rb_thirdpay.TabStop = true;
            this.rb_thirdpay.Text = "只统计其他应付";
            this.rb_thirdpay.UseVisualStyleBackColor = true;
            // 
            // rb_alljiezhang
            // 
            this.rb_alljiezhang.AutoSize = true;
            this.rb_alljiezhang.Checked = true;
            this.rb_alljiezhang.Location = new System.Drawing.Point(16, 20);
            this.rb_alljiezhang.Name = "rb_alljiezhang";
            this.rb_alljiezhang.Size = new System.Drawing.Size(167, 16);
            this.rb_alljiezhang.TabIndex = 3;
            this.rb_alljiezhang.TabStop = true;
            this.rb_alljiezhang.Text = "统计应付和其他应付";
            this.rb_alljiezhang.UseVisualStyleBackColor = true;
            // 
            // rb_thisreal
            // 
            this.rb_thisreal.AutoSize = true;
            this.rb_thisreal.Location = new System.Drawing.Point(189, 20);
            this.rb_thisreal.Name = "rb_thisreal";
            this.rb_thisreal.Size = new System.Drawing.Size(119, 16);
            this.rb_thisreal.TabIndex = 4;
            this.rb_thisreal.TabStop = true;
            this.rb_thisreal.Text = "只统计期内应付";
            this.rb_thisreal.UseVisualStyleBackColor = true;
            // 
            // groupBoxGrid
            // 
            this.groupBoxGrid.Controls.Add(this.dataGridViewDetailAll);
            this.groupBoxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGrid.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.Size = new System.Drawing.Size(920, 441);
            this.groupBoxGrid.TabIndex = 0;
            this.groupBoxGrid.TabStop = false;
            this.groupBoxGrid.Text = "供应商结余明细";
            // 
            // dataGridViewDetailAll
            // 
            this.dataGridViewDetailAll.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewDetailAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDetailAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDetailAll.Location = new System.Drawing.Point(3, 17);
            this.dataGridViewDetailAll.Name = "dataGridViewDetailAll";
            this.dataGridViewDetailAll.RowTemplate.Height = 23;
            this.dataGridViewDetailAll.Size = new System.Drawing.Size(914, 421);
            this.dataGridViewDetailAll.TabIndex = 0;
            this.dataGridViewDetailAll.TabStop = false;
            this.dataGridViewDetailAll.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewDetailAll_DataBindingComplete);
            this.dataGridViewDetailAll.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewDetailAll_RowStateChanged);
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerStart.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePickerStart.FColor = System.Drawing.Color.White;
            this.dateTimePickerStart.Location = new System.Drawing.Point(76, 17);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePickerStart.Size = new System.Drawing.Size(148, 24);
            this.dateTimePickerStart.TabIndex = 50;
            this.dateTimePickerStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePickerEnd.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePickerEnd.FColor = System.Drawing.Color.White;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(267, 17);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePickerEnd.Size = new System.Drawing.Size(131, 24);
            this.dateTimePickerEnd.TabIndex = 51;
            this.dateTimePickerEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmKuanYingFuDetailAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 575);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmKuanYingFuDetailAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上期结余汇总";
            this.Load += new System.EventHandler(this.frmKuanYingFuDetailAll_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxTop.ResumeLayout(false);
            this.groupBoxButtons.ResumeLayout(false);
            this.groupBoxButtons.PerformLayout();
            this.groupBoxDate.ResumeLayout(false);
            this.groupBoxDate.PerformLayout();
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.groupBoxGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetailAll)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBoxTop;
        private System.Windows.Forms.GroupBox groupBoxGrid;
        private System.Windows.Forms.GroupBox groupBoxType;
        /// <summary>
        /// The three radio buttons share groupBoxType, so only one can be checked; rb_alljiezhang
        /// is checked by default.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_alljiezhang;
        private System.Windows.Forms.RadioButton rb_thisreal;
        private System.Windows.Forms.GroupBox groupBoxDate;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DataGridView dataGridViewDetailAll;
        private System.Windows.Forms.RadioButton rb_thirdpay;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Button btnRefreshDGV;
        private System.Windows.Forms.Label labelRefreshTip;
        private System.Windows.Forms.Button btnSavetoDB;
        private System.Windows.Forms.Label labelSaveTip;
        private System.Windows.Forms.Button btn_update_sum;
        /// <summary>
        /// Custom picker whose BgColor and FColor are overwritten from the configuration in Load.
        /// </summary>
        private ZenraTor.DateTimePickerColor dateTimePickerStart;
        private ZenraTor.DateTimePickerColor dateTimePickerEnd;
    }
}
