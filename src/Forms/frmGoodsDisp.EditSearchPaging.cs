/*
 * Handles the goods list's toolbar actions on the dgv grid: adding, editing and deleting a goods
 * record, a search chosen through sortToolStripComboBox, and first, previous, next and last
 * paging. Queries go through GetRecordCount, which refreshes recordCount, and ShowData, which
 * fills dgv for currentPage and pageSize. Both take the same shared search state, searchType and
 * the str* filter strings; the search handler sets that state and the other handlers reuse it. A
 * new search or an add starts again at page 1, while edit and delete reload the page already shown
 * and then try to reselect the same row index. Most handlers share one pattern: a loading screen
 * shown before the query and closed in finally, and any exception shown in a message box and
 * written to the log file named by TConst.LogFileName.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using JXC.Models;
using com.PelraVo.Common;
using System.Data;
using com.PelraVo;

#endregion

namespace JXC.Forms
{
    public partial class frmGoodsDisp : Form
    {
        /// <summary>
        /// Adds a goods record. If the user's type lacks the right for page frmGoodsDisp_4, a
        /// message is shown and nothing opens. frmGoodsAdd is shown modally with null passed to
        /// SetInfo, and only an OK result reloads the grid. The reload switches searchType to
        /// Refresh, so any search shown before the add is replaced.
        /// </summary>
        private void toolG_Click(object sender, System.EventArgs e)
        {
            try
            {
                var pageid = Forms_QuanXian.frmGoodsDisp_4; var pagename = TUserPagesManage.getPageName(pageid);

                if (!TUserRightsManage.HasRight(_user.usertype, pageid))
                {
                    // The text is Msg_1, then the page name, then Msg_5, joined with no separator.
                    com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_1) + pagename + Tip_TextInfo.Get(Tip_TextInfo_List.Msg_5));
                    return;
                }

                frmGoodsAdd f = new frmGoodsAdd() { ShowInTaskbar = false };
                f.SetProjectInfo(_project);
                f.SetInfo(null);
                f.SetUserInfo(_user);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // searchType is set before GetRecordCount because both calls read it. The str*
                    // filter values left by earlier searches are still passed unchanged.
                    searchType = TSearchDataType.Refresh;
                    // strIsDel goes in as both the second and the fourth argument, here and in
                    // every other GetRecordCount and ShowData call in these handlers.
                    recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                    // The reload opens on page 1, whatever page was shown before the add.
                    currentPage = 1;

                    this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }




            }
            catch (Exception ex)
            {
                // Closing the loading screen before showError makes the error box appear with the
                // loading screen already gone; finally then closes it a second time.
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                // The log entry records this form's caption as PageName and only the exception
                // message.
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // finally runs on every exit from try, including the early return after a failed
                // rights check, when no loading screen was shown.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Edits the goods record in the grid's current row, with no rights check, unlike add and
        /// delete. The code in cell 0 is first looked up with GetGoodDataAllInfo; a null result
        /// shows Msg_107 and stops. On OK from frmGoodsAddEdit, the page currently shown is
        /// reloaded and the row index that was current before the dialog is selected again.
        /// </summary>
        private void toolupdateG_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With an empty grid there is no current row to read, so the else branch shows
                // Msg_22 instead.
                if (dgv.Rows.Count>0)
                {
                    TGoodsManage Goodsmanage = new TGoodsManage();
                    // Column 0 must hold the goods code. Its value is turned into a string and
                    // used as the lookup key.
                    string tgcode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    TGood Gooddt = Goodsmanage.GetGoodDataAllInfo(tgcode);
                    if (Gooddt == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_107));//no data select
                        return;
                    }

                    frmGoodsAddEdit f = new frmGoodsAddEdit() { ShowInTaskbar = false };
                    TGood data = new TGood();
                    // Only gNo is filled; SetInfo receives this bare object together with isAdmin,
                    // not the loaded Gooddt.
                    data.gNo = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

                    f.SetProjectInfo(_project);
                    f.SetUserInfo(_user);
                    f.SetInfo(data,isAdmin);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        //记录当前行数
                        int selectrow = dgv.CurrentRow.Index;

                        int findpagenum = 1;
                        if (txbGotoPageIndex.Text.Trim() != "" && txbGotoPageIndex.Text.Trim() != "1")
                        {
                            findpagenum = int.Parse(txbGotoPageIndex.Text);
                        }

                        // The grid is refreshed on the current page currentPage, with the same
                        // search type and terms that produced it.
                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);

                        // If the reloaded page came back empty, recordCount is refreshed and the
                        // same currentPage is requested once more; currentPage is not changed
                        // between the two loads.
                        if (dgv.Rows.Count == 0)
                        {
                            if (findpagenum > 1)
                            {
                                findpagenum--;
                            }
                            
                            
                            recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                            this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                        }

                        // The row index saved before the dialog is reused if it still exists on
                        // the reloaded page.
                        if (dgv.Rows.Count > 0)
                        {
                            if (selectrow >= 0 && selectrow < dgv.Rows.Count)
                            {
                                dgv.Rows[selectrow].Selected = true;
                                // Setting CurrentCell to the row's first cell also moves the
                                // grid's current row, so a following edit or delete acts on this
                                // row.
                                dgv.CurrentCell = dgv.Rows[selectrow].Cells[0];
                            }
                            else
                            {
                                // Out of range means the page now has fewer rows than before.
                                // Stepping back one and clamping to 0..Count-1 lands on the last
                                // row; for example, a saved index 9 on a page of 3 rows becomes 8,
                                // then 2.
                                selectrow = selectrow - 1;
                                if (selectrow < 0)
                                {
                                    selectrow = 0;
                                }

                                if (selectrow >=dgv.Rows.Count )
                                {
                                    selectrow = dgv.Rows.Count - 1;
                                }

                                // Count is above 0 here, so after the two clamps this check always
                                // passes.
                                if (selectrow >= 0 && selectrow < dgv.Rows.Count)
                                {
                                    dgv.Rows[selectrow].Selected = true;
                                    dgv.CurrentCell = dgv.Rows[selectrow].Cells[0];
                                }
                            }
                        }

                        
                    }
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_22) );//无选择数据
                }




            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Double-clicking the grid runs the same edit path as the update button, passing its own
        /// sender and mouse arguments through.
        /// </summary>
        private void dataG_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            toolupdateG_Click(sender, e);
        }

        /// <summary>
        /// Deletes the goods record in the current row after several gates. The grid must be
        /// non-empty; otherwise nothing happens and no message is shown. The user needs the right
        /// for page frmGoodsDisp_6, GetGoodDataAllInfo must find the record, CanDelete must return
        /// true, and the user must answer Yes to Msg_108. The database deletes run inside one
        /// TDBTransation. The page shown is then reloaded and the selection restored the same way
        /// as after an edit.
        /// </summary>
        private void toolDelG_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    var pageid = Forms_QuanXian.frmGoodsDisp_6; var pagename = TUserPagesManage.getPageName(pageid);

                    if (!TUserRightsManage.HasRight(_user.usertype, pageid))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_1) + pagename + Tip_TextInfo.Get(Tip_TextInfo_List.Msg_7));
                        return;
                    }

                    TGoodsManage Goodsmanage = new TGoodsManage();
                    string tgcode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    TGood Gooddt = Goodsmanage.GetGoodDataAllInfo(tgcode);
                    if (Gooddt==null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_107));//no data select
                        return;
                    }

                    // CanDelete is checked before the confirmation, so an item it refuses never
                    // reaches the question and gets Msg_109.
                    if (Goodsmanage.CanDelete(tgcode))
                    {
                        // Only an explicit Yes continues; any other answer leaves the data
                        // untouched.
                        if (com.PelraVo.Common.TMsgBox.showAskTip(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_108)) == DialogResult.Yes)
                        {
                            //记录当前行数
                            int selectrow = dgv.CurrentRow.Index;

                            // The deletes and the log call below sit between BeginTransation and
                            // CommitTransation. An exception before the commit reaches the catch,
                            // which calls RollBackTransation.
                            TDBTransation.BeginTransation();

                            TGood data = new TGood();
                            data.gNo = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                            //删除物品附件
                            TGoodAttach attachmanage = new TGoodAttach();
                            // Order of removal: attachment rows whose main goods code is this
                            // item, then the goods row, then the TBaseGoodNum rows for the code,
                            // then attachment rows where this item is the attached goods. This
                            // clears links in both directions.
                            attachmanage.gGoodCode = data.gNo;
                            attachmanage.DeleteByMainGoodcode();
                            //删除物品
                            data.Delete();
                            //删除库存
                            TBaseGoodNum basenummanage = new TBaseGoodNum();
                            basenummanage.GoodCode = data.gNo;
                            basenummanage.Delete();
                            //删除基础物品关联附件
                            attachmanage = new TGoodAttach();
                            attachmanage.gGoodAttachGoodCode = data.gNo;
                            attachmanage.DeletebyAttachGoodCode();

                            // The delete is logged with the user name, this form's Name, the
                            // project code and the goods code, and _project.isStartLog is passed
                            // through as the last argument.
                            TLogHelper.LogInfo(_user.username, this.Name, _project.ProjectCode, data.gNo, TConst.LogActionNameDelete, _project.isStartLog);
                            // TAttachFileManage.DeleteByCode runs after the commit, outside the
                            // transaction, with the tgcode read before the deletes.
                            TDBTransation.CommitTransation();

                            //删除附件
                            TAttachFileManage.DeleteByCode(tgcode);

                            int findpagenum = 1;
                            if (txbGotoPageIndex.Text.Trim() != "" && txbGotoPageIndex.Text.Trim() != "1" )
                            {
                                findpagenum = int.Parse(txbGotoPageIndex.Text);
                            }


                            // recordCount is recomputed because the delete lowers the total, and
                            // then the same currentPage is reloaded.
                            recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                            this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);

                            // A second count and load happen only when the page came back empty
                            // and txbGotoPageIndex held a number above 1.
                            if (dgv.Rows.Count == 0 && findpagenum>1)
                            {
                                findpagenum--;

                                recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                                this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);

                            }


                            if (dgv.Rows.Count > 0)
                            {
                                if (selectrow >= 0 && selectrow < dgv.Rows.Count)
                                {
                                    dgv.Rows[selectrow].Selected = true;
                                    dgv.CurrentCell = dgv.Rows[selectrow].Cells[0];
                                }
                                else
                                {
                                    
                                    // This is the same reselection as after an edit. For example,
                                    // deleting the last of 4 rows (index 3) leaves 3 rows, so
                                    // index 3 is out of range and becomes 2, the new last row.
                                    selectrow = selectrow - 1;
                                    if (selectrow < 0)
                                    {
                                        selectrow = 0;
                                    }

                                    if (selectrow >= dgv.Rows.Count)
                                    {
                                        selectrow = dgv.Rows.Count - 1;
                                    }

                                    if (selectrow >= 0 && selectrow < dgv.Rows.Count)
                                    {
                                        dgv.Rows[selectrow].Selected = true;
                                        dgv.CurrentCell = dgv.Rows[selectrow].Cells[0];
                                    }
                                    
                                    


                                }
                            }
                        }
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_109));//已使用的物品不能删除
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Starts a new search from the sort combo box, always on page 1. The selected index picks
        /// both searchType and the field that carries the term. Index 2 puts the text in
        /// strNameOrCode, and index 6 takes strDelivery from the ddlWareHouse selection. Indices 0,
        /// 1, 3, 4, 5 and 7 put the text in strIsDel, and 3, 4, 5 and 7 also copy it to
        /// strProjectType, strGrads, strHiberarchy or strNameOrCode. Fields set by an earlier
        /// search keep their values and are passed along with the new term.
        /// </summary>
        private void toolFind_Click(object sender, System.EventArgs e)
        {
            try
            {
                //条形码
                if (sortToolStripComboBox.SelectedIndex == 2)
                {
                    //此处强制使用全匹配
                    strNameOrCode = com.PelraVo.TUtil.ReplaceSQLSpecialChar(toolStripTextBox1.Text.Trim());

                    // The barcode is kept in strNameOrCode, not in strIsDel, which the other text
                    // searches use. Input that is empty after trimming and character replacement
                    // stops here, before the loading screen appears.
                    if (strNameOrCode == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_51));//没有录入搜索关键字
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();

                    searchType = TSearchDataType.SearchTiaoXingMa;


                    recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                    currentPage = 1;

                    this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }
                else if (sortToolStripComboBox.SelectedIndex == 6) //所属信息
                {
                    // The owner search takes its value from the dropdown ddlWareHouse instead of
                    // the text box. With no items it shows Msg_136 and searches nothing.
                    if (ddlWareHouse.Items.Count>0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        searchType = TSearchDataType.SearchSuoShuBase;

                        // The entry of wareHouseList at the dropdown's selected position is used.
                        // The two must therefore line up by position, and an item must be
                        // selected.
                        strDelivery = wareHouseList[ddlWareHouse.SelectedIndex].ToString();

                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);


                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_136));
                        return;   
                    }

                }
                else //其余按字段搜索
                {

                    // For every index other than 2 and 6, the trimmed text, after
                    // ReplaceSQLSpecialChar, replaces strIsDel before a branch is chosen, so
                    // strIsDel changes even when the result is empty.
                    strIsDel = com.PelraVo.TUtil.ReplaceSQLSpecialChar(toolStripTextBox1.Text.Trim());

                    // An empty term shows Msg_51 and returns before the loading screen appears;
                    // searchType and currentPage keep their old values.
                    if (strIsDel == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_51));//没有录入搜索关键字
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();

                    // Indices 0 and 1 search on strIsDel alone. An index with no branch below,
                    // such as -1 when nothing is selected, shows the loading screen and runs no
                    // query, leaving the grid as it was.
                    if (sortToolStripComboBox.SelectedIndex == 0)
                    {
                        searchType = TSearchDataType.SearchName;
                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);


                    }
                    else if (sortToolStripComboBox.SelectedIndex == 1)
                    {
                        searchType = TSearchDataType.SearchHuoHao;

                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode); ;

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                    }
                    else if (sortToolStripComboBox.SelectedIndex == 3)
                    {
                        searchType = TSearchDataType.SearchXingHao;
                        // The term also goes into strProjectType, which GetRecordCount and
                        // ShowData receive as a separate argument; branches 4, 5 and 7 do the same
                        // with strGrads, strHiberarchy and strNameOrCode.
                        strProjectType = strIsDel;
                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);
                        

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                    }
                    else if (sortToolStripComboBox.SelectedIndex == 4)
                    {
                        searchType = TSearchDataType.SearchGuiGe;

                        strGrads = strIsDel;

                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                    }
                    else if (sortToolStripComboBox.SelectedIndex == 5)
                    {
                        searchType = TSearchDataType.SearchShelfPosition;

                        strHiberarchy = strIsDel;

                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                    }
                    else if (sortToolStripComboBox.SelectedIndex == 7)
                    {
                        searchType = TSearchDataType.SearchDaiMa;

                        // A code search overwrites strNameOrCode, the same field a barcode search
                        // fills.
                        strNameOrCode = strIsDel;
                        recordCount = this.GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                        currentPage = 1;

                        this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                    }

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        private void frmPaidanManage_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// After each binding, every column is sized to fit all its cells, and the widths are
        /// summed to choose the grid's sizing mode. When the sum is wider than the grid,
        /// DisplayedCells is used; otherwise Fill stretches the columns across it. For example,
        /// columns of 120, 200 and 150 pixels total 470, which gives DisplayedCells on a 400-pixel
        /// grid and Fill on a 600-pixel grid.
        /// </summary>
        private void dataG_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            int allwidth = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // AllCells measures every cell in the column, header included, so the cost grows
                // with the number of rows on the page.
                dgv.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                allwidth = allwidth + dgv.Columns[i].Width;

            }

            if (allwidth > dgv.Size.Width)
            {
                // Header wrapping is turned off in both branches, so headers stay on one line.
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }


        }

        private void btnexport_Click(object sender, System.EventArgs e)
        {
        }

        private void toolUnused_Click(object sender, System.EventArgs e)
        {
        }

        private void tollastpage_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This handler goes to page 1. It does nothing when the page count from
                // GetRecordCount is 0, or when the current page is 1 or 0.
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        private void toolnextpage_Click(object sender, System.EventArgs e)
        {

            try
            {
                // The upper bound here is pageCount, not recordCount. For example, page 3 with
                // pageCount at 5 moves to 4, and the clamp below keeps the page from passing
                // pageCount.
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = currentPage + 1;
                    if (currentPage > pageCount)
                    {
                        currentPage = pageCount;
                    }

                    // Paging reloads through ShowData alone, so recordCount keeps the last count
                    // taken by a search, add, edit or delete.
                    this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Moves one page back, for example from page 4 to page 3. Nothing loads on page 1, when
        /// currentPage is 0, or when recordCount is not above 0. The clamp keeps a page below 1
        /// from ever being requested.
        /// </summary>
        private void toolPreviouspage_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = currentPage - 1;
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        private void toollastpage_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This moves straight to page pageCount under the same guards as the other
                // paging buttons.
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // pageCount is read as it stands, so the page loaded is whatever pageCount
                    // holds at the moment of the click.
                    currentPage = pageCount;
                    this.ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        private void toolPageUnused_Click(object sender, System.EventArgs e)
        {
        }

        private void tollstPageNotUsed_Click(object sender, System.EventArgs e)
        {

        }

        private void tollastPageNotUsed_Click(object sender, System.EventArgs e)
        {

        }
    }



}
