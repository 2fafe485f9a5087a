/*
 * Shows the inspection reports that match one code in a grid, and lets the user open, add or
 * delete a report, or look at the related receipt or goods record. Callers pass the user, the
 * project and the query codes through the setter methods before the form is shown, because the
 * Load handler uses them for the first query; without them the query runs with empty codes and a
 * new project object. Every reload goes through getDgvList, which replaces the grid's DataSource
 * and so sets off the column-width pass in DgvPd_BindingComplete. The row handlers read the
 * current row's first three cells by position, and opening a report writes its bytes into the temp
 * directory under a name that ResolveReportFilePath checks, then hands the file to the shell. Each
 * handler shows any error in a message box and writes it to the log file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmJianYanReprotView : Form
    {
        /// <summary>
        /// Settings object that is handed to the toolbar renderer and to the form and grid
        /// formatting helpers on load.
        /// </summary>
        private TConfigFile appConfig;
        private TUser userModel;
        private TProject projectModel;
        /// <summary>
        /// Query keys set by setInfo; the constructor makes both empty strings and isDanjuView
        /// stays false until setInfo changes it.
        /// </summary>
        private string goodCode;
        private string itemCode;
        private bool isDanjuView;
        public frmJianYanReprotView()
        {
            InitializeComponent();
            appConfig = TConfigFile.Instance;
            userModel = new TUser();
            projectModel = new TProject();
            goodCode = "";
            itemCode = "";
            //设置ToolStrip渲染器
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, appConfig);

        }

        /// <summary>
        /// Stores the user whose username goes into the entry log on load; call it before the form
        /// is shown.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.userModel = user;
        }

        /// <summary>
        /// Stores the project whose ProjectCode filters every report query and goes into the log.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.projectModel = _tp;
        }

        /// <summary>
        /// Sets the codes used by every call to getDgvList; _isDanjuView true means only _Code and
        /// the project are used to query, and _GoodCode is ignored.
        /// </summary>
        public void setInfo(string _Code,string _GoodCode,bool _isDanjuView)
        {
            this.goodCode = _GoodCode;
            this.itemCode = _Code;
            this.isDanjuView = _isDanjuView;
        }






        /// <summary>
        /// 初始化列表
        /// </summary>
        private void Initdatatable()
        {
            // Four string columns in the order the row handlers rely on: cell 0 is the numeric id,
            // cell 1 the rDanhao value, and cell 2 the gTiaoma value.
            DataTable dt = new DataTable();
            dt.Columns.Add("isCloudkuID", typeof(string));
            dt.Columns.Add("rDanhao", typeof(string));
            dt.Columns.Add("gTiaoma", typeof(string));
            dt.Columns.Add("fReportpath", typeof(string));

            DgvJianYanReportList.DataSource = dt;
        }

        /// <summary>
        /// Runs one of two report queries and binds the result; exceptions go back to the calling
        /// handler, which shows and logs them.
        /// </summary>
        private void getDgvList(string _code, string _goodcode, bool _isdanjuview)
        {
            try
            {
                DataTable dt = new DataTable();
                // For example, with _isdanjuview true and _code "A1", the two-argument query gets
                // "A1" and the project code; with false it gets "A1", _goodcode and the project
                // code.
                if (_isdanjuview)
                {
                    dt = TJianYanReport.getJianYanReportList(_code, projectModel.ProjectCode);
                }
                else
                {
                    dt = TJianYanReport.getJianYanReportList(_code, _goodcode, projectModel.ProjectCode);
                }
                // Setting DataSource again raises DataBindingComplete, which resizes the columns
                // for the new rows.
                DgvJianYanReportList.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }








        private void Def_Jingban_load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this,appConfig);
                // The title is the program name followed by the list caption; the log call below
                // strips the program name again so that only the caption is logged.
                this.Text = TConst.ProgramName + "检验报告列表";
                TFormUtil.FormatDataGridView(DgvJianYanReportList,appConfig,true);

                // The first load uses the values from setInfo; a query failure lands in the catch
                // below, and the form still opens with an empty grid.
                getDgvList(itemCode,goodCode,isDanjuView);
                TLogHelper.LogInfo(userModel.username,Name, projectModel.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName,""), projectModel.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
        }

        /// <summary>
        ///关闭窗口
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///新增报告
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The add dialog opens only when a row exists and ExistsJianYanReport confirms the
                // id in cell 0; otherwise the click does nothing.
                if (DgvJianYanReportList.Rows.Count > 0)
                {
                    string iscloudkuid = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[0].Value.ToString();
                    string rDanhao = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[1].Value.ToString();
                    string gTiaoma = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[2].Value.ToString();
                    bool Cis_Exists_JianYanReport = TJianYanReport.ExistsJianYanReport(iscloudkuid);
                    if (Cis_Exists_JianYanReport)
                    {
                        frmJianYanReportAdd f = new frmJianYanReportAdd();
                        f.ShowInTaskbar = false;
                        f.SetProjectInfo(projectModel);//设置工程信息
                        f.SetUserInfo(userModel);//设置用户信息
                        // int.Parse throws FormatException if cell 0 is not a whole number, and
                        // the catch block reports it.
                        f.SetInfo(rDanhao, gTiaoma, false, int.Parse(iscloudkuid));//设置检验任务单号
                        // The list is queried again only when the dialog returns OK, so a
                        // cancelled dialog leaves the grid as it was.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            getDgvList(itemCode, goodCode, isDanjuView);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
        }

        private void btnHis_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Grid double-clicks and the View toolbar button both end up in dgvlist_DoubleClick.
        /// </summary>
        private void DgvJianYanReportList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            dgvlist_DoubleClick(sender, e);
        }

        /// <summary>
        ///刷新列表
        /// </summary>
        private void tbrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block closes the loading screen on every path, including after the
                // catch block has already closed it.
                TLoadingHelper.ShowLoadingScreen();
                getDgvList(itemCode, goodCode, isDanjuView);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        ///删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless at least one row is selected and the user answers Yes to
                // the confirmation.
                if (DgvJianYanReportList.Rows.Count > 0)
                {
                    if (DgvJianYanReportList.SelectedRows.Count > 0)
                    {
                        if (TMsgBox.showAskTip("确定要删除吗？") == DialogResult.Yes)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            // Collects the id from cell 0 of each selected row; for example,
                            // selecting rows with ids 12 and 15 gives the array {12, 15}.
                            int[] iarr = new int[DgvJianYanReportList.SelectedRows.Count];
                            for (int i = 0; i < DgvJianYanReportList.SelectedRows.Count; i++)
                            {
                                iarr[i] = int.Parse(DgvJianYanReportList.SelectedRows[i].Cells[0].Value.ToString());
                            }
                            // The grid is queried again only when Delete reports success; on false
                            // the old rows stay on screen.
                            if (TJianYanReport.Delete(iarr))
                            {
                                getDgvList(itemCode, goodCode, isDanjuView);
                            }
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 列表加载完成后设置列宽
        /// </summary>
        private void DgvPd_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to fit all its cells, and the widths are added up to
            // choose how the grid should fill its space.
            int allwidth = 0;
            for (int i = 0; i < DgvJianYanReportList.Columns.Count; i++)
            {
                DgvJianYanReportList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                allwidth = allwidth + DgvJianYanReportList.Columns[i].Width;
            }
            // For example, auto-sized widths of 300, 250 and 320 add up to 870, more than an
            // 810-pixel grid, so columns keep their content width and scroll sideways; a total of
            // 600 would make them stretch to fill the grid.
            if (allwidth > DgvJianYanReportList.Size.Width)
            {
                DgvJianYanReportList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                DgvJianYanReportList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                DgvJianYanReportList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                DgvJianYanReportList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void SearchPDTask_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        /// 行号
        /// </summary>
        private void ds_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Shows a 1-based row number in the row header, so the row at index 0 shows "1";
                // it runs on each row state change, so the numbers are set again as rows are added
                // or their state changes.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
        }

        private void DgvPd_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the grid reloads through the same path as the refresh button, loading screen
            // included.
            if (e.KeyCode == Keys.F5)
            {
                tbrefresh_Click(sender, e);
            }
        }

        private void dgvlist_DoubleClick(object sender, EventArgs e)
        {
            // Declared outside the try so that the finally block can close the stream if Write
            // throws.
            FileStream fs = null;
            try
            {
                if (DgvJianYanReportList.Rows.Count > 0)
                {
                    string iscloudkuid = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[0].Value.ToString();
                    string rDanhao = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[1].Value.ToString();
                    string gTiaoma = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[2].Value.ToString();
                    // Cell 0 has to match an existing record before any file content is fetched;
                    // if it does not, the user only sees a message.
                    bool Cis_Exists_JianYanReport = TJianYanReport.ExistsJianYanReport(iscloudkuid);
                    if (Cis_Exists_JianYanReport)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        string fReportpath = "";//获取文件保存路径
                        // Returns the stored bytes and, through fReportpath, the file name they
                        // are saved under; a null result shows a message and nothing is written.
                        byte[] jsonbytes = TJianYanReport.getFileCotent(iscloudkuid, out fReportpath);
                        if (jsonbytes != null)
                        {
                            string Dir = TConst.DirTemp;
                            if (!Directory.Exists(Dir))
                                Directory.CreateDirectory(Dir);

                            // The stored name is resolved against the temp directory, and a name
                            // that lands outside it stops the method through the exception
                            // handler.
                            fReportpath = ResolveReportFilePath(Dir, fReportpath);
                            // FileMode.Create overwrites an earlier copy with the same name, so
                            // opening the same report twice reuses one file.
                            fs = new FileStream(fReportpath, FileMode.Create, FileAccess.Write);
                            fs.Write(jsonbytes, 0, jsonbytes.Length);
                            fs.Close();
                            if (File.Exists(fReportpath))
                            {
                                // The loading screen is closed before Process.Start opens the file
                                // with the program the system has for its extension.
                                TLoadingHelper.CloseForm();
                                System.Diagnostics.Process.Start(fReportpath);
                            }
                        }
                        else
                        {
                            TMsgBox.showMsg("未找到文件内容");
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("未找到条码对应任务单记录");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // After the normal Close above, this second Close has no effect; it matters when
                // Write throws before the stream is closed.
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Builds an absolute path from dir and fileName and returns it only when it lies strictly
        /// inside dir, otherwise it throws InvalidDataException.
        /// </summary>
        private static string ResolveReportFilePath(string dir, string fileName)
        {
            // An empty or null dir stands for the current directory, and the trailing separator
            // added below keeps a sibling folder such as "C:\tmp2" from matching "C:\tmp".
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(dir) ? "." : dir);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // For example, with dir "C:\tmp\" the name "r.pdf" gives "C:\tmp\r.pdf", which is
            // returned, "..\x.pdf" gives "C:\x.pdf", which fails the prefix check, and an empty
            // name gives "C:\tmp\", which fails the length check.
            string fullPath = Path.GetFullPath(dir + fileName);
            if (fullPath.Length <= baseDir.Length || !fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("文件路径无效");
            return fullPath;
        }

        private void BtnRukuDanjuView_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvJianYanReportList.Rows.Count > 0)
                {
                    string iscloudkuid = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[0].Value.ToString();
                    string rDanhao = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[1].Value.ToString();
                    string gTiaoma = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[2].Value.ToString();

                    //查询单据
                    TPreRuku _ck = JXC.Models.TPreRukuManage.GetPreRukuDataByCode(rDanhao,true);
                    // Isrk stays true when the first lookup (flag true) finds the record, and
                    // becomes false when only the second lookup (flag false) finds it; if both
                    // come back null, the user gets a message and nothing more.
                    bool Isrk = true;
                    if (_ck == null)
                    {
                        //查询出入库表是否有
                        _ck = JXC.Models.TPreRukuManage.GetPreRukuDataByCode(rDanhao, false);
                        if (_ck == null)
                        {
                            TMsgBox.showMsg("未找到对应入库任务单记录");
                            return;
                        }
                        else
                        {
                            Isrk = false;
                        }
                    }
                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.Append("任务单号:" + rDanhao + "\r\n");
                    sbMsg.Append("一维码:" + _ck.rDanhao + "\r\n");
                    // The same SupplyName field gets a different label depending on which lookup
                    // found the record.
                    if (Isrk)
                    {
                        sbMsg.Append("供应商:" + _ck.SupplyName + "\r\n");
                    }
                    else
                    {
                        sbMsg.Append("返货单位:" + _ck.SupplyName + "\r\n");

                    }
                    sbMsg.Append("日期:" + _ck.rDate + "\r\n");
                    sbMsg.Append("经办人:" + _ck.jingbanren + "\r\n");
                    // The last line has no line break, so the message ends with the remark text.
                    sbMsg.Append("备注:" + _ck.rTuihuoMark);
                    TMsgBox.showMsg(sbMsg.ToString());
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
        }

        

        private void BtnGoodView_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvJianYanReportList.Rows.Count > 0)
                {
                    string iscloudkuid = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[0].Value.ToString();
                    string rDanhao = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[1].Value.ToString();
                    string gTiaoma = DgvJianYanReportList.Rows[DgvJianYanReportList.CurrentRow.Index].Cells[2].Value.ToString();

                    //查询物资条码资料
                    TGood _good = TGoodsManage.GetGoodData(gTiaoma);
                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.Append("一维码:" + gTiaoma + "\r\n");
                    sbMsg.Append("条码物资编码:" + _good.gTiaoMa + "\r\n");
                    sbMsg.Append("物资名称:" + _good.gName + "\r\n");
                    sbMsg.Append("规格型号:" + _good.gType + "\r\n");
                    sbMsg.Append("物资类别:" + _good.gLeiBie + "\r\n");
                    sbMsg.Append("物资颜色:" + _good.gColor + "\r\n");
                    sbMsg.Append("单位:" + _good.gDanWei + "\r\n");
                    TMsgBox.showMsg(sbMsg.ToString());
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog logger = new com.PelraVo.Common.TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                logger.ErrorLog();
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
