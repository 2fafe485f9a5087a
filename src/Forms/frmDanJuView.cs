#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;

#endregion

namespace JXC.Forms
{
    /// <summary>
    /// Lists the not-yet-approved documents of one project for the warehouse picked in cboCangKu.
    /// SetUserInfo, SetProjectInfo and SetInfo must be called before the form is shown, because
    /// Load already uses the project code, the user name and the document type.
    /// </summary>
    public class frmDanJuView : Form
    {
        private TConfigFile ConfigFile;
        private TUser mCurrUser;
        private TProject mCurrentProject;
        private TDataAddType mDataAddType;
        private bool mHasPrice = false;
        /// <summary>
        /// Runs in step with cboCangKu.Items: the id at index i belongs to the warehouse shown at
        /// index i. Both are filled together by FillCangKuComboBoxWithAll, so they must not be
        /// reordered or edited separately.
        /// </summary>
        private ArrayList mGSIdList;
        private IContainer components;
        private GroupBox groupBox1;
        private DataGridView mSuperGrid;
        private ToolStrip toolStrip;
        private ToolStripLabel lblCangKu;
        private ToolStripComboBox cboCangKu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private ToolStripLabel tsLabelOP;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lblTotal;

        public frmDanJuView()
        {
            ConfigFile = TConfigFile.Instance;
            mCurrUser = new TUser();
            mCurrentProject = new TProject();
            mGSIdList = new ArrayList();
            InitializeComponent();
            toolStrip.Renderer = new ToolStripColorRenderer(toolStrip, ConfigFile);
        }

        public void SetUserInfo(TUser user)
        {
            mCurrUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            mCurrentProject = _tp;
        }

        /// <summary>
        /// _HasPrice is passed straight to the price-aware queries. The detail form receives its
        /// inverse.
        /// </summary>
        public void SetInfo(TDataAddType _dataAddType, bool _HasPrice = false)
        {
            mDataAddType = _dataAddType;
            mHasPrice = _HasPrice;
        }

        private void doLoadSuperGrid()
        {
            try
            {
                // Every branch below indexes mGSIdList with cboCangKu.SelectedIndex, so this only
                // runs once the warehouse list has been filled.
                if (cboCangKu.Items.Count > 0)
                {
                    DataTable mData = null;
                    switch (mDataAddType)
                    {
                        // Purchase and production receipts share one query. The second argument
                        // picks the kind: true means purchase, false means production.
                        case TDataAddType.Caigou:
                            TRukuManage m_Ruku_CaiGou = new TRukuManage();
                            mData = m_Ruku_CaiGou.GetRKUnShenHeDataForDGV(mHasPrice, true, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;

                        case TDataAddType.Shengchan:
                            TRukuManage m_Ruku_ShengChan = new TRukuManage();
                            mData = m_Ruku_ShengChan.GetRKUnShenHeDataForDGV(mHasPrice, false, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;

                        // Same pattern for issues: true means sales, false means requisition.
                        case TDataAddType.Xiaoshou:
                            TXiaoshouManage m_Chuku_XiaoShou = new TXiaoshouManage();
                            mData = m_Chuku_XiaoShou.GetXSUnShenHeDataForDGV(mHasPrice, true, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;

                        case TDataAddType.Lingyong:
                            TXiaoshouManage m_Chuku_LingYong = new TXiaoshouManage();
                            mData = m_Chuku_LingYong.GetXSUnShenHeDataForDGV(mHasPrice, false, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.PanDian:
                            TBasePanDianMManage m_PanDian = new TBasePanDianMManage();
                            mData = m_PanDian.GetUnShenHePanDianDataForDGV(mGSIdList[cboCangKu.SelectedIndex].ToString(), mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.DiaoBo:
                            TBaseDiaoBoMManage m_DiaoBo = new TBaseDiaoBoMManage();
                            mData = m_DiaoBo.GetUnShenHeDiaoBoMainDataForDGV(mGSIdList[cboCangKu.SelectedIndex].ToString(), mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.SunYi:
                            TBaseSunYiMManage m_SunYi = new TBaseSunYiMManage();
                            mData = m_SunYi.GetUnShenHeSunYiMainDataForDGV(mGSIdList[cboCangKu.SelectedIndex].ToString(), mCurrentProject.ProjectCode);
                            break;
                        // For entrusted outs and ins, the second argument is false for the WN
                        // kinds and true for the WW kinds.
                        case TDataAddType.WNChuKu:
                            //出库单未审核
                            TWTOutManage m_WTOut = new TWTOutManage();
                            mData = m_WTOut.GetDataListUnShenHeForDGV(mHasPrice,false, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.WWChuKu:
                            TWTOutManage m_WTOutWW = new TWTOutManage();
                            mData = m_WTOutWW.GetDataListUnShenHeForDGV(mHasPrice, true, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.WNRuKu:
                            TWTInManage m_WTRuKu = new TWTInManage();
                            mData = m_WTRuKu.GetDataListUnShenHeDataForDGV(mHasPrice, false, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.WWRuKu:
                            TWTInManage m_WTRuKuWW = new TWTInManage();
                            mData = m_WTRuKuWW.GetDataListUnShenHeDataForDGV(mHasPrice, true, mGSIdList[cboCangKu.SelectedIndex].ToString(),
                                mCurrentProject.ProjectCode);
                            break;
                        case TDataAddType.BFHS:
                            TBaseBFHSManage m_BFHS = new TBaseBFHSManage();
                            mData = m_BFHS.GetUnShenHeBFHSDataForDGV(mGSIdList[cboCangKu.SelectedIndex].ToString(), mCurrentProject.ProjectCode);
                            break;
                    }

                    // The count is shown as "共N条". For example, 12 rows gives "共12条".
                    lblTotal.Text = "共" + mData.Rows.Count.ToString() + "条";
                    // Binding raises DataBindingComplete, which then recomputes the column widths
                    // for the new data.
                    mSuperGrid.DataSource = mData;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmDanJuView_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, ConfigFile);
                Text = TConst.ProgramName + "单据列表";

                TFormUtil.FormatDataGridView(mSuperGrid, ConfigFile, false);

                // This must run before the refresh below. Otherwise the combo is empty and the
                // refresh only shows the "no documents" message.
                TFormUtil.FillCangKuComboBoxWithAll(cboCangKu, ref mGSIdList, mCurrentProject.ProjectCode);

                this.btnRefresh_Click(sender, e);

                // The action name uses the title without the program name. With Text = ProgramName
                // + "单据列表", the logged suffix is "单据列表".
                TLogHelper.LogInfo(mCurrUser.username, this.Name, mCurrentProject.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""),
                                        mCurrentProject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }; log.ErrorLog();
            }
        }

        //设置 GridView 的最佳列宽，防止滚动后误差
        private void mSuperGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sums the widths each column needs to show all cells, then picks a sizing mode from
            // that sum.
            int TotalWidth = 0;
            for (int I = 0; I < mSuperGrid.Columns.Count; I++)//先自动调整列宽
            {
                mSuperGrid.AutoResizeColumn(I, DataGridViewAutoSizeColumnMode.AllCells);
                TotalWidth += mSuperGrid.Columns[I].Width; //计算自动调整列宽后，调整列的总宽度  
            }

            // Example: natural widths of 300 + 400 + 500 = 1200 are wider than a 1071-pixel grid,
            // so columns keep their content widths and the grid scrolls sideways. A narrower total
            // uses Fill, which stretches the columns to the grid width.
            if (TotalWidth > mSuperGrid.Size.Width)
            {
                mSuperGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                mSuperGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                mSuperGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                mSuperGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void mSuperGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (mSuperGrid.Rows.Count > 0)
            {
                try
                {
                    // The document code is read from the first column of the current row, so every
                    // list query must return the code as its first column.
                    String DCode = mSuperGrid.Rows[mSuperGrid.CurrentRow.Index].Cells[0].Value.ToString();

                    frmDanJuGoodsDetail frmDetail = new frmDanJuGoodsDetail
                    {
                        ShowInTaskbar = false
                    }; frmDetail.SetProjectInfo(mCurrentProject);
                    frmDetail.SetUserInfo(mCurrUser);

                    switch (mDataAddType)
                    {
                        case TDataAddType.Caigou:
                            //采购入库
                            frmDetail.SetInfo(TDataAddType.Caigou, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.Shengchan:
                            //生产入库
                            frmDetail.SetInfo(TDataAddType.Shengchan, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.Xiaoshou:
                            //销售出库
                            frmDetail.SetInfo(TDataAddType.Xiaoshou, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.Lingyong:
                            //领用出库
                            frmDetail.SetInfo(TDataAddType.Lingyong, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.DiaoBo:
                            //调拨
                            frmDetail.SetInfo(TDataAddType.DiaoBo, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.PanDian:
                            //盘点
                            frmDetail.SetInfo(TDataAddType.PanDian, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.SunYi:
                            //损溢
                            frmDetail.SetInfo(TDataAddType.SunYi, DCode, !mHasPrice, false);
                            break;
                        case TDataAddType.WNChuKu:
                            //委托内出库
                            frmDetail.SetInfo(TDataAddType.WNChuKu, DCode, true, false);
                            break;
                        case TDataAddType.WWChuKu:
                            //委托外出库
                            frmDetail.SetInfo(TDataAddType.WWChuKu, DCode, false, false);
                            break;
                        case TDataAddType.WNRuKu:
                            //委托内入库
                            frmDetail.SetInfo(TDataAddType.WNRuKu, DCode, false, false);
                            break;
                        case TDataAddType.WWRuKu:
                            //委托外入库
                            frmDetail.SetInfo(TDataAddType.WWRuKu, DCode, true, false);
                            break;
                        case TDataAddType.BFHS:
                            frmDetail.SetInfo(TDataAddType.BFHS, DCode, !mHasPrice, false);
                            break;
                    }
                    frmDetail.ShowDialog();

                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = ex.Message
                    }; log.ErrorLog();
                }
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboCangKu.Items.Count > 0)
                {
                    // The loading screen is only shown when there is a warehouse to query. It is
                    // closed in finally.
                    TLoadingHelper.ShowLoadingScreen();
                    doLoadSuperGrid();
                }
                else
                {
                    TMsgBox.showMsg("没有单据可显示");
                }
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box so the message is not hidden
                // behind it. The finally block still runs after this.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    BringToFront();
                    Activate();
                }
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }; log.ErrorLog();
            }
            finally
            {
                // Runs on both success and failure. When CloseForm returns OK, this form is
                // brought back to the front and activated.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    BringToFront();
                    Activate();
                }
            }
        }

        private void mSuperGrid_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based numbers, so the row at index 0 shows "1". The value is
                // set again whenever a row's state changes.
                e.Row.HeaderCell.Value =
                    string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }; log.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanJuView));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mSuperGrid = new System.Windows.Forms.DataGridView();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.lblCangKu = new System.Windows.Forms.ToolStripLabel();
            this.cboCangKu = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsLabelOP = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotal = new System.Windows.Forms.ToolStripLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSuperGrid)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mSuperGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1077, 494);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "明细";
            // 
            // mSuperGrid
            // 
            this.mSuperGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.mSuperGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mSuperGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSuperGrid.Location = new System.Drawing.Point(3, 17);
            this.mSuperGrid.Name = "mSuperGrid";
            this.mSuperGrid.RowTemplate.Height = 23;
            this.mSuperGrid.Size = new System.Drawing.Size(1071, 474);
            this.mSuperGrid.TabIndex = 0;
            this.mSuperGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.mSuperGrid_DataBindingComplete);
            this.mSuperGrid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.mSuperGrid_RowStateChanged);
            this.mSuperGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mSuperGrid_MouseDoubleClick);
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCangKu,
            this.cboCangKu,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.tsLabelOP,
            this.toolStripSeparator2,
            this.lblTotal});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1077, 49);
            this.toolStrip.Stretch = true;
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "toolStrip";
            // 
            // lblCangKu
            // 
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Size = new System.Drawing.Size(44, 46);
            this.lblCangKu.Text = "仓库：";
            // 
            // cboCangKu
            // 
            this.cboCangKu.Name = "cboCangKu";
            this.cboCangKu.Size = new System.Drawing.Size(121, 49);
            this.cboCangKu.ToolTipText = "选择仓库";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JXC.Properties.Resources.refresh24x24;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新数据";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tsLabelOP
            // 
            this.tsLabelOP.Name = "tsLabelOP";
            this.tsLabelOP.Size = new System.Drawing.Size(0, 46);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 46);
            // 
            // frmDanJuView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1077, 543);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmDanJuView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDanJuView_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSuperGrid)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
