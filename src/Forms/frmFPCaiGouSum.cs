/*
 * Shows a paged summary of purchase invoices for one chosen trading party over a date range, and
 * exports the same data to CSV. The party-specific text, the party column name, the data query and
 * the party picker are virtual members, so a derived form can reuse the whole flow for another
 * kind of party. The browse button opens the picker, whose callback fills two text boxes. Querying
 * loads dtDetail, appends a total row and shows the first page. The page buttons then move
 * CurrentPage and the read cursor k and copy one page of dtDetail into the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms {
    public partial class frmFPCaiGouSum: Form {
        //变量声明
        protected JXC.Models.TUser fuser = new JXC.Models.TUser();
        protected JXC.Models.TProject fproject = new JXC.Models.TProject();
        TConfigFile fconfigfile = TConfigFile.Instance;////配置文件对象
        /// <summary>
        /// Rows per page, read from the configuration in the Load handler; the paging arithmetic
        /// divides by it, so it stays 0 until the form has loaded.
        /// </summary>
        private int PageSize = 0;
        /// <summary>
        /// Despite its name, this holds the total number of rows in dtDetail, including the
        /// appended total row, not a count of pages.
        /// </summary>
        private int PageCount = 0;
        /// <summary>
        /// The number of pages, which is also the last valid page number; updatePageInfo recomputes
        /// it from PageCount and PageSize.
        /// </summary>
        private int max = 0;
        /// <summary>
        /// The 1-based page now shown; the navigation handlers clamp it to the range 1 to max.
        /// </summary>
        private int CurrentPage = 1;
        /// <summary>
        /// Index of the next dtDetail row that updateGrid will copy; each caller sets it to
        /// (CurrentPage - 1) * PageSize before redrawing, and updateGrid advances it past the rows
        /// it copied.
        /// </summary>
        private int k = 0;
        /// <summary>
        /// Full result of the last query; the grid only ever shows a copy of one page of it.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// 页面构造函数
        /// </summary>
        public frmFPCaiGouSum() {
            InitializeComponent();
            // The toolbar colours come from the same configuration object the Load handler uses
            // for the date pickers.
            this.toolStrip3.Renderer = new ToolStripColorRenderer(this.toolStrip3, fconfigfile);
        }
        /// <summary>
        /// 设置用户资料
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(JXC.Models.TUser user) {
            // Load logs fuser.username and fproject, so this and SetProjectInfo must be called
            // before the form is shown; otherwise the default-constructed objects are used.
            fuser = user;
        }

        /// <summary>
        /// 设置公司帐套
        /// </summary>
        /// <param name="_tp">单位</param>
        public void SetProjectInfo(JXC.Models.TProject _tp) {
            fproject = _tp;
        }

        // 采购/销售发票汇总不同之处（frmFPXiaoGouSum 重写）：往来单位是供应商还是客户
        protected virtual string TitleText { get { return "采 购 发 票 汇 总 表"; } }
        /// <summary>
        /// Prefix for the placeholder grid columns built in Load, giving names such as SupplyCode
        /// and SupplyName.
        /// </summary>
        protected virtual string PartyColumn { get { return "Supply"; } }
        protected virtual string PartyLabel { get { return "供 应 商："; } }
        protected virtual string NoPartyMsg { get { return "供应商代码不能为空"; } }
        protected virtual string CsvFileName { get { return "供应商发票汇总打印.csv"; } }
        /// <summary>
        /// Passed as the first argument of GetKuanDataSumFP in pdctSch.
        /// </summary>
        protected virtual bool IsCaiGou { get { return true; } }

        /// <summary>
        /// Both the query and the CSV export call this, so an override changes the data source for
        /// both paths.
        /// </summary>
        protected virtual DataTable GetFaPiao(JXC.Models.TFaPiaoManage _data, string code, string datefrom, string dateto) {
            return _data.GetCaiGouFaPiao(code, datefrom, dateto);
        }

        /// <summary>
        /// Opens the picker modally with getsupplyTrans as its TransfEvent handler, so the string
        /// the picker raises fills the two party text boxes before ShowDialog returns.
        /// </summary>
        protected virtual void ShowPartySelect() {
            frmSupplySelect frm = new frmSupplySelect();
            frm.ShowInTaskbar = false;
            frm.SetUserInfo(fuser);
            frm.SetProjectInfo(fproject);
            frm.SetGetStatus(true);
            frm.TransfEvent += new frmSupplySelect.TransfDelegate(getsupplyTrans);
            frm.ShowDialog();
        }

        /// <summary>
        /// 通用
        /// </summary>
        private void updatePageInfo() {
            // Example: 45 rows and PageSize 20 give max = 45 / 20 = 2, and the remainder check
            // below raises it to 3.
            PageCount = dtDetail.Rows.Count;
            max = PageCount / PageSize;

            this.tsPcount.Text = "共 " + PageCount.ToString() + " 行";

            // A partial last page still counts as a page; an exact multiple such as 40 rows at 20
            // per page leaves max at 2.
            if (PageCount % PageSize > 0)
                max = max + 1;

            this.tstbPagePos.Text = CurrentPage.ToString();
            this.tsScount.Text = max.ToString();

            updateGrid();
        }

        /// <summary>
        /// 更新表格内容
        /// </summary>
        private void updateGrid() {
            int toI = 0; //取的最后一笔资料流水号, 亦是执行回圈次数
            DataTable dt = dtDetail.Clone();

            // Only the last page ends at the row count; every other page ends at PageSize *
            // CurrentPage. With 45 rows and 20 per page, page 2 copies rows 20 to 39 and page 3
            // copies rows 40 to 44.
            if (CurrentPage == max) {
                toI = PageCount;
            } else {
                toI = PageSize * CurrentPage;
            }

            // Copies rows into a clone that has the same columns, so the grid binds to a single
            // page while dtDetail keeps every row.
            for (int i = k; i < toI; i++) {
                dt.ImportRow(dtDetail.Rows[i]);
                k++;    //读取到最后一笔资料流水号            
            }
            dgMain.DataSource = dt;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void frmStorageSearchDetai_Load(object sender, EventArgs e) {
            try {
                //加载窗体的配置信息
                TFormUtil.SetFormSetting(this, fconfigfile);
                // The configuration stores colours as integer ARGB strings; a value that does not
                // parse throws, and the catch below reports it.
                dtpFrom.BgColor = Color.FromArgb(int.Parse(fconfigfile.InputBgColor));
                dtpFrom.FColor = Color.FromArgb(int.Parse(fconfigfile.HomeForeColor));

                dtpEnd.BgColor = Color.FromArgb(int.Parse(fconfigfile.InputBgColor));
                dtpEnd.FColor = Color.FromArgb(int.Parse(fconfigfile.HomeForeColor));

                this.Text = TConst.ProgramName + TitleText;
                // btnSearch is wired to tsbfyprint_Click, the query handler, so pressing Enter
                // runs the query.
                AcceptButton = btnSearch;
                PageSize = fconfigfile.GoodsPageSize;
                TFormUtil.FormatDataGridView(dgMain, fconfigfile, false);

                // The default range covers the last three months up to now.
                dtpFrom.Value = System.DateTime.Now.AddMonths(-3);
                dtpEnd.Value = System.DateTime.Now;

                // An empty table with the expected column names lets the grid show its headers
                // before any query runs.
                DataTable dt = new DataTable();
                dt.Columns.Add("FaPiaoDate", typeof(string));
                dt.Columns.Add(PartyColumn + "Code", typeof(string));
                dt.Columns.Add("FaPiaoNo", typeof(string));
                dt.Columns.Add("Remark", typeof(string));
                dt.Columns.Add("Amount", typeof(string));
                dt.Columns.Add("IsPaid", typeof(string));
                dt.Columns.Add(PartyColumn + "Name", typeof(string));
                dt.Columns.Add("Address", typeof(string));
                dgMain.DataSource = dt;
                // The log entry removes the program name so that only the form title is recorded.
                TLogHelper.LogInfo(fuser.username, this.Name, fproject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), fproject.isStartLog);
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        protected void getsupplyTrans(string temp) {
            // Element 0 goes to tbsupplynamenum and element 1 to tbSpreadCode; a string with fewer
            // than two parts throws, and tsbSearch_Click catches it around ShowPartySelect.
            List<string> array = TString.Split(temp, TConst.splitMark);
            // tbSpreadCode is read-only, so it is the value the non-empty checks in the query and
            // export handlers test, while tbsupplynamenum is the value actually passed to the
            // query.
            tbSpreadCode.Text = array[1].ToString();
            tbsupplynamenum.Text = array[0].ToString();

        }

        private void tsbSearch_Click(object sender, EventArgs e) {
            try {
                ShowPartySelect();

            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        /// <summary>
        /// 当 DataGridView 绑定数据完成后，会触发该事件。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">DataGridManage对象事件型参数，包含事件数据。</param>
        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Sizes each column to its widest cell first, so the total width can be compared with
            // the visible grid width.
            int sum = 0;
            for (int i = 0; i < dgMain.Columns.Count; i++) {
                dgMain.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                sum += dgMain.Columns[i].Width;
            }

            // When the columns are wider than the grid, they keep their content widths and the
            // grid scrolls; otherwise Fill stretches them to use the spare width.
            if (sum > dgMain.Size.Width) {
                dgMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            } else {
                dgMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 弹出新窗口页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pdctSch(object sender, EventArgs e) {
            try {
                string key = tbSpreadCode.Text.Trim();
                string type = tbsupplynamenum.Text.Trim();

                if (key == "") {
                    TMsgBox.showMsg(NoPartyMsg);
                    return;
                }

                // Binds straight to the grid without touching dtDetail, CurrentPage or k, so the
                // page buttons still work on the previous query result.
                JXC.Models.TKuanDataSumManage _data = new JXC.Models.TKuanDataSumManage();
                DataTable dt = _data.GetKuanDataSumFP(IsCaiGou, tbsupplynamenum.Text);

                this.dgMain.DataSource = dt;
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        /// <summary>
        /// tsbtnFirstPg 首页
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void tsbtnFirstPg_Click(object sender, EventArgs e) {
            try {
                if (this.dtDetail.Rows.Count > 0) {
                    int previousPage = this.CurrentPage;
                    this.CurrentPage = 1;
                    // The cursor must match the target page before updatePageInfo runs, because
                    // updateGrid starts copying at k.
                    this.k = (this.CurrentPage - 1) * this.PageSize;

                    if (previousPage != this.CurrentPage) {
                        this.updatePageInfo();
                    }
                }
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        /// <summary>
        /// tsbtnPageNext 后页
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void tsbtnPageNext_Click(object sender, EventArgs e) {
            try {
                if (this.dtDetail.Rows.Count > 0) {
                    int previousPage = this.CurrentPage;
                    this.CurrentPage = this.CurrentPage + 1;
                    // Clamping at max means a click on the last page leaves the page unchanged, so
                    // no redraw happens.
                    if (this.CurrentPage > this.max)
                        this.CurrentPage = this.max;

                    this.k = (this.CurrentPage - 1) * this.PageSize;

                    if (previousPage != this.CurrentPage) {
                        this.updatePageInfo();
                    }
                }
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        /// <summary>
        /// tsbtnLastPg 尾页
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void tsbtnLastPg_Click(object sender, EventArgs e) {
            try {
                if (this.dtDetail.Rows.Count > 0) {
                    int previousPage = this.CurrentPage;
                    // Jumping to max makes updateGrid take the branch that ends at the row count.
                    this.CurrentPage = this.max;

                    this.k = (this.CurrentPage - 1) * this.PageSize;

                    if (previousPage != this.CurrentPage) {
                        this.updatePageInfo();
                    }
                }
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        /// <summary>
        /// tsbtnPagePre 前页
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void tsbtnPagePre_Click(object sender, EventArgs e) {
            try {
                if (this.dtDetail.Rows.Count > 0) {
                    int previousPage = this.CurrentPage;
                    this.CurrentPage = this.CurrentPage - 1;
                    // Clamping at 1 keeps k from going negative.
                    if (this.CurrentPage < 1)
                        this.CurrentPage = 1;

                    this.k = (this.CurrentPage - 1) * this.PageSize;
                    if (previousPage != this.CurrentPage) {
                        this.updatePageInfo();
                    }
                }
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }

        /// <summary>
        /// tsbfyprint 查询
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void tsbfyprint_Click(object sender, EventArgs e) {
            try {

                String filterCode = this.tbSpreadCode.Text.Trim();
                string filternum = this.tbsupplynamenum.Text.Trim();

                // The check uses the displayed code, but the query below filters on
                // tbsupplynamenum; both are filled together by getsupplyTrans.
                if (filterCode == "") {
                    TMsgBox.showMsg(NoPartyMsg);
                    return;
                }

                String datefrom = this.dtpFrom.Value.ToString("yyyy-MM-dd");
                String dateto = this.dtpEnd.Value.ToString("yyyy-MM-dd");

                TLoadingHelper.ShowLoadingScreen();

                JXC.Models.TFaPiaoManage _data = new JXC.Models.TFaPiaoManage();
                // Replacing dtDetail discards the previous result, so paging always starts again
                // from page 1 below.
                this.dtDetail = GetFaPiao(_data, filternum, datefrom, dateto);

                decimal leg = 0;
                // Adds up column index 4 of every returned row as decimal; an empty or non-numeric
                // cell throws and aborts the whole query.
                for (int m = 0; m < dtDetail.Rows.Count; m++) {
                    leg = leg + decimal.Parse(dtDetail.Rows[m][4].ToString());
                }

                if (dtDetail.Rows.Count > 0) {
                    // The total row is added only when there is data, and it counts toward
                    // PageCount, so it is paged like any other row and appears at the end of the
                    // last page.
                    dtDetail.Rows.Add("合计", "", "", "", leg.ToString(), "", "");
                }

                // Resetting the page and cursor here is needed because the previous values may
                // point past the end of the new result.
                if (this.dtDetail.Rows.Count > 0) {
                    this.CurrentPage = 1;
                    this.k = (this.CurrentPage - 1) * this.PageSize;

                    this.updatePageInfo();
                } 
                else {
                    // With no rows, the page labels show zero and the grid is bound to the empty
                    // result instead of running the paging code.
                    tsPcount.Text = "";
                    tsScount.Text = "0";
                    tstbPagePos.Text = "0";
                    dgMain.DataSource = this.dtDetail;
                }

                return;
            } catch (Exception ex) {
                TLoadingHelper.CloseForm();//注意：在出现异常的的情况下必须关闭Loading屏幕
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            } finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// tsbtnExport 导出csv
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件型</param>
        private void tsbtnExport_Click(object sender, EventArgs e) {
            String filterCode = this.tbSpreadCode.Text.Trim();
            String filterName = this.tbsupplynamenum.Text.Trim();

            if (filterCode == "") {
                TMsgBox.showMsg(NoPartyMsg);
                return;
            }

            // An empty file name from the dialog means nothing is exported.
            String fileName = TDialog.ShowSaveFileDialogs(CsvFileName, TConst.CSVDefaultExt, TConst.CSVFileFilter);

            if (fileName != "") {
                System.IO.FileStream stream = null;
                System.IO.StreamWriter writer = null;

                try {
                    TLoadingHelper.ShowLoadingScreen();

                    String datefrom = this.dtpFrom.Value.ToString("yyyy-MM-dd");
                    String dateto = this.dtpEnd.Value.ToString("yyyy-MM-dd");

                    JXC.Models.TFaPiaoManage _data = new JXC.Models.TFaPiaoManage();
                    // The export queries again instead of reusing dtDetail, so it reflects the
                    // current date pickers and party even if the grid shows an older query.
                    DataTable ExpData = GetFaPiao(_data, filterName, datefrom, dateto);

                    decimal leg = 0;
                    for (int m = 0; m < ExpData.Rows.Count; m++) {
                        leg = leg + decimal.Parse(ExpData.Rows[m][4].ToString());
                    }

                    if (ExpData.Rows.Count > 0) {
                        // The label is put in the first two cells because the first column is
                        // removed next; the second cell keeps the label in the exported file.
                        ExpData.Rows.Add("合计", "合计", "", "", leg.ToString(), "", "");
                    }

                    // Drops the first column of the query result from the CSV only; the on-screen
                    // grid keeps it.
                    ExpData.Columns.RemoveAt(0);

                    stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    writer = new System.IO.StreamWriter(stream, TConst.OutputEncoding);

                    // Three heading lines with the party label, the code and the date range are
                    // written before the table data.
                    writer.WriteLine("往 来 单 位 发 票 汇 总");
                    writer.WriteLine(PartyLabel + filterCode);
                    writer.WriteLine("开 单 日 期" + datefrom + "  至  " + dateto);

                    TCUtil.ExportDataTableToEXCEL(ExpData, writer);

                    writer.Flush();
                    return;
                } catch (Exception ex) {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog LOG = new TLog(TConst.LogFileName) {
                        PageName = this.Text,
                        Message = ex.Message
                    };
                    LOG.ErrorLog();
                } finally {
                    // The writer is closed before the stream it wraps; both are closed on the
                    // success, error and early-return paths.
                    if (writer != null) writer.Close();
                    if (stream != null) stream.Close();
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// dataGridView1获得焦点后改变编号
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">DataGridView行状态改变事件型</param>
        private void dGD1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e) {
            try {
                // The row number is the index within the bound page table, so numbering starts at
                // 1 again on every page.
                e.Row.HeaderCell.Value = String.Format("行: {0}", e.Row.Index + 1);
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                TLog LOG = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                LOG.ErrorLog();
            }
        }
    }
}
