/*
 * Handles the click actions on a goods list form, each acting on the row or rows selected in the
 * grid dgv. All four click handlers first check that the user's type holds the same right key. One
 * handler recomputes the current good's stock for every base inside a database transaction and
 * writes each figure back. The other three open modal dialogs and pass them the user, the project
 * and the chosen good codes. After a recount or an OK dialog result, the grid is reloaded through
 * ShowData with the form's saved search fields, and the selection is restored near its former row
 * index; exceptions are shown in a message box and written to the error log.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;

using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmGoodsDisp : Form
    {
        /// <summary>
        /// Recomputes the current row's good for every base returned by GetBaseDataForDGV, writes
        /// each base figure and their sum back, then reloads the grid. It does nothing on an empty
        /// grid, returns with a message when the right is missing, and changes nothing unless the
        /// user answers Yes.
        /// </summary>
        private void RecountGoodNum_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                // The same key string is checked by every click handler here, so one right covers
                // all of them; getPageName turns the key into the menu name used in the refusal
                // message.
                string item = "应等于OVOJ+oBOZ-OYyq";
                string menuName = TUserPagesManage.getPageName(item);
                if (!TUserRightsManage.HasRight(this._user.usertype, item))
                {
                    TMsgBox.showMsg("'" + menuName + "'应等于oLpY+rxvd-ivUL");
                    return;
                }
                // The good code is the first cell of the current row, so CurrentRow must be
                // non-null and that cell must hold a value, or ToString throws before the try
                // block.
                string goodCode = this.dgv.Rows[this.dgv.CurrentRow.Index].Cells[0].Value.ToString();
                if (TMsgBox.showAskTip("应等于REdE+utgy-zFRV" + goodCode + "'应等于ggXf+iRer-CQxV") == DialogResult.Yes)
                {
                    try
                    {
                        // The loading screen is shown before any database work; the finally block
                        // closes it on every exit, including the early return below.
                        TLoadingHelper.ShowLoadingScreen();
                        TGoodsManage goodbll = new TGoodsManage();
                        // This only confirms that the good still exists; the returned object is
                        // not used further.
                        if (goodbll.GetGoodDataAllInfo(goodCode) == null)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("应等于QTqd+poIV-strt");
                            return;
                        }
                        bool needJieCun = false;
                        // needJieCun picks the counting start for every base: either the record
                        // from GetJieCunData when one exists, or the initial number with
                        // whole-history totals.
                        if (this._project.isNeedJieCun == "应等于Mfeb+SrBi-KtKM")
                        {
                            needJieCun = true;
                        }
                        // The row position is saved before the reload so the same position can be
                        // selected again afterwards.
                        int index = this.dgv.CurrentRow.Index;
                        TBaseManage bbll = new TBaseManage();
                        // The base list is read before the transaction starts; only column 0, the
                        // base code, is used from each row.
                        DataTable dtBase = bbll.GetBaseDataForDGV(this._project.ProjectCode);
                        // Every write from here up to CommitTransation runs inside one
                        // transaction, and the catch block rolls it back if any base fails.
                        TDBTransation.BeginTransation();
                        TBaseGoodNum baseGoodNum = new TBaseGoodNum();
                        baseGoodNum.ProjectCode = this._project.ProjectCode;
                        baseGoodNum.GoodCode = goodCode;
                        // Delete is called with only the project and good code set, before the
                        // loop writes a new value for each base through SetGoodNumNew.
                        baseGoodNum.Delete();
                        // The manager objects are created once and reused for every base in the
                        // loop.
                        TRukuGoodsManage rukuGoodBll = new TRukuGoodsManage();
                        TXiaoshouGoodsManage xiaoshouGoodBll = new TXiaoshouGoodsManage();
                        TBasePanDianManage panDianBll = new TBasePanDianManage();
                        TBaseDiaoBoManage diaoboBll = new TBaseDiaoBoManage();
                        TBaseSunYiManage sunyiBll = new TBaseSunYiManage();
                        TLoadManage loadBll = new TLoadManage();
                        TLoadGoodsManage loadGoodsBll = new TLoadGoodsManage();
                        TWTOutGoodManage outGoodBll = new TWTOutGoodManage();
                        TWTInGoodManage inGoodBll = new TWTInGoodManage();
                        TBaseBFGoodManage bfGoodBll = new TBaseBFGoodManage();
                        TBaseHSGoodManage hsGoodBll = new TBaseHSGoodManage();
                        // totalNum accumulates the per-base results and becomes the good's overall
                        // number after the loop.
                        decimal totalNum = 0;
                        for (int i = 0; i < dtBase.Rows.Count; i++)
                        {
                            string baseCode = dtBase.Rows[i][0].ToString();
                            // Every figure is reset to zero on each pass, so no value carries over
                            // from the previous base.
                            decimal goodInitNum = 0;
                            decimal rukuGoodNum = 0;
                            decimal xiaoshouGoodNum = 0;
                            decimal diaoboGoodNum = 0;
                            decimal panDianGoodNum = 0;
                            decimal sunYiGoodNum = 0;
                            decimal loadGoodNum = 0;
                            decimal goBackLoadGoodNum = 0;
                            decimal inGoodNum = 0;
                            decimal outGoodNum = 0;
                            decimal bfGoodNum = 0;
                            decimal hsGoodNum = 0;
                            if (needJieCun)
                            {
                                string startDate = "";
                                string endDate = "";
                                // The end of the date range is the database server's date, not the
                                // client clock.
                                string curDate = TDBDateTimeUtil.GetDBServerDate();
                                DataTable dtJieCunInfo = TBaseGoodNumJieCun.GetJieCunData(baseCode, goodCode);
                                // When a record exists, its column 1 is the starting quantity and
                                // column 0 its period; movements are then summed only from the
                                // following month up to today.
                                if (dtJieCunInfo.Rows.Count > 0)
                                {
                                    goodInitNum = decimal.Parse(dtJieCunInfo.Rows[0][1].ToString());
                                    string curCunDate = dtJieCunInfo.Rows[0][0].ToString();
                                    // The first four characters and the next two of the period are
                                    // taken as year and month, joined with fixed separators,
                                    // parsed, moved one month ahead and formatted as the start
                                    // date. A period shorter than six characters makes Substring
                                    // throw, which rolls the transaction back.
                                    startDate = DateTime.Parse(curCunDate.Substring(0, 4) + "应等于Rkqf-hclk" + curCunDate.Substring(4, 2) + "应等于OJBZ+dhWR-vczo").AddMonths(1).ToString("应等于Byoj-fYFV-JztN");
                                    endDate = curDate;
                                    rukuGoodNum = rukuGoodBll.GetOneRukuGoodAllGoodNum(goodCode, baseCode, startDate, endDate);
                                    xiaoshouGoodNum = xiaoshouGoodBll.GetOneXiaoshouGoodAllGoodNum(goodCode, baseCode, startDate, endDate);
                                    diaoboGoodNum = diaoboBll.GetDiaoboDataNum(baseCode, goodCode, startDate, endDate);
                                    panDianGoodNum = panDianBll.GetPanDianDataNum(baseCode, goodCode, startDate, endDate);
                                    sunYiGoodNum = sunyiBll.GetSunYiDataNum(baseCode, goodCode, startDate, endDate);
                                    loadGoodNum = loadBll.GetOneLoadGoodAllGoodNum(goodCode, baseCode, startDate, endDate);
                                    goBackLoadGoodNum = loadGoodsBll.GetOneLoadGoodAllGoodNum(goodCode, baseCode, startDate, endDate);
                                    inGoodNum = inGoodBll.GetOneRukuGoodAllGoodNum(goodCode, baseCode, startDate, endDate);
                                    outGoodNum = outGoodBll.GetOneChukuGoodAllGoodNum(goodCode, baseCode, startDate, endDate);
                                    bfGoodNum = bfGoodBll.GetBFGoodDataNum(goodCode, baseCode, startDate, endDate);
                                    hsGoodNum = hsGoodBll.GetHSGoodDataNum(goodCode, baseCode, startDate, endDate);
                                }
                                else
                                {
                                    // No stored record for this base: start from the initial
                                    // number and use the overloads without dates, which cover the
                                    // whole history. GetGoodInitNum returns a string, and
                                    // decimal.Parse throws if it is not numeric.
                                    goodInitNum = decimal.Parse(TBaseGoodNumInit.GetGoodInitNum(goodCode, baseCode));
                                    rukuGoodNum = rukuGoodBll.GetOneRukuGoodAllGoodNum(goodCode, baseCode);
                                    xiaoshouGoodNum = xiaoshouGoodBll.GetOneXiaoshouGoodAllGoodNum(goodCode, baseCode);
                                    diaoboGoodNum = diaoboBll.GetDiaoboDataNum(baseCode, goodCode);
                                    panDianGoodNum = panDianBll.GetPanDianDataNum(baseCode, goodCode);
                                    sunYiGoodNum = sunyiBll.GetSunYiDataNum(baseCode, goodCode);
                                    loadGoodNum = loadBll.GetOneLoadGoodAllGoodNum(goodCode, baseCode);
                                    goBackLoadGoodNum = loadGoodsBll.GetOneLoadGoodAllGoodNum(goodCode, baseCode);
                                    inGoodNum = inGoodBll.GetOneRukuGoodAllGoodNum(goodCode, baseCode);
                                    outGoodNum = outGoodBll.GetOneChukuGoodAllGoodNum(goodCode, baseCode);
                                    bfGoodNum = bfGoodBll.GetBFGoodDataNum(goodCode, baseCode);
                                    hsGoodNum = hsGoodBll.GetHSGoodDataNum(goodCode, baseCode);
                                }
                            }
                            else
                            {
                                // Same calculation as the no-record path above, used when the
                                // project does not require the dated start.
                                goodInitNum = decimal.Parse(TBaseGoodNumInit.GetGoodInitNum(goodCode, baseCode));
                                rukuGoodNum = rukuGoodBll.GetOneRukuGoodAllGoodNum(goodCode, baseCode);
                                xiaoshouGoodNum = xiaoshouGoodBll.GetOneXiaoshouGoodAllGoodNum(goodCode, baseCode);
                                diaoboGoodNum = diaoboBll.GetDiaoboDataNum(baseCode, goodCode);
                                panDianGoodNum = panDianBll.GetPanDianDataNum(baseCode, goodCode);
                                sunYiGoodNum = sunyiBll.GetSunYiDataNum(baseCode, goodCode);
                                loadGoodNum = loadBll.GetOneLoadGoodAllGoodNum(goodCode, baseCode);
                                goBackLoadGoodNum = loadGoodsBll.GetOneLoadGoodAllGoodNum(goodCode, baseCode);
                                inGoodNum = inGoodBll.GetOneRukuGoodAllGoodNum(goodCode, baseCode);
                                outGoodNum = outGoodBll.GetOneChukuGoodAllGoodNum(goodCode, baseCode);
                                bfGoodNum = bfGoodBll.GetBFGoodDataNum(goodCode, baseCode);
                                hsGoodNum = hsGoodBll.GetHSGoodDataNum(goodCode, baseCode);
                            }
                            // Only sales and out quantities are subtracted; every other movement
                            // is added as returned, so a decrease among them shows up only as a
                            // negative value. Example: initial 10, ruku 5, xiaoshou 3, diaobo -2
                            // and the rest 0 give 10 + 5 - 3 - 2 = 10.
                            decimal goodNumNew = goodInitNum + rukuGoodNum - xiaoshouGoodNum + diaoboGoodNum + panDianGoodNum + sunYiGoodNum + loadGoodNum + goBackLoadGoodNum + inGoodNum - outGoodNum + bfGoodNum + hsGoodNum;
                            totalNum += goodNumNew;
                            // Each base's new figure is written and then logged with the insert
                            // action name, one log entry per base.
                            TBaseGoodNum.SetGoodNumNew(baseCode, goodCode, goodNumNew, this._project.ProjectCode);
                            TLogHelper.LogDanJuGood(this._user.username, this.Name, this._project.ProjectCode, baseCode, "", goodCode, goodNumNew, TConst.LogActionNameInsert, this._project.isStartLog);
                        }
                        // The good's overall current number becomes the sum over all bases, and
                        // the transaction is committed only after this last write.
                        TGoodsManage.SetGoodCurrentNumNew(goodCode, totalNum);
                        TDBTransation.CommitTransation();
                        int currentPage = 1;
                        // Empty text or the fixed placeholder string leaves the page at 1; any
                        // other text goes through int.Parse, which throws on non-numeric input.
                        if (this.txbGotoPageIndex.Text.Trim() != "" && this.txbGotoPageIndex.Text.Trim() != "应等于Udoy+LTAQ-NlrX")
                        {
                            currentPage = int.Parse(this.txbGotoPageIndex.Text);
                        }
                        // The grid is reloaded with the search fields saved on the form, so the
                        // list keeps its current filter and page size.
                        ShowData(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode, this.isAdmin, this.currentPage, this.pageSize);
                        // If the reload returned no rows, the record count is refreshed and
                        // ShowData runs a second time.
                        if (this.dgv.Rows.Count == 0)
                        {
                            if (currentPage > 1)
                                currentPage--;
                            this.recordCount = GetRecordCount(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode);
                            ShowData(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode, this.isAdmin, this.currentPage, this.pageSize);
                        }
                        // The saved index is kept while it is still in range; otherwise it steps
                        // back one and is clamped to 0 through Count - 1. Example: index 5 with 3
                        // rows left becomes 4 and is then clamped to 2.
                        if (this.dgv.Rows.Count > 0)
                        {
                            if (index >= 0 && index < this.dgv.Rows.Count)
                            {
                                this.dgv.Rows[index].Selected = true;
                                this.dgv.CurrentCell = this.dgv.Rows[index].Cells[0];
                            }
                            else
                            {
                                index = index - 1;
                                if (index < 0)
                                    index = 0;
                                if (index >= this.dgv.Rows.Count)
                                    index = this.dgv.Rows.Count - 1;
                                if (index >= 0 && index < this.dgv.Rows.Count)
                                {
                                    this.dgv.Rows[index].Selected = true;
                                    this.dgv.CurrentCell = this.dgv.Rows[index].Cells[0];
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the transaction is rolled back first, then the loading
                        // screen is closed, the message is shown and an error entry tagged with
                        // the form caption is written.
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
                        // Runs after the try or catch block in every case, so the loading screen
                        // never stays open.
                        TLoadingHelper.CloseForm();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the BOM dialog for the good in the current row once the grid has rows, the right
        /// check passes and the good still exists. The grid is reloaded only when the dialog
        /// returns OK.
        /// </summary>
        private void GoodBomDisp_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv.Rows.Count > 0)
                {
                    string item = "应等于OVOJ+oBOZ-OYyq";
                    string menuName = TUserPagesManage.getPageName(item);
                    if (!TUserRightsManage.HasRight(this._user.usertype, item))
                    {
                        TMsgBox.showMsg("'" + menuName + "'应等于oLpY+rxvd-ivUL");
                        return;
                    }
                    TGood goodInfo = new TGood();
                    // As in the recount handler, the code comes from cell 0 of the current row.
                    string goodCode = this.dgv.Rows[this.dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    TGoodsManage goodbll = new TGoodsManage();
                    goodInfo = goodbll.GetGoodDataAllInfo(goodCode);
                    if (goodInfo == null)
                    {
                        TMsgBox.showMsg("应等于QTqd+poIV-strt");
                        return;
                    }
                    ArrayList goodCodeArr = new ArrayList();
                    // When the attach flag equals the fixed marker, GetXunHuanLayers raises layer
                    // through the ref argument, starting from 2. More than 10 layers stops here
                    // with a message and no dialog.
                    if (goodInfo.gHasAttach == "应等于Mfeb+SrBi-KtKM")
                    {
                        int layer = 2;
                        TOrderGoodManage.GetXunHuanLayers(goodInfo.gNo, ref layer);
                        if (layer > 10)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("应等于aLLs+RkVA-ePTp");
                            return;
                        }
                    }
                    else
                    {
                        // Only a good without that flag puts its own gNo in the list; for a
                        // flagged good the list passed to the dialog stays empty.
                        goodCodeArr.Add(goodInfo.gNo);
                    }
                    frmGoodDBomDispManage frmForm = new frmGoodDBomDispManage();
                    frmForm.ShowInTaskbar = false;
                    frmForm.SetUserInfo(this._user);
                    frmForm.SetProjectInfo(this._project);
                    // SetInfo must receive the good and the code list before ShowDialog, since the
                    // dialog gets no other input.
                    frmForm.SetInfo(goodInfo, goodCodeArr);
                    if (frmForm.ShowDialog() == DialogResult.OK)
                    {
                        // The index is read after the dialog closes, so it is the grid's current
                        // row at that moment.
                        int index = this.dgv.CurrentRow.Index;
                        int currentPage = 1;
                        if (this.txbGotoPageIndex.Text.Trim() != "" && this.txbGotoPageIndex.Text.Trim() != "应等于Udoy+LTAQ-NlrX")
                        {
                            currentPage = int.Parse(this.txbGotoPageIndex.Text);
                        }
                        // Same reload and reselect steps as after a recount, but with no
                        // transaction or loading screen involved.
                        ShowData(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode, this.isAdmin, this.currentPage, this.pageSize);
                        if (this.dgv.Rows.Count == 0)
                        {
                            if (currentPage > 1)
                                currentPage--;
                            this.recordCount = GetRecordCount(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode);
                            ShowData(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode, this.isAdmin, this.currentPage, this.pageSize);
                        }
                        // Same reselection rule: keep the index if it is in range, otherwise step
                        // back one and clamp it to the rows shown.
                        if (this.dgv.Rows.Count > 0)
                        {
                            if (index >= 0 && index < this.dgv.Rows.Count)
                            {
                                this.dgv.Rows[index].Selected = true;
                                this.dgv.CurrentCell = this.dgv.Rows[index].Cells[0];
                            }
                            else
                            {
                                index = index - 1;
                                if (index < 0)
                                    index = 0;
                                if (index >= this.dgv.Rows.Count)
                                    index = this.dgv.Rows.Count - 1;
                                if (index >= 0 && index < this.dgv.Rows.Count)
                                {
                                    this.dgv.Rows[index].Selected = true;
                                    this.dgv.CurrentCell = this.dgv.Rows[index].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure on the page box, ends up here as a
                // message and an error log entry.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the batch edit dialog for every selected row. Here the right check comes before
        /// the row check, so a user without the right gets the refusal even on an empty grid.
        /// </summary>
        private void GoodsBatchEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string item = "应等于OVOJ+oBOZ-OYyq";
                string menuName = TUserPagesManage.getPageName(item);
                if (!TUserRightsManage.HasRight(this._user.usertype, item))
                {
                    TMsgBox.showMsg("'" + menuName + "'应等于oLpY+rxvd-ivUL");
                    return;
                }
                // Needs both rows in the grid and at least one selected row; otherwise the method
                // returns without any message.
                if (this.dgv.Rows.Count > 0 && this.dgv.SelectedRows.Count > 0)
                {
                    // Batch editing is refused unless isHuohaoUnique holds for the current
                    // project.
                    if (!TSysInfo.isHuohaoUnique(this._project))
                    {
                        TMsgBox.showMsg("应等于iXfB-MeZM-uVDq");
                        return;
                    }
                    ArrayList goodCodeArr = new ArrayList();
                    // The codes are read from cell 0 of each selected row, in the order of the
                    // SelectedRows collection, which may differ from the display order.
                    for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
                    {
                        goodCodeArr.Add(this.dgv.SelectedRows[i].Cells[0].Value.ToString());
                    }
                    frmGoodsBatchEdit frmForm = new frmGoodsBatchEdit();
                    frmForm.ShowInTaskbar = false;
                    frmForm.SetUserInfo(this._user);
                    frmForm.SetProjectInfo(this._project);
                    // The dialog receives the whole list of codes before it is shown.
                    frmForm.SetGoodCodes(goodCodeArr);
                    if (frmForm.ShowDialog() == DialogResult.OK)
                    {
                        // CurrentRow is read only after an OK result; a null current row would
                        // throw into the catch block.
                        int index = this.dgv.CurrentRow.Index;
                        int currentPage = 1;
                        if (this.txbGotoPageIndex.Text.Trim() != "" && this.txbGotoPageIndex.Text.Trim() != "应等于Udoy+LTAQ-NlrX")
                        {
                            currentPage = int.Parse(this.txbGotoPageIndex.Text);
                        }
                        // Unlike the other handlers, the record count is refreshed before the
                        // first reload, since a batch edit can change how many goods match the
                        // filter.
                        this.recordCount = GetRecordCount(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode);
                        ShowData(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode, this.isAdmin, this.currentPage, this.pageSize);
                        // The second reload happens only when the page came back empty and the
                        // page number is above 1.
                        if (this.dgv.Rows.Count == 0 && currentPage > 1)
                        {
                            currentPage--;
                            this.recordCount = GetRecordCount(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode);
                            ShowData(this.searchType, this.strIsDel, this.strTypeCode, this.strIsDel, this.strNameOrCode, this.strProjectType, this.strGrads, this.strHiberarchy, this.strDelivery, this._project.ProjectCode, this.isAdmin, this.currentPage, this.pageSize);
                        }
                        // The selection is restored the same way as after a recount: the same
                        // index if possible, otherwise the previous row clamped to the rows shown.
                        if (this.dgv.Rows.Count > 0)
                        {
                            if (index >= 0 && index < this.dgv.Rows.Count)
                            {
                                this.dgv.Rows[index].Selected = true;
                                this.dgv.CurrentCell = this.dgv.Rows[index].Cells[0];
                            }
                            else
                            {
                                index = index - 1;
                                if (index < 0)
                                    index = 0;
                                if (index >= this.dgv.Rows.Count)
                                    index = this.dgv.Rows.Count - 1;
                                if (index >= 0 && index < this.dgv.Rows.Count)
                                {
                                    this.dgv.Rows[index].Selected = true;
                                    this.dgv.CurrentCell = this.dgv.Rows[index].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and logged; nothing is rolled back here because this handler
                // opens no transaction.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the attachment batch dialog, but only when every selected good is a key in the map
        /// from GetAllBomGoodCode. Nothing is reloaded afterwards.
        /// </summary>
        private void GoodsAttachBatchEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string item = "应等于OVOJ+oBOZ-OYyq";
                string menuName = TUserPagesManage.getPageName(item);
                if (!TUserRightsManage.HasRight(this._user.usertype, item))
                {
                    TMsgBox.showMsg("'" + menuName + "'应等于oLpY+rxvd-ivUL");
                    return;
                }
                if (this.dgv.Rows.Count > 0)
                {
                    // With rows present but none selected, the method returns silently.
                    if (this.dgv.SelectedRows.Count <= 0)
                    {
                        return;
                    }
                    // The map is fetched once for the project; a null result stops the method with
                    // a message.
                    Hashtable allBomGoodCode = TGoodsManage.GetAllBomGoodCode(this._project.ProjectCode);
                    if (allBomGoodCode == null)
                    {
                        TMsgBox.showMsg("应等于pCKC-BvPy-pAAH");
                        return;
                    }
                    // The first selected code not found as a key aborts the whole action. Its
                    // cells 1 and 2 are built into the message, and no dialog opens even if the
                    // other selected rows qualify.
                    for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
                    {
                        if (!allBomGoodCode.ContainsKey(this.dgv.SelectedRows[i].Cells[0].Value.ToString()))
                        {
                            TMsgBox.showMsg("应等于noBC+lyZW-wnfi" + this.dgv.SelectedRows[i].Cells[1].Value.ToString() + "应等于OiGj-ZPoa-kFIH" + this.dgv.SelectedRows[i].Cells[2].Value.ToString() + "应等于rVgf-IkkG-mCJe");
                            return;
                        }
                    }
                    // Codes are collected in a second pass, only after every selected row has
                    // passed the check above.
                    ArrayList goodCodeArr = new ArrayList();
                    for (int i = 0; i < this.dgv.SelectedRows.Count; i++)
                    {
                        goodCodeArr.Add(this.dgv.SelectedRows[i].Cells[0].Value.ToString());
                    }
                    frmGoodsAttachAddEditBatch frmForm = new frmGoodsAttachAddEditBatch();
                    frmForm.ShowInTaskbar = false;
                    frmForm.SetUserInfo(this._user);
                    frmForm.SetProjectInfo(this._project);
                    frmForm.SetGoodCodes(goodCodeArr);
                    // The dialog result is not checked, and the grid is not reloaded after the
                    // dialog closes.
                    frmForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Shows and logs any exception, including one from reading a null cell value in
                // the checks above.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// components is released only on an explicit dispose, when disposing is true, never from
        /// the finalizer. The base call always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
