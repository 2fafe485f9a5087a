/*
 * Loads a CSV file into a grid and writes its rows into the goods tables of the current project,
 * using one of three fixed column layouts. Choosing a file binds a DataTable to dgv, which
 * triggers the column-sizing handler. The three save buttons then read dgv cell by cell by column
 * index and reject any grid whose column count does not match their layout. 保存一 (9 or 12 columns)
 * inserts new goods, then builds attachment links from groups of rows separated by an empty first
 * cell. 保存二 (27 columns) inserts fully described goods with prices and opening stock, and 保存供货商 (9
 * columns) sets supplier numbers inside a TDBTransation. All three read pj and sysuser, so
 * SetProjectInfo and SetUserInfo must run before a save, and each shows the TLoadingHelper screen
 * and reports errors through TMsgBox and TLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 本用户存在的项目商品导入
    /// </summary>
    public class frmGoodImport : Form
    {
        /// <summary>
        /// Shared configuration instance, used by the toolbar renderer in the constructor and by
        /// the form and grid styling applied on Load.
        /// </summary>
        private TConfigFile configFile; //系统参数类
        /// <summary>
        /// Current user; every save handler writes its username into gUpdateUser and into each log
        /// entry. It holds a default TUser until SetUserInfo replaces it.
        /// </summary>
        private TUser sysuser;//用户类

        /// <summary>
        /// Current project. Its ProjectCode scopes every lookup and insert below, and its
        /// isStartLog flag is passed to every TLogHelper call. It holds a default TProject until
        /// SetProjectInfo replaces it.
        /// </summary>
        private TProject pj;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Grid holding the imported CSV. The save handlers read it by fixed column index and never
        /// by column name, so the column order of the CSV is what the import depends on.
        /// </summary>
        private DataGridView dgv;
        private ToolStrip tStrip;
        /// <summary>
        /// cmdSelectCompent loads a file, cmdSave and toolStripButton7 are the two goods imports,
        /// and toolStripButton6 is the supplier import. toolStripButton1, btnUpdate and
        /// toolStripButton2 open sample files, and toolStripButton3 closes the form.
        /// </summary>
        private ToolStripButton cmdSelectCompent;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton cmdSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnUpdate;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Builds the controls, then replaces the toolbar renderer. The renderer must be set after
        /// InitComponentSelf, because tStrip does not exist before that call.
        /// </summary>
        public frmGoodImport()
        {
            this.configFile = TConfigFile.Instance;
            // Default instances keep both fields non-null before the setters run; a save started
            // before SetUserInfo and SetProjectInfo would use whatever these defaults hold.
            this.sysuser = new TUser();
            this.pj = new TProject();
            InitComponentSelf();
            this.tStrip.Renderer = new ZenraTor.ToolStripColorRenderer(this.tStrip, this.configFile);
        }

        /// <summary>
        /// Supplies the operator whose username is stamped on inserted goods and log entries; call
        /// it before the form is shown.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.sysuser = user;
        }

        /// <summary>
        /// Supplies the project that scopes all reads and writes; call it before the form is shown,
        /// because no handler checks it.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.pj = _tp;
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frmMerGoodExcel_Load(object a, EventArgs b)
        {
            try
            {
                // Applies the shared form and grid styling from the configuration; this runs on
                // Load, after InitComponentSelf has created dgv.
                TFormUtil.SetFormSetting(this, this.configFile);
                this.Text = TConst.ProgramName + "     商品导入";
                TFormUtil.FormatDataGridView(dgv, this.configFile);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also appended to the program log, with the
                // window title as page name; every handler below follows the same pattern.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 设置dgv中的序号
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dgv_BindingComplete(object a, DataGridViewBindingCompleteEventArgs b)
        {
            // Sums the width each column needs to show all its cells, then picks a sizing mode. If
            // the total exceeds the grid width, columns keep their content widths and the grid
            // scrolls; otherwise they stretch to fill it. Example: widths 300 + 400 + 300 = 1000
            // on the 933-pixel grid give DisplayedCells, while 200 + 300 = 500 give Fill.
            int gridWidth = 0;
            for (int i = 0; i < this.dgv.Columns.Count; i++)
            {
                this.dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                gridWidth += this.dgv.Columns[i].Width;
            }

            if (gridWidth > this.dgv.Size.Width)
            {
                this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 选择CSV文件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void cmdSelectCompent_Click(object a, EventArgs b)
        {
            try
            {
                // The null check leaves the grid unchanged when no path list comes back. If
                // several files are chosen, only the first one is read.
                ArrayList listpath = TDialog.ShowOpenFileDialogs(TConst.CSVDefaultExt, TConst.CSVFileFilter);
                if (listpath != null)
                {
                    DataTable dttemp = TCUtil.ReadCsvFileToDataTable(listpath[0].ToString());
                    // Replacing DataSource raises DataBindingComplete, which resizes the columns.
                    // Column headers come from the CSV, but the save handlers only count and index
                    // columns.
                    this.dgv.DataSource = dttemp;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void toolStripButton3_Click(object a, EventArgs b)
        {
            // Only a successful save sets DialogResult to OK; closing through this button leaves
            // it to the default of a closed form.
            this.Close();
        }

        /// <summary>
        /// 保存入库，方式一
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void cmdSave_Click(object a, EventArgs b)
        {
            // Stops before any confirmation or database work when the grid holds no rows.
            if (this.dgv.Rows.Count <= 0)
            {
                TMsgBox.showMsg("表格中无数据！");
                return;
            }

            try
            {
                // Two layouts are accepted. With 9 columns: column 0 goes to gMemo, 1 to gTiaoMa,
                // 2 to gName, 3 is a quantity, 4 goes to gDanWei, and 5 to 8 go to gSubName,
                // gSubType, gSubWeight and gSubColor. The 12-column layout adds gType, gLeiBie and
                // gColor in columns 9 to 11.
                if (this.dgv.Columns.Count != 12 && this.dgv.Columns.Count != 9)
                {
                    TMsgBox.showMsg("导入格式与系统导出的Excel格式不一致，不能导入！");
                    return;
                }

                if (TMsgBox.showAskTip("确定要保存数据吗？") != DialogResult.Yes)
                {
                    return;
                }

                // The loading screen stays up until a CloseForm call. Each exit path below closes
                // it and, when CloseForm returns OK, brings this form back to the front.
                TLoadingHelper.ShowLoadingScreen();

                // One goodEngine serves the whole run for duplicate checks and for creating new
                // good codes.
                TGoodsManage goodEngine = new TGoodsManage();

                TGoodFenLeiManage fenLei = new TGoodFenLeiManage();
                // Every imported good is filed under a single category. If the project has none,
                // the import stops before anything is written.
                DataTable dttemp = fenLei.GetAllFenLeiDataForDGV(this.pj.ProjectCode);
                if (dttemp.Rows.Count <= 0)
                {
                    if (TLoadingHelper.CloseForm() == DialogResult.OK)
                    {
                        this.BringToFront();
                        this.Activate();
                    }
                    TMsgBox.showMsg("请先建立商品类别！");
                    return;
                }
                // Column 0 of the first returned row becomes gFenLeiNo for every good, so which
                // category is used depends on the row order of GetAllFenLeiDataForDGV.
                string strFenLeiNO = dttemp.Rows[0][0].ToString();

                TBaseManage bsManage = new TBaseManage();
                // The first warehouse becomes gBaseNo of every new good. The full list is kept so
                // a stock row can be created later in each warehouse.
                DataTable dtBase = bsManage.GetBaseDataForDGV(this.pj.ProjectCode);
                if (dtBase.Rows.Count <= 0)
                {
                    if (TLoadingHelper.CloseForm() == DialogResult.OK)
                    {
                        this.BringToFront();
                        this.Activate();
                    }
                    TMsgBox.showMsg("请建立商品仓库资料！");
                    return;
                }
                string strbaseNo = dtBase.Rows[0][0].ToString();

                // Chooses the duplicate test. When this returns true, a row is skipped if its
                // column-1 value alone exists in the project. Otherwise the row is skipped only
                // when that value, name, gType, gLeiBie, gColor and unit together match an
                // existing good.
                bool huohaoUnique = TSysInfo.isHuohaoUnique(this.pj);

                // First pass: each row with a non-empty column 0 describes a good. Rows whose
                // column 0 is empty act as group separators for the attachment pass and are
                // skipped here.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        TGood good = new TGood();

                        string strTiaoMa = dgv.Rows[i].Cells[1].Value.ToString();
                        // Every text cell goes through TUtil.ReplaceSQLSpecialChar before use. The
                        // existence checks and the stored values therefore see the same text.
                        strTiaoMa = TUtil.ReplaceSQLSpecialChar(strTiaoMa);
                        string goodtype = "";
                        string goodleibie = "";
                        string goodcolor = "";
                        String gName = dgv.Rows[i].Cells[2].Value.ToString();
                        gName = TUtil.ReplaceSQLSpecialChar(gName);
                        string danwei = dgv.Rows[i].Cells[4].Value.ToString();
                        danwei = TUtil.ReplaceSQLSpecialChar(danwei);
                        // In the 9-column layout gType, gLeiBie and gColor stay empty, and those
                        // empty strings are also what ExistsGood compares against.
                        if (this.dgv.Columns.Count == 12)
                        {
                            goodtype = dgv.Rows[i].Cells[9].Value.ToString();
                            goodtype = TUtil.ReplaceSQLSpecialChar(goodtype);
                            goodleibie = dgv.Rows[i].Cells[10].Value.ToString();
                            goodleibie = TUtil.ReplaceSQLSpecialChar(goodleibie);
                            goodcolor = dgv.Rows[i].Cells[11].Value.ToString();
                            goodcolor = TUtil.ReplaceSQLSpecialChar(goodcolor);
                            good.gType = goodtype;
                            good.gLeiBie = goodleibie;
                            good.gColor = goodcolor;
                        }
                        else
                        {
                            good.gType = "";
                            good.gLeiBie = "";
                            good.gColor = "";
                        }

                        // A good that already exists is left untouched, so re-importing the same
                        // file adds nothing in this pass; its row still takes part in the
                        // attachment pass below.
                        bool exists = false;
                        if (huohaoUnique)
                        {
                            exists = goodEngine.ExistsGoodTiaoMa(strTiaoMa, this.pj.ProjectCode);
                        }
                        else
                        {
                            exists = goodEngine.ExistsGood(strTiaoMa, gName, goodtype, goodleibie, goodcolor, danwei, this.pj.ProjectCode);
                        }

                        if (!exists)
                        {

                            string subName = dgv.Rows[i].Cells[5].Value.ToString();
                            subName = TUtil.ReplaceSQLSpecialChar(subName);
                            string subType = dgv.Rows[i].Cells[6].Value.ToString();
                            subType = TUtil.ReplaceSQLSpecialChar(subType);
                            string subcolor = dgv.Rows[i].Cells[8].Value.ToString();
                            subcolor = TUtil.ReplaceSQLSpecialChar(subcolor);
                            string tempSubWeight = dgv.Rows[i].Cells[7].Value.ToString();
                            tempSubWeight = TUtil.ReplaceSQLSpecialChar(tempSubWeight);
                            // decimal.TryParse writes 0 when it fails, so an empty or unreadable
                            // weight such as "abc" ends up as 0.
                            decimal subWeight = 0;
                            if (tempSubWeight != "")
                            {
                                decimal.TryParse(tempSubWeight, out subWeight);
                            }
                            // Column 0 is both the row-kind marker and the stored gMemo. A good
                            // row therefore cannot have an empty memo in this layout, because such
                            // a row is read as a separator.
                            string note = dgv.Rows[i].Cells[0].Value.ToString();
                            note = TUtil.ReplaceSQLSpecialChar(note);

                            string number = dgv.Rows[i].Cells[3].Value.ToString();
                            decimal goodnum = decimal.One;//数量
                            if (number != "")
                            {
                                decimal.TryParse(number, out goodnum);
                            }

                            good.gDanWei = danwei;
                            good.gName = gName;
                            good.gMemo = note;
                            // Prices, stock, physical measures and the gIsWai fields all start at
                            // zero or empty. This layout supplies only names, unit, memo and
                            // sub-item data.
                            good.gLowNum = 0;
                            good.gBuyPrice = 0;
                            good.gSellPrice = 0;
                            good.gUpdateDate = TDate.getNowDateTime();
                            good.gUpdateUser = this.sysuser.username;
                            good.gBaseNo = strbaseNo;
                            good.gShangqijieyu = 0;
                            good.gCurrentNum = 0;
                            good.ProjectCode = this.pj.ProjectCode;
                            good.gTiaoMa = strTiaoMa;
                            good.gWeight = 0;
                            good.gWeightDanWei = "";
                            good.gSize = 0;
                            good.gSizeDanWei = "";
                            good.gPlace = "";
                            good.gPosition = "";
                            good.gSizeGuiGe = "";
                            good.gSubName = subName;
                            good.gSubType = subType;
                            good.gSubColor = subcolor;
                            good.gSubWeight = subWeight;
                            good.gSubWeightDanWei = "";
                            good.gFenLeiNo = strFenLeiNO;
                            good.gIsWai = "0";
                            good.gWaiProdunctTiaoma = "";
                            good.gWaiPeiBi = 0;
                            good.gPic = "";
                            good.gHasAttach = "0";
                            // A fresh code from CreateCode is assigned just before Add; this gNo
                            // is what the log entries and the per-warehouse stock rows below refer
                            // to.
                            good.gNo = goodEngine.CreateCode();
                            good.gban = "0";
                            good.gIsHalfGood = "0";
                            good.Add();

                            // TLogHelper receives pj.isStartLog, and whether an entry is written
                            // is decided there.
                            TLogHelper.LogInfo(this.sysuser.username, this.Name, this.pj.ProjectCode, good.gNo, TConst.LogActionNameInsert, this.pj.isStartLog);
                            // Creates a zero stock row for the new good in every warehouse of the
                            // project, not only in gBaseNo, and logs each one.
                            for (int j = 0; j < dtBase.Rows.Count; j++)
                            {
                                TBaseGoodNum.SetGoodNumNew(dtBase.Rows[j][0].ToString(), good.gNo, 0, this.pj.ProjectCode);
                                TLogHelper.LogDanJuGood(sysuser.username, this.Name, this.pj.ProjectCode, dtBase.Rows[j][0].ToString(), "", good.gNo, 0, TConst.LogActionNameInsert, this.pj.isStartLog);
                            }

                        }
                    }
                }

                //--------------------------------------   附件--找出多行是一个商品的行，分组
                int rowGroupCount = 1;
                // Second pass: groups rows into attachment sets. Consecutive rows with a non-empty
                // column 0 form one group, and each empty-column-0 row closes it. rowGroupCount is
                // the separator count plus one and sizes lst. Example: rows A, B, C, empty, D, E
                // give rowGroupCount 2, lst[0] = A, B, C and lst[1] = D, E.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells[0].Value.ToString() == "")
                    {
                        rowGroupCount += 1;
                    }
                }
                // ht maps the key of each group's first row to that group's list. Hashtable.Add
                // throws ArgumentException when two groups produce the same key. The catch below
                // then reports it, after the first pass has already inserted its goods.
                Hashtable ht = new Hashtable();
                ArrayList[] lst = new ArrayList[rowGroupCount];

                int tempcount = 0;
                bool first = true;
                string strTiaoMaKey = "";
                // A row key is the plain concatenation of column 1, column 2, type, category,
                // colour and column 4, with no separator. These are the same cells the first pass
                // stored as gTiaoMa, gName, gType, gLeiBie, gColor and gDanWei. Each list entry
                // has the form "key,1,1,quantity", with the quantity taken from column 3.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        string temptype = "";
                        string templeibie = "";
                        string tempcolor = "";
                        String tempname = "";
                        string tempdanwei = "";
                        string tempaNum = "";
                        // Type, category and colour exist only in the 12-column layout. With 9
                        // columns they stay empty and add nothing to the key.
                        if (this.dgv.Columns.Count == 12)
                        {
                            temptype = dgv.Rows[i].Cells[9].Value.ToString();
                            temptype = TUtil.ReplaceSQLSpecialChar(temptype);
                            templeibie = dgv.Rows[i].Cells[10].Value.ToString();
                            templeibie = TUtil.ReplaceSQLSpecialChar(templeibie);
                            tempcolor = dgv.Rows[i].Cells[11].Value.ToString();
                            tempcolor = TUtil.ReplaceSQLSpecialChar(tempcolor);
                        }

                        // The first row after a separator opens a new list, and its key is stored
                        // in strTiaoMaKey as the group key. That row is item 0 and is treated as
                        // the parent good.
                        if (first == true)
                        {
                            lst[tempcount] = new ArrayList();
                            strTiaoMaKey = dgv.Rows[i].Cells[1].Value.ToString();
                            tempname = strTiaoMaKey;
                            tempdanwei = dgv.Rows[i].Cells[2].Value.ToString();
                            tempaNum = dgv.Rows[i].Cells[4].Value.ToString();
                            strTiaoMaKey = tempname + tempdanwei + temptype + templeibie + tempcolor + tempaNum;

                            lst[tempcount].Add(strTiaoMaKey + ",1,1," + dgv.Rows[i].Cells[3].Value.ToString());
                            first = false;
                        }
                        else
                        {
                            // Later rows of the group are appended as attachment entries.
                            // strTiaoMaKey is not changed here, so the group stays keyed by its
                            // first row.
                            string strtiaomankey = dgv.Rows[i].Cells[1].Value.ToString();
                            tempname = strtiaomankey;
                            tempdanwei = dgv.Rows[i].Cells[2].Value.ToString();
                            tempaNum = dgv.Rows[i].Cells[4].Value.ToString();
                            strtiaomankey = tempname + tempdanwei + temptype + templeibie + tempcolor + tempaNum;

                            lst[tempcount].Add(strtiaomankey + ",1,1," + dgv.Rows[i].Cells[3].Value.ToString());
                        }
                    }
                    else
                    {
                        // A separator row stores the finished group under its parent key and
                        // resets first, so the next non-empty row starts a new group in the next
                        // lst slot.
                        ht.Add(strTiaoMaKey, lst[tempcount]);
                        first = true;
                        tempcount++;
                    }
                }
                // Stores the last group, which has no separator after it.
                ht.Add(strTiaoMaKey, lst[tempcount]);

                //----------------------    创建附件
                Dictionary<string, string> dal = TGoodsManage.GetGoodsDataGoodCodeAndTiaoMaDictionary(this.pj.ProjectCode);
                // dal is looked up with the concatenated row keys built above, and its values are
                // used as good codes. An empty result stops the import here, after the first pass
                // has already inserted goods.
                if (dal.Count <= 0)
                {
                    if (TLoadingHelper.CloseForm() == DialogResult.OK)
                    {
                        this.BringToFront();
                        this.Activate();
                    }
                    TMsgBox.showMsg("商品条码数据为空！");
                    return;
                }

                // Hashtable enumeration order is unspecified, so groups are handled in no set
                // order; each group's work depends only on its own entries.
                foreach (DictionaryEntry de in ht)
                {
                    string s = de.Key.ToString();
                    // The Dictionary indexer throws KeyNotFoundException when a group key is
                    // missing from dal. That ends the loop through the catch, and groups handled
                    // before it keep their attachments.
                    string goodcode = dal[s].ToString();
                    TGood model = TGoodsManage.GetGoodData(goodcode);
                    // A parent already flagged with gHasAttach "1" is skipped entirely, so running
                    // the import again does not duplicate its attachment rows.
                    if (model.gHasAttach != "1")     //   如果已经创建了附件，就继续
                    {
                        ArrayList items = (ArrayList)de.Value;
                        // Starts at 1 because item 0 is the parent row itself. Split gives [key,
                        // "1", "1", quantity], and an empty quantity falls back to element 1.
                        // Example: an entry ending ",1,1," stores gGoodAttachGoodNum "1", and one
                        // ending ",1,1,3" stores "3".
                        for (int j = 1; j < items.Count; j++)
                        {
                            string[] strtemp = items[j].ToString().Split(',');
                            TGoodAttach ga = new TGoodAttach();
                            ga.gGoodAttachIsOK = "0";
                            ga.gGoodAttachGoodNum = strtemp[3] != "" ? strtemp[3] : strtemp[1];
                            // The attachment's own good code is found the same way as the
                            // parent's, by looking up its row key in dal.
                            ga.gGoodAttachGoodCode = dal[strtemp[0]].ToString();
                            ga.gGoodCode = goodcode;
                            ga.ProjectCode = this.pj.ProjectCode;
                            ga.Add();
                        }

                        // After writing its attachment rows, the parent is flagged so later
                        // imports skip it. This also happens for a one-row group, which adds no
                        // attachments.
                        TGood goodengine = new TGood();
                        goodengine.gNo = goodcode;
                        goodengine.gHasAttach = "1";
                        goodengine.UpdateHasAttach();

                        // UpdateCompleteMark is called with only gGoodCode set, naming the parent
                        // whose attachments were just written.
                        TGoodAttach eng = new TGoodAttach();
                        eng.gGoodCode = goodcode;
                        eng.UpdateCompleteMark();
                    }
                }

                // Success path: closes the loading screen, reports success and sets DialogResult
                // to OK. Setting it closes the form when the form was opened with ShowDialog.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
                TMsgBox.showMsg("商品数据导入成功！");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On an error the loading screen is closed here and again in the finally block,
                // then the message is shown and logged.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // Runs on every exit, including the early returns above that already closed the
                // loading screen.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// 保存--供应商信息
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void toolStripButton6_Click(object a, EventArgs b)
        {
            // Supplier import, 9-column layout. Column 0 is the good code, column 1 must be
            // non-empty, and column 7 is the supplier number; no other column is read.
            if (this.dgv.Rows.Count <= 0)
            {
                TMsgBox.showMsg("表格中无数据！");
                return;
            }

            try
            {
                if (this.dgv.Columns.Count != 9)
                {
                    TMsgBox.showMsg("导入格式与系统导出的Excel格式不一致，不能导入！");
                    return;
                }

                if (TMsgBox.showAskTip("确定要保存数据吗？") != DialogResult.Yes)
                {
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();

                // ha is only used for ContainsKey on column 0, so rows naming a good code unknown
                // to the project are skipped without a message. A null result stops the import.
                Hashtable ha = TGoodsManage.GetAllGoodCode(this.pj.ProjectCode);
                if (ha == null)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("商品条码数据为空！");
                    return;
                }

                TSupplyManage supEngine = new TSupplyManage();
                // An empty supplier dictionary stops the import, even when every row would only
                // clear its supplier.
                Dictionary<string, string> dal = supEngine.GetSupplyDictionary(this.pj.ProjectCode);
                if (dal.Count <= 0)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("供货商数据为空，需要提前建立供货商档案！");
                    return;
                }

                // The transaction starts after all the checks above, so every update made in the
                // loop is committed or rolled back together.
                TDBTransation.BeginTransation();

                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // A row is applied only when columns 0 and 1 are both non-empty and column 0
                    // is a known good code. Rows failing any of these tests are skipped silently.
                    if (dgv.Rows[i].Cells[0].Value.ToString() != "" &&
                        dgv.Rows[i].Cells[1].Value.ToString() != "" &&
                        ha.ContainsKey(dgv.Rows[i].Cells[0].Value.ToString()))
                    {
                        String tempSupplyNo = dgv.Rows[i].Cells[7].Value.ToString();
                        // An empty supplier number is accepted and clears the supplier. A
                        // non-empty one must be a key of dal, otherwise the row is skipped.
                        if (tempSupplyNo == "" || dal.ContainsKey(tempSupplyNo))
                        {
                            String tempGoodNo = dgv.Rows[i].Cells[0].Value.ToString().ToString();
                            TGood good = new TGood();
                            good.gNo = tempGoodNo;

                            good.gRealSupplyNo = tempSupplyNo;
                            // Writes gRealSupplyNo on the good, then writes the same supplier on
                            // the attachment records whose gGoodAttachGoodCode is this good.
                            good.UpdateSupplyNo();

                            TGoodAttach ga = new TGoodAttach();
                            ga.gGoodAttachGoodCode = tempGoodNo;
                            ga.gSupplyNo = tempSupplyNo;
                            ga.ProjectCode = this.pj.ProjectCode;
                            // gIsCaiGou is "1" when a supplier is set and empty when it is
                            // cleared. Example: column 7 "S01" gives "1", and an empty cell gives
                            // "".
                            if (tempSupplyNo == "")
                            {
                                ga.gIsCaiGou = "";
                            }
                            else
                            {
                                ga.gIsCaiGou = "1";
                            }
                            ga.UpdateSupplyNo();

                            TLogHelper.LogInfo(this.sysuser.username, this.Name, this.pj.ProjectCode, good.gNo, TConst.LogActionNameUpdate, this.pj.isStartLog);
                        }
                    }
                }

                // The commit comes before the success message, so the message only appears once
                // all updates are stored.
                TDBTransation.CommitTransation();

                TLoadingHelper.CloseForm();
                TMsgBox.showMsg("供应商数据入库成功！");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception in the loop rolls back every supplier update of this run before
                // the error is shown and logged.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // CloseForm runs here on every exit, besides the calls above. Unlike the goods
                // imports, this handler does not bring the form back to the front.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 示例--批量添加商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void toolStripButton1_Click(object a, EventArgs b)
        {
            // Opens the sample CSV with the program the shell associates with it. If the file is
            // missing from the Excel folder next to the executable, the click does nothing.
            string filename = System.Windows.Forms.Application.StartupPath + "\\Excel\\示例_批量添加商品1.csv";
            if (File.Exists(filename))
            {
                System.Diagnostics.Process.Start(filename);
            }
        }

        /// <summary>
        /// 示例--批量修改商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnUpdate_Click(object a, EventArgs b)
        {
            // Same behaviour as the sample button above, for a different sample file.
            string filename = System.Windows.Forms.Application.StartupPath + "\\Excel\\示例_批量修改商品2.csv";
            if (File.Exists(filename))
            {
                System.Diagnostics.Process.Start(filename);
            }
        }

        /// <summary>
        /// 示例--批量设置供货商
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void toolStripButton2_Click(object a, EventArgs b)
        {
            // Same behaviour as the sample buttons above, for the supplier sample file.
            string filename = System.Windows.Forms.Application.StartupPath + "\\Excel\\示例_批量设置供货商3.csv";
            if (File.Exists(filename))
            {
                System.Diagnostics.Process.Start(filename);
            }
        }

        /// <summary>
        /// 保存入库，方式二
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void toolStripButton7_Click(object a, EventArgs b)
        {
            if (this.dgv.Rows.Count <= 0)
            {
                TMsgBox.showMsg("表格中无数据！");
                return;
            }

            // Only the 27-column layout is accepted. Columns 0 to 5 go to gTiaoMa, gName, gType,
            // gLeiBie, gColor and gDanWei; 6 to 8 to gBuyPrice, gSellPrice and gLowNum; 9 to
            // gMemo. Column 10 is the opening quantity and 11 the warehouse number. Then 12 goes
            // to gModuleNo, 13 to 16 to weight, size and their units, 17 to 24 to place, position,
            // gSizeGuiGe and sub-item data, 25 to gtiaoxingma and 26 to gdrawingno.
            if (this.dgv.Columns.Count != 27)
            {
                TMsgBox.showMsg("导入格式与系统导出的Excel格式不一致，不能导入！");
                return;
            }

            if (TMsgBox.showAskTip("确定要保存数据吗？") != DialogResult.Yes)
            {
                return;
            }

            // The loading screen is shown before the try, and this handler has no finally block,
            // so every exit inside the try closes the screen itself.
            TLoadingHelper.ShowLoadingScreen();

            try
            {
            TGoodsManage goodEngine = new TGoodsManage();

            TGoodFenLeiManage fenLei = new TGoodFenLeiManage();
            // As in the first import, the first category and the first warehouse of the project
            // are the defaults for every row.
            DataTable dttemp = fenLei.GetAllFenLeiDataForDGV(this.pj.ProjectCode);
            if (dttemp.Rows.Count <= 0)
            {
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
                TMsgBox.showMsg("请先建立商品类别！");
                return;
            }
            string strFenLeiNO = dttemp.Rows[0][0].ToString();
            TBaseManage bsManage = new TBaseManage();
            DataTable dtBase = bsManage.GetBaseDataForDGV(this.pj.ProjectCode);
            if (dtBase.Rows.Count <= 0)
            {
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
                TMsgBox.showMsg("请建立商品仓库资料！");
                return;
            }

            string strbaseNo = dtBase.Rows[0][0].ToString();

            // Same duplicate rule as the first import: the column-0 value alone when this returns
            // true, otherwise that value combined with name, type, category, colour and unit.
            bool huohaoUnique = TSysInfo.isHuohaoUnique(this.pj);

            // Every row is a good here: there are no separator rows and no attachment pass. A code
            // is created for each row before the duplicate check, whether or not the row is then
            // imported.
            for (int i = 0; i < this.dgv.Rows.Count; i++)
            {
                TGood good = new TGood();
                good.gNo = goodEngine.CreateCode();

                String strgoodTiaoma = this.dgv.Rows[i].Cells[0].Value.ToString();
                strgoodTiaoma = TUtil.ReplaceSQLSpecialChar(strgoodTiaoma);
                good.gTiaoMa = strgoodTiaoma;

                String Name = this.dgv.Rows[i].Cells[1].Value.ToString();
                Name = TUtil.ReplaceSQLSpecialChar(Name);
                good.gName = Name;

                good.gType = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[2].Value.ToString());
                good.gLeiBie = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[3].Value.ToString());
                good.gColor = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[4].Value.ToString());
                string tempDanWei = this.dgv.Rows[i].Cells[5].Value.ToString();
                tempDanWei = TUtil.ReplaceSQLSpecialChar(tempDanWei);
                good.gDanWei = tempDanWei;

                bool exists = false;
                // A row with an empty column 0 skips the duplicate test and is imported unless its
                // column-25 value is already taken.
                if (strgoodTiaoma == "")
                {
                    strgoodTiaoma = good.gNo;
                    exists = false;
                }
                else if (huohaoUnique)
                {
                    exists = goodEngine.ExistsGoodTiaoMa(strgoodTiaoma, this.pj.ProjectCode);
                }
                else
                {
                    exists = goodEngine.ExistsGood(strgoodTiaoma, Name, good.gType, good.gLeiBie, good.gColor, tempDanWei, this.pj.ProjectCode);
                }

                if (!exists)
                {
                    //-------------------------------------------------------------   商品条形码无才能导入
                    string strgoodTiaoxingma = this.dgv.Rows[i].Cells[25].Value.ToString();
                    // Second uniqueness rule: a non-empty column-25 value that already exists in
                    // the project blocks the row, even when the first check passed. An empty value
                    // never blocks.
                    bool existsGoodTiaoxingma = false;
                    if (strgoodTiaoxingma != "")
                    {
                        existsGoodTiaoxingma = goodEngine.ExistsGoodTiaoXingMa(strgoodTiaoxingma, this.pj.ProjectCode);
                    }

                    if (!existsGoodTiaoxingma)
                    {
                        // Every numeric cell follows the same rule: empty, unparseable or negative
                        // gives 0, otherwise the parsed value is used. Example: "" gives 0, "abc"
                        // gives 0, "-5" gives 0 and "12.5" gives 12.5.
                        String tempBuyPrice = this.dgv.Rows[i].Cells[6].Value.ToString();
                        if (tempBuyPrice == "")
                        {
                            good.gBuyPrice = 0;
                        }
                        else
                        {
                            decimal t;
                            if (!decimal.TryParse(tempBuyPrice, out t))
                            {
                                good.gBuyPrice = 0;
                            }
                            else if (t < 0)
                            {
                                good.gBuyPrice = 0;
                            }
                            else
                            {
                                good.gBuyPrice = t;
                            }
                        }

                        string tempSellPrice = this.dgv.Rows[i].Cells[7].Value.ToString();
                        if (tempSellPrice == "")
                        {
                            good.gSellPrice = 0;
                        }
                        else
                        {
                            decimal t;
                            if (!decimal.TryParse(tempSellPrice, out t))
                            {
                                good.gSellPrice = 0;
                            }
                            else if (t < 0)
                            {
                                good.gSellPrice = 0;
                            }
                            else
                            {
                                good.gSellPrice = t;
                            }
                        }

                        string tempLowNum = this.dgv.Rows[i].Cells[8].Value.ToString();
                        if (tempLowNum == "")
                        {
                            good.gLowNum = 0;
                        }
                        else
                        {
                            decimal t;
                            if (!decimal.TryParse(tempLowNum, out t))
                            {
                                good.gLowNum = 0;
                            }
                            else if (t < 0)
                            {
                                good.gLowNum = 0;
                            }
                            else
                            {
                                good.gLowNum = t;
                            }
                        }

                        good.gMemo = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[9].Value.ToString());

                        // Column 11 chooses the warehouse for the opening stock. An empty or
                        // unknown number falls back to the first warehouse with zero stock. A
                        // known number takes the column-10 quantity as both gShangqijieyu and
                        // gCurrentNum.
                        String tempBaseNo = this.dgv.Rows[i].Cells[11].Value.ToString();
                        if (tempBaseNo == "")
                        {
                            good.gBaseNo = strbaseNo;
                            good.gShangqijieyu = 0;
                            good.gCurrentNum = 0;
                        }
                        else
                        {
                            bool existcangku = false;
                            // Linear search over the project's warehouses by their column-0 code.
                            // The loop does not stop at a match, which does not change the result.
                            for (int k = 0; k < dtBase.Rows.Count; k++)
                            {
                                if (dtBase.Rows[k][0].ToString() == tempBaseNo)
                                {
                                    existcangku = true;
                                }
                            }
                            if (existcangku)
                            {
                                good.gBaseNo = tempBaseNo;
                                string tempShangQIJIEYU = this.dgv.Rows[i].Cells[10].Value.ToString();
                                decimal i1 = 0;
                                // No separate empty check here: TryParse fails on an empty string
                                // and the opening quantity becomes 0, as it does for unparseable
                                // or negative input.
                                if (!decimal.TryParse(tempShangQIJIEYU, out i1))
                                {
                                    good.gShangqijieyu = 0;
                                }
                                else if (i1 < 0)
                                {
                                    good.gShangqijieyu = 0;
                                }
                                else
                                {
                                    good.gShangqijieyu = i1;
                                }
                                good.gCurrentNum = good.gShangqijieyu;
                            }
                            else
                            {
                                // Clearing tempBaseNo makes the stock loop at the end give every
                                // warehouse 0, which matches the zero opening quantity set here.
                                tempBaseNo = "";
                                good.gBaseNo = strbaseNo;
                                good.gShangqijieyu = 0;
                                good.gCurrentNum = 0;
                            }
                        }

                        good.gModuleNo = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[12].Value.ToString());

                        String tempWeight = this.dgv.Rows[i].Cells[13].Value.ToString();
                        if (tempWeight == "")
                        {
                            good.gWeight = 0;
                        }
                        else
                        {
                            decimal t;
                            if (!decimal.TryParse(tempWeight, out t))
                            {
                                good.gWeight = 0;
                            }
                            else if (t < 0)
                            {
                                good.gWeight = 0;
                            }
                            else
                            {
                                good.gWeight = t;
                            }
                        }
                        good.gWeightDanWei = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[14].Value.ToString());

                        String tempSize = this.dgv.Rows[i].Cells[15].Value.ToString();

                        if (tempSize == "")
                        {
                            good.gSize = 0;
                        }
                        else
                        {
                            decimal t;
                            if (!decimal.TryParse(tempSize, out t))
                            {
                                good.gSize = 0;
                            }
                            else if (t < 0)
                            {
                                good.gSize = 0;
                            }
                            else
                            {
                                good.gSize = t;
                            }
                        }
                        good.gSizeDanWei = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[16].Value.ToString());
                        good.gPlace = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[17].Value.ToString());
                        good.gPosition = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[18].Value.ToString());
                        good.gSizeGuiGe = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[19].Value.ToString());
                        good.gSubName = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[20].Value.ToString());
                        good.gSubType = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[21].Value.ToString());
                        good.gSubColor = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[22].Value.ToString());

                        string tempSubWeight = this.dgv.Rows[i].Cells[23].Value.ToString();
                        if (tempSubWeight == "")
                        {
                            good.gSubWeight = 0;
                        }
                        else
                        {
                            decimal t;
                            if (!decimal.TryParse(tempSubWeight, out t))
                            {
                                good.gSubWeight = 0;
                            }
                            else if (t < 0)
                            {
                                good.gSubWeight = 0;
                            }
                            else
                            {
                                good.gSubWeight = t;
                            }
                        }
                        good.gSubWeightDanWei = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[24].Value.ToString());

                        // Category, outsourcing fields, picture and attachment flag get the same
                        // fixed defaults as in the first import; user and timestamp are set per
                        // row.
                        good.gFenLeiNo = strFenLeiNO;
                        good.gIsWai = "0";
                        good.gWaiProdunctTiaoma = "";
                        good.gWaiPeiBi = 0;
                        good.gPic = "";
                        good.gHasAttach = "0";
                        good.gUpdateDate = TDate.getNowDateTime();
                        good.gUpdateUser = this.sysuser.username;
                        good.ProjectCode = this.pj.ProjectCode;

                        // gtiaoxingma is stored only when column 25 holds text other than
                        // whitespace; otherwise an empty string is stored.
                        if (this.dgv.Rows[i].Cells[25].Value.ToString().Trim() != "")
                        {
                            good.gtiaoxingma = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[25].Value.ToString());
                        }
                        else
                        {
                            good.gtiaoxingma = "";
                        }

                        good.gdrawingno = TUtil.ReplaceSQLSpecialChar(this.dgv.Rows[i].Cells[26].Value.ToString());

                        good.gban = "0";
                        good.gIsHalfGood = "0";
                        good.Add();

                        TLogHelper.LogInfo(this.sysuser.username, this.Name, this.pj.ProjectCode, good.gNo, TConst.LogActionNameInsert, this.pj.isStartLog);
                        // Creates a stock row in every warehouse: the chosen one gets
                        // gShangqijieyu and the others get 0. Example: warehouses W1, W2 and W3,
                        // with column 11 "W2" and column 10 "20", give W1 0, W2 20 and W3 0. With
                        // column 11 empty, all three get 0. The log call passes 0 in both
                        // branches.
                        for (int j = 0; j < dtBase.Rows.Count; j++)
                        {
                            if (dtBase.Rows[j][0].ToString() == tempBaseNo)
                            {
                                TBaseGoodNum.SetGoodNumNew(dtBase.Rows[j][0].ToString(), good.gNo, good.gShangqijieyu, this.pj.ProjectCode);
                                TLogHelper.LogDanJuGood(sysuser.username, this.Name, this.pj.ProjectCode, dtBase.Rows[j][0].ToString(), "", good.gNo, 0, TConst.LogActionNameInsert, this.pj.isStartLog);
                            }
                            else
                            {
                                TBaseGoodNum.SetGoodNumNew(dtBase.Rows[j][0].ToString(), good.gNo, 0, this.pj.ProjectCode);
                                TLogHelper.LogDanJuGood(sysuser.username, this.Name, this.pj.ProjectCode, dtBase.Rows[j][0].ToString(), "", good.gNo, 0, TConst.LogActionNameInsert, this.pj.isStartLog);
                            }
                        }
                    }
                }
            }

            // The success message and DialogResult OK follow even when every row was skipped as a
            // duplicate.
            if (TLoadingHelper.CloseForm() == DialogResult.OK)
            {
                this.BringToFront();
                this.Activate();
            }
            TMsgBox.showMsg("商品数据导入成功！");
            this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An error stops the loop at the failing row. This handler starts no
                // TDBTransation, so nothing is rolled back here before the message and log entry.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 选中行后在对应的行下显示行号
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dgv_RowStateChanged(object a, DataGridViewRowStateChangedEventArgs b)
        {
            try
            {
                // Writes the 1-based row number into the row header whenever that row's state
                // changes, such as on selection; row index 0 shows "1".
                b.Row.HeaderCell.Value = string.Format("{0}", b.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Standard Windows Forms disposal: components is released only when disposing and when
            // it is not null, then the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitComponentSelf()
        {
            // Reads the form icon from this form's resource file further below.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodImport));
            this.groupBox1 = new GroupBox();
            this.dgv = new DataGridView();
            this.tStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.cmdSelectCompent = new ToolStripButton();
            this.btnUpdate = new ToolStripButton();
            this.cmdSave = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            // Layout is suspended and the grid held in initialisation while properties are set,
            // then resumed at the end so that layout runs once.
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
            this.tStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(939, 426);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品数据";
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new Size(933, 406);
            this.dgv.TabIndex = 0;
            // The grid handlers are attached only here: column sizing after each binding, and row
            // numbering on state changes.
            this.dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgv_BindingComplete);
            this.dgv.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            // 
            // tStrip
            // 
            this.tStrip.ImageScalingSize = new Size(28, 25);
            // Toolbar order: file selection, then the sample and save buttons in the order listed,
            // with exit last; separators split the groups.
            this.tStrip.Items.AddRange(new ToolStripItem[] {
                this.cmdSelectCompent,
                this.toolStripSeparator1,
                this.btnUpdate,
                this.cmdSave,
                this.toolStripSeparator2,
                this.toolStripButton1,
                this.toolStripButton6,
                this.toolStripSeparator3,
                this.toolStripButton2,
                this.toolStripButton7,
                this.toolStripSeparator4,
                this.toolStripButton3});
            this.tStrip.Location = new Point(0, 0);
            this.tStrip.Name = "tStrip";
            this.tStrip.Size = new Size(939, 49);
            this.tStrip.TabIndex = 4;
            this.tStrip.Text = "tStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 49);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 49);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 49);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 49);
            // 
            // cmdSelectCompent
            // 
            this.cmdSelectCompent.Image = JXC.Properties.Resources.SelectFile;
            // Magenta pixels in the button images are drawn transparent; every button below uses
            // the same setting.
            this.cmdSelectCompent.ImageTransparentColor = Color.Magenta;
            this.cmdSelectCompent.Name = "cmdSelectCompent";
            this.cmdSelectCompent.Size = new Size(60, 46);
            this.cmdSelectCompent.Text = "选择文件";
            this.cmdSelectCompent.TextImageRelation = TextImageRelation.ImageAboveText;
            // Each button's Click handler is wired in its own block; the Text values are the
            // captions the user sees under the images.
            this.cmdSelectCompent.Click += new EventHandler(this.cmdSelectCompent_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = JXC.Properties.Resources.Example;
            this.btnUpdate.ImageTransparentColor = Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(60, 46);
            this.btnUpdate.Text = "示例";
            this.btnUpdate.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = JXC.Properties.Resources.Save;
            this.cmdSave.ImageTransparentColor = Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(60, 46);
            this.cmdSave.Text = "保存一";
            this.cmdSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = JXC.Properties.Resources.Example;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(60, 46);
            this.toolStripButton1.Text = "示例";
            this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = JXC.Properties.Resources.SupplySave;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(72, 46);
            this.toolStripButton6.Text = "保存供货商";
            this.toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = JXC.Properties.Resources.Example;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(60, 46);
            this.toolStripButton2.Text = "示例";
            this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = JXC.Properties.Resources.Save;
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(60, 46);
            this.toolStripButton7.Text = "保存二";
            this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = JXC.Properties.Resources.Exit;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(36, 46);
            this.toolStripButton3.Text = "退出";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // frmGoodImport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(939, 475);
            // groupBox1 is added before tStrip, so the toolbar docks first along the top and the
            // Fill-docked group box takes the remaining area.
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tStrip);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "frmGoodImport";
            this.StartPosition = FormStartPosition.CenterScreen;
            // The Load handler applies the configured styling after construction, once the form is
            // about to be shown.
            this.Load += new EventHandler(this.frmMerGoodExcel_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
            this.tStrip.ResumeLayout(false);
            this.tStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
