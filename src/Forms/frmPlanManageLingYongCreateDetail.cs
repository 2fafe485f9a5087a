/*
 * Shows, read-only and without saving, the goods that a plan's rows would turn into when a
 * requirement document is created. Load fetches the plan's goods by code and storage location.
 * Each row flagged as material is expanded into BOM goods through TGoodsAttachManage, while other
 * rows are copied across with column 1 set to a fixed text. The same manager then merges the
 * collected rows before they are bound and counted. A loading screen covers the work and is closed
 * in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 生成物料需求单前查看匹配后的物料明细（只读，不保存）
    /// </summary>
    public partial class frmPlanManageLingYongCreateDetail : Form
    {
        private TUser tUser;
        private TProject tProject;
        private TConfigFile configFile;

        /// <summary>
        /// Plan document code, passed with kuweiNo to the plan-goods and BOM queries.
        /// </summary>
        private string code;
        private string kuweiNo;
        /// <summary>
        /// True expands each material's BOM one level at a time; false shares the matched list
        /// across all plan rows, as the multi-level mode of the create dialog does.
        /// </summary>
        private bool isSingle;

        public frmPlanManageLingYongCreateDetail()
        {
            tUser = new TUser();
            tProject = new TProject();
            configFile = TConfigFile.Instance;
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.tUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.tProject = _tp;
        }

        /// <summary>
        /// Must be called before the form is shown, because Load uses all three values.
        /// </summary>
        public void SetInfo(string Code, string KuweiNo, bool IsSingle)
        {
            this.code = Code;
            this.kuweiNo = KuweiNo;
            this.isSingle = IsSingle;
        }

        private void frmPlanManageLingYongCreateDetail_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.configFile);
                this.Text = TConst.ProgramName + "-物料需求明细";
                this.CancelButton = this.btnClose;
                TFormUtil.FormatDataGridView(this.dgvDetail, this.configFile, false);

                TLoadingHelper.ShowLoadingScreen();
                // 与生成物料需求单相同的匹配：物料按BOM展开，辅料原样带入
                Hashtable matchAfterHt = new Hashtable();
                TPlanGoodManage tPlanGoodManage = new TPlanGoodManage();
                DataTable dataTemp = tPlanGoodManage.GetPlanGoodsByCode(this.code, this.kuweiNo);

                TGoodsAttachManage tGoodsAttachManage = new TGoodsAttachManage();
                // Collects expanded and copied rows. ImportRow copies values by column name and
                // drops columns this table lacks, so these string columns are the shape that every
                // imported row is fitted to.
                DataTable suppGoodsDataTemp = new DataTable();
                suppGoodsDataTemp.Columns.Add("数量", typeof(string));
                suppGoodsDataTemp.Columns.Add("规格代码", typeof(string));
                suppGoodsDataTemp.Columns.Add("货品名称", typeof(string));
                suppGoodsDataTemp.Columns.Add("规格名称型号", typeof(string));
                suppGoodsDataTemp.Columns.Add("单价", typeof(string));
                suppGoodsDataTemp.Columns.Add("大类别代码", typeof(string));
                suppGoodsDataTemp.Columns.Add("单位", typeof(string));
                suppGoodsDataTemp.Columns.Add("供应商代码", typeof(string));
                suppGoodsDataTemp.Columns.Add("重量", typeof(string));
                suppGoodsDataTemp.Columns.Add("尺寸", typeof(string));
                suppGoodsDataTemp.Columns.Add("品牌", typeof(string));
                suppGoodsDataTemp.Columns.Add("产地", typeof(string));
                suppGoodsDataTemp.Columns.Add("备注", typeof(string));
                suppGoodsDataTemp.Columns.Add("关联货品", typeof(string));
                suppGoodsDataTemp.Columns.Add("进价", typeof(string));
                suppGoodsDataTemp.Columns.Add("商品条码", typeof(string));
                suppGoodsDataTemp.Columns.Add("工艺要求", typeof(string));

                // Clone copies only the columns, giving the BOM and merge calls an empty table of
                // the same shape.
                DataTable dataTBOM = suppGoodsDataTemp.Clone();
                for (int i = 0; i < dataTemp.Rows.Count; i++)
                {
                    // Column 2 is the material flag, column 0 the goods code and column 9 the
                    // quantity. A non-numeric quantity makes decimal.Parse throw, which ends the
                    // load in the catch below.
                    if (dataTemp.Rows[i][2].ToString() == "Y")   //物料
                    {
                        DataTable dataBom;
                        if (this.isSingle)
                        {
                            dataBom = tGoodsAttachManage.GetBomDataToSignalGoodDataForCreateLingYongDanJu(dataTemp.Rows[i][0].ToString(), this.tProject.ProjectCode, this.kuweiNo, dataTBOM, decimal.Parse(dataTemp.Rows[i][9].ToString()));
                        }
                        else
                        {
                            dataBom = tGoodsAttachManage.GetBomDataToSignalGoodDataForCreateLingYongDanJu(dataTemp.Rows[i][0].ToString(), this.tProject.ProjectCode, this.kuweiNo, ref matchAfterHt, dataTBOM, decimal.Parse(dataTemp.Rows[i][9].ToString()));
                        }
                        foreach (DataRow row in dataBom.Rows)
                        {
                            suppGoodsDataTemp.ImportRow(row);
                        }
                    }
                    else
                    {
                        // Marks the row as not needed in column 1 of the local dataTemp before
                        // copying it.
                        dataTemp.Rows[i][1] = "不需要";
                        suppGoodsDataTemp.ImportRow(dataTemp.Rows[i]);//辅料
                    }
                }
                // Rows gathered from all plan rows are merged before binding, so the count below
                // is of merged rows.
                this.dgvDetail.DataSource = tGoodsAttachManage.GetDistinctSignalGoodDataForCreateLingYongDanJu(suppGoodsDataTemp, dataTBOM);
                // Grid rows equal data rows here because the designer turns off the new-row
                // placeholder.
                this.lblCount.Text = "共" + this.dgvDetail.Rows.Count + "条";
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                // Closes the loading screen on success as well as on failure.
                TLoadingHelper.CloseForm();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
