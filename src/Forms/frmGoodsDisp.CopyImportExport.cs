/*
 * Handlers for the goods grid form's toolbar, menu, tree and key events. Most of them read the
 * goods code from the first cell of the current grid row, reload the full record through
 * TGoodsManage.GetGoodDataAllInfo, and then either copy it or open a dialog for it. Grid contents
 * come from shared form fields (searchType, strTypeCode, the filter strings, recordCount,
 * currentPage, pageSize), which handlers set before calling GetRecordCount and ShowData. Each
 * handler catches its own exceptions, shows the message, writes it to the log file through TLog,
 * and closes any loading screen opened by ShowLoadingScreen.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JXC.Forms
{
    public partial class frmGoodsDisp : Form
    {
        /// <summary>
        /// 复制选中商品
        /// </summary>
        private void CopyGood_Click(Object sender, EventArgs e)
        {
            // The whole copy runs inside one try. An exception at any step, from the lookup
            // through the warehouse and attachment inserts, reaches the catch that rolls back,
            // closes the loading screen and logs the message.
            try
            {
                // With an empty grid the handler does nothing, so the CurrentRow reads below never
                // run against an empty grid.
                if (dgv.Rows.Count > 0)
                {
                    //检查权限
                    string pageid = "__TDEdit";
                    string pagename = Models.TUserPagesManage.getPageName(pageid);
                    // The right is looked up by the user's type and the fixed page id. The page
                    // name is used only in the refusal message.
                    if (Models.TUserRightsManage.HasRight(_user.usertype, pageid) == false)
                    { com.PelraVo.Common.TMsgBox.showMsg("没有操作权限" + pagename + "，请与管理员联系"); 
                        return; 
                    }


                    Models.TGoodsManage goodsManage = new Models.TGoodsManage();
                    // The goods code is taken from the first cell of the current row. The full
                    // record is then reloaded, so the copy carries every stored field and not only
                    // the columns shown in the grid.
                    string code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();//商品代码      
                    Models.TGood ss = goodsManage.GetGoodDataAllInfo(code);
                    //start 不存在
                    if (ss == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选中的商品信息不存在!");
                        return;
                    }
                    //end
                    var v = com.PelraVo.Common.TMsgBox.showAskTip("确定要复制选中商品？");
                    if (v == System.Windows.Forms.DialogResult.Yes)
                    {

                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();//显示加载提示界面

                        // The transaction opens only after the user confirms, so answering no
                        // leaves nothing open. Everything up to the commit (the goods insert, the
                        // per-warehouse rows and the attachment rows) is written inside it.
                        Models.TDBTransation.BeginTransation();
                        //生成新的代码
                        ss.gNo = goodsManage.CreateCode();
                        ss.gPic = "";//图片
                        // Each free-text field is passed through ReplaceSQLSpecialChar before Add
                        // writes the record.
                        ss.gLeiBie = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gLeiBie);
                        ss.gType = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gType);
                        ss.gSubType = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gSubType);
                        ss.gColor = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gColor);
                        ss.gSubColor = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gSubColor);
                        ss.gMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gMemo);
                        ss.gPlace = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gPlace);
                        ss.gPosition = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gPosition);
                        ss.gSizeGuiGe = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gSizeGuiGe);
                        ss.gSubName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(ss.gSubName);
                        // The copy is stamped with the current time and the acting user rather
                        // than the source's values.
                        ss.gUpdateDate = com.PelraVo.TDate.getNowDateTime();
                        ss.gUpdateUser = _user.username;
                        ss.gCurrentNum = 0;//现在库存、在制数量置0
                        ss.gShangqijieyu = 0;//上期结余置0

                        //自动随机生成一个编号追加到条码后
                        var rand = com.PelraVo.TUtil.GenerateRandomString(4);//随机字符串
                        // The same four-character string is appended to the barcode and, when
                        // present, to gProp, so the copy differs from the source in both. For
                        // example, barcode X100 with suffix k3Pa becomes X100k3Pa.
                        ss.gTiaoMa = ss.gTiaoMa + rand;
                        ss.gban = "*";

                        // An empty gProp stays empty rather than becoming just the random suffix.
                        if (ss.gProp != "")
                        {
                            ss.gProp = ss.gProp + rand;//图纸
                        }
                        // Add returns a count. Only a positive value triggers the warehouse and
                        // attachment copies below, while the insert log entry on the next line is
                        // written either way.
                        var ret = ss.Add();

                        com.PelraVo.Common.TLogHelper.LogInfo(_user.username, this.Name, _project.ProjectCode, ss.gNo, com.PelraVo.Common.TConst.LogActionNameInsert, _project.isStartLog);
                        
                        //添加成功
                        if (ret > 0)
                        {
                            Models.TBaseManage ccom = new Models.TBaseManage();//基础数据管理
                            // Each row of this table is treated as one warehouse, and its first
                            // column is read as the warehouse code.
                            DataTable dt = ccom.GetBaseDataForDGV(_project.ProjectCode);//得到当前所有仓库
                            int ck = dt.Rows.Count;
                            for (int j = 0; j < ck; j++)
                            {
                                var ckNo = dt.Rows[j][0].ToString();//仓库代码
                                //复制商品与仓库对应关系表信息到新的商品来
                                Models.TBaseGoodNum.SetGoodNumNew(ckNo, ss.gNo, 0, _project.ProjectCode);
                                com.PelraVo.Common.TLogHelper.LogDanJuGood(_user.username, this.Name, _project.ProjectCode, ckNo, "",
                                    ss.gNo, 0, com.PelraVo.Common.TConst.LogActionNameInsert, _project.isStartLog);
                            }

                            // The bill of materials is copied only when the source's attach flag
                            // is exactly "有"; any other value skips it.
                            if (ss.gHasAttach == "有")
                            {
                                //复制物料清单、BOM结构信息
                                Models.TGoodsAttachManage attachMan = new Models.TGoodsAttachManage();
                                // Attachment rows are read by the source code, and each one is
                                // re-added under the new code. Columns 0 to 4 are copied into the
                                // five attach fields in the order listed.
                                DataTable attach = attachMan.GetGoodsAttachDataByGoodCode(code, _project.ProjectCode);
                                for (int i = 0; i < attach.Rows.Count; i++)
                                {
                                    var g = new Models.TGoodAttach()
                                    {
                                        gGoodCode = ss.gNo,
                                        gGoodAttachGoodCode = attach.Rows[i][0].ToString(),
                                        gGoodAttachGoodNum = attach.Rows[i][1].ToString(),
                                        gSupplyNo = attach.Rows[i][2].ToString(),
                                        gIsCaiGou = attach.Rows[i][3].ToString(),
                                        gGoodAttachIsOK = attach.Rows[i][4].ToString(),
                                        ProjectCode = _project.ProjectCode
                                    };
                                    g.Add();//存储到数据库里去
                                }
                            }

                        }

                        // The commit comes before the grid reload, so the refresh below runs after
                        // the new goods and its related rows are committed.
                        Models.TDBTransation.CommitTransation();

                        //刷新数据、恢复当前选中行
                        int index = dgv.CurrentRow.Index;
                        int page = 1;//当前页信息
                        // Page text that is empty or "*" leaves page at 1. Otherwise int.Parse
                        // reads it, and non-numeric text throws into the catch.
                        if (txbGotoPageIndex.Text.Trim() != "" && txbGotoPageIndex.Text.Trim() != "*")
                        {
                            page = int.Parse(txbGotoPageIndex.Text);
                        }
                        ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType, strGrads, strHiberarchy, strDelivery,
                             _project.ProjectCode, isAdmin, currentPage, pageSize);
                        // If the reload yields no rows, the record count is refreshed and the data
                        // is loaded again. Before that, page is stepped back by one when it is
                        // above 1.
                        if (dgv.Rows.Count == 0)
                        {
                            //向前翻一页
                            if (page > 1)
                            {
                                page = page - 1;
                            }
                            recordCount = GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode,
                            strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);
                            ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType,
                                strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                        }
                        //选中
                        if (dgv.Rows.Count > 0)
                        {
                            //存在与之前同样的行数
                            if (index >= 0 && index < dgv.Rows.Count)
                            {
                                dgv.Rows[index].Selected = true;
                                dgv.CurrentCell = dgv.Rows[index].Cells[0];

                            }

                            else
                            {
                                // Otherwise the index is stepped back one and clamped into range.
                                // For example, a saved index of 5 with 3 rows now becomes 4, then
                                // 2, which selects the last row.
                                index = index - 1;
                                if (index < 0)
                                {
                                    index = 0;
                                }
                                if (index >= dgv.Rows.Count)
                                {
                                    index = dgv.Rows.Count - 1;
                                }
                                if (index >= 0 && index < dgv.Rows.Count)
                                {
                                    dgv.Rows[index].Selected = true;
                                    dgv.CurrentCell = dgv.Rows[index].Cells[0];
                                }
                            }
                        }

                        com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure undoes the inserts made since BeginTransation, then the loading
                // screen is closed and the error is shown and logged.
                Models.TDBTransation.RollBackTransation();
                com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
            finally
            {
                // The loading screen is closed here whether the copy finished, was declined or
                // failed.
                com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
            }
        }
        /// <summary>
        /// 导入商品
        /// </summary>
        private void ImportGoods_Click(Object sender, EventArgs e)
        {
            // Import is gated by the same page id as copy, so a user who may copy may also import.
            try
            {
                //检查权限
                string pageid = "__TDEdit";
                string pagename = Models.TUserPagesManage.getPageName(pageid);
                if (Models.TUserRightsManage.HasRight(_user.usertype, pageid) == false)
                { com.PelraVo.Common.TMsgBox.showMsg("没有操作权限" + pagename + "，请与管理员联系"); return; }

                JXC.Forms.frmGoodImport m = new JXC.Forms.frmGoodImport();
                m.ShowInTaskbar = false;
                m.SetUserInfo(this._user);
                m.SetProjectInfo(this._project);
                // The grid is reloaded only when the import dialog returns OK. Closing it any
                // other way leaves the current view as it is.
                if (m.ShowDialog() == DialogResult.OK)
                {
                    // After an import, the search switches to Refresh mode, the records are
                    // recounted and the view returns to page 1 before reloading.
                    searchType = JXC.Models.TSearchDataType.Refresh;
                    recordCount = GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode,
                    strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                    currentPage = 1;
                    ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType,
                       strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        private void ReservedAction1_Click(Object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 显示外协物料汇总
        /// </summary>
        private void ShowOutsourceSummary_Click(Object sender, EventArgs e)
        {
            try
            {
                // Nothing happens on an empty grid. Otherwise the summary dialog is prepared with
                // the user and project before the goods record is checked.
                if (dgv.Rows.Count > 0)
                {
                    JXC.Forms.frmGoodDWeiWaiSum m = new JXC.Forms.frmGoodDWeiWaiSum();
                    m.ShowInTaskbar = false;
                    m.SetUserInfo(this._user);
                    m.SetProjectInfo(this._project);

                    Models.TGood good = new Models.TGood();
                    string goodCode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();//商品代码      
                    Models.TGoodsManage goodsManage = new Models.TGoodsManage();
                    // The full record is reloaded by the code in the first cell of the current
                    // row. A missing record stops the handler before any dialog opens.
                    good = goodsManage.GetGoodDataAllInfo(goodCode);
                    //start 不存在
                    if (good == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选中的商品信息不存在!");
                        return;
                    }
                    //end
                    if (good.gIsWai != "有")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选中商品不是外协物料!");
                        return;
                    }

                    // The dialog receives the full goods record and is shown modally, so this
                    // handler waits until it closes.
                    m.setInfo(good);
                    m.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        /// <summary>
        /// 跳转到指定页码
        /// </summary>
        private void GoToPage_Click(Object sender, EventArgs e)
        {
            try
            {
                //值发生变化才会发起查询请求
                if (recordCount > 0 &&
                        toolStripTextBox2.Text.Trim() != "" &&
                        txbTotalPageIndex.Text.Trim() != "" && txbTotalPageIndex.Text.Trim() != "*")
                {
                    // A current page shown as "*" blocks navigation entirely.
                    if (txbGotoPageIndex.Text != "*")
                    {
                        if (com.PelraVo.TString.isInteger(toolStripTextBox2.Text.Trim())) //是否是整数
                        {
                            int i = int.Parse(toolStripTextBox2.Text.Trim());
                            // The target must be an integer from 1 to the total page count and
                            // different from the current page text. For example, with total 5 and
                            // current 2, typing 7 or 2 does nothing, while typing 3 loads page 3.
                            if (i >= 1 && i <= int.Parse(txbTotalPageIndex.Text) && txbGotoPageIndex.Text != toolStripTextBox2.Text.Trim())
                            {
                                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();//显示加载提示界面

                                // currentPage is set before ShowData, so the new page number is
                                // what gets passed in.
                                currentPage = i;
                                ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType,
                                    strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
            finally
            {
                // The finally block closes the loading screen even when no query was made because
                // a check failed.
                com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
            }
        }

        /// <summary>
        /// 导出表格事件
        /// </summary>
        private void ExportGoods_Click(Object sender, EventArgs e)
        {
            // The save dialog returns the chosen path, and an empty result skips the export.
            String filename = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("选择导出文档保存文件", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            if (filename != "")
            {
                System.IO.FileStream fs = null;
                System.IO.StreamWriter sw = null;
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();//显示加载提示界面
                    Models.TGoodsManage goodsManage = new Models.TGoodsManage();
                    // The data is fetched before the file is opened, so a failing query leaves no
                    // new file behind.
                    DataTable dt = goodsManage.GetGoodsDataForDGVForOutputSupply(_project.ProjectCode);
                    // FileMode.Create replaces any existing file at the chosen path.
                    fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // The writer uses TConst.OutputEncoding so the Chinese text in the header and
                    // the data is written in that encoding.
                    sw = new System.IO.StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);//写到文件里去//支持中文，指定编码

                    //写标题头
                    sw.WriteLine("物料代码,名称,品牌,系列,规格,型号,期初结余,当前数量, 主机号扎头用数量, 单位, 图纸版本, 使用工序, 使用BOM版本, 图纸, 备注及参考, 描述, 所在地点, 换用物品代码, 功能, 长, 宽, 高, 重量, 工作说明, 系统状态, 使用研发工程, 材料类别, 商家编码");

                    // The header line above is fixed text. ExportDataTableToEXCEL then appends the
                    // table rows after it, so the header and data columns line up only as long as
                    // both keep the same order.
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dt, sw);


                    // The data is flushed inside the try so write errors reach the catch, before
                    // the finally block closes anything.
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                    l.PageName = this.Text;
                    l.Message = ex.Message;
                    l.ErrorLog();
                }
                finally
                {
                    // The writer is closed before its underlying stream, and both are checked for
                    // null because either may not exist if the failure came early.
                    if (sw != null)
                    {
                        sw.Close();
                        sw = null;
                    }
                    if (fs != null)
                    {
                        fs.Close();
                        fs = null;
                    }
                    com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
                }
            }
        }

        private void ReservedAction2_Click(Object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// 将左侧快捷工作区显示出来
        /// </summary>
        private void ShowLeftPanel_Click(Object sender, EventArgs e)
        {
			// The class tree is brought to the front and the splitter's first panel is expanded so
			// the tree is visible.
			tv_classtree.BringToFront();
			splGoodsInfo.Panel1Collapsed = false;
        }

        /// <summary>
        /// 左侧快捷工作区分类树形目录节点事件，按节点标记查询
        /// </summary>
        private void CategoryTreeNodeTag_Changed(Object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag == null)
                {
                    return;//父节点没有任何实际功能
                }
                // The node's Tag text becomes strTypeCode, the category filter passed to
                // GetRecordCount and ShowData.
                strTypeCode = e.Node.Tag.ToString();
                // The ManageAllProject value goes to btnRefresh_Click instead of a category search.
                if (strTypeCode == com.PelraVo.Common.TConst.ManageAllProject)//如果是管理全部项目,需要特殊处理哦
                {
                    btnRefresh_Click(sender, e);
                    return;
                }
                // A category search recounts the records for the new filter and restarts at page
                // 1.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();//显示加载提示界面
                searchType = JXC.Models.TSearchDataType.SearchFenlei;
                recordCount = GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode,
                  strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                currentPage = 1;
                ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType,
                   strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);
                return;

            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 数据表格行统一处理
        /// </summary>
        private void GoodsGrid_RowStateChanged(Object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Each row header shows its 1-based position followed by ▲. For example, row index
                // 0 shows "1 ▲".
                e.Row.HeaderCell.Value = string.Format("{0} ▲", (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        /// <summary>
        /// 左侧快捷工作区分类树形目录节选中改变事件
        /// </summary>
        private void CategoryTree_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            try
            {
                // With no selected node the handler returns and leaves the current filter
                // unchanged.
                if (this.tv_classtree.SelectedNode == null)
                {
                    return;
                }
                // The node text is split on '|' and the first part is used as the type code. For
                // example, "A01|Bolts" gives "A01", and text without '|' is used whole.
                string[] ax = tv_classtree.SelectedNode.Text.Trim().Split(new char[] { '|' });
                strTypeCode = ax[0];


                // The all-projects value triggers the refresh handler instead of a category
                // search, just as it does in the Tag handler.
                if (strTypeCode == com.PelraVo.Common.TConst.ManageAllProject)//如果是管理全部项目,需要特殊处理哦
                {
                    btnRefresh_Click(sender, e);
                    return;
                }
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();//显示加载提示界面
                searchType = JXC.Models.TSearchDataType.SearchFenlei;
                recordCount = GetRecordCount(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode,
                  strProjectType, strGrads, strHiberarchy, strDelivery, _project.ProjectCode);

                currentPage = 1;
                ShowData(searchType, strIsDel, strTypeCode, strIsDel, strNameOrCode, strProjectType,
                   strGrads, strHiberarchy, strDelivery, _project.ProjectCode, isAdmin, currentPage, pageSize);

                return;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void ReservedAction3_Click(Object sender, EventArgs e)
        {

        }

        private void ReservedAction4_Click(Object sender, EventArgs e)
        {

        }

        private void ReservedAction5_Click(Object sender, EventArgs e)
        {

        }

        private void ReservedAction6_Click(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// F5刷新
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 goes through the same btnRefresh_Click handler used for the all-projects node.
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }
        private void ReservedAction7_Click(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 按商品代码查看检验报告
        /// </summary>
        private void ShowInspectionReports_Click(Object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    // Inspection reports open only when both TConst.IsServer and
                    // TConst.isSupportFileDB are set. Otherwise a message says the feature is
                    // unavailable.
                    if (com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
                    {
                        string goodCode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();//商品代码      
                        JXC.Forms.frmJianYanReprotListByGoodCode dialogForm = new JXC.Forms.frmJianYanReprotListByGoodCode();
                        dialogForm.ShowInTaskbar = false;
                        dialogForm.SetUserInfo(this._user);
                        dialogForm.SetProjectInfo(this._project);
                        // The dialog is told to search by goods code and is then shown modally.
                        dialogForm.setInfo(goodCode, Models.TSearchDataType.SearchGoodCode);//按商品代码查询
                        dialogForm.ShowDialog();
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("软件没有配置文件数据库信息，该功能不可用");
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        /// <summary>
        /// 显示物料清单、BOM结构
        /// </summary>
        private void ShowBom_Click(Object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    Models.TGood good = new Models.TGood();
                    string gcode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();//商品代码      
                    Models.TGoodsManage com1 = new Models.TGoodsManage();
                    good = com1.GetGoodDataAllInfo(gcode);
                    // A missing record or an attach flag other than "有" stops the handler before
                    // the layer check runs.
                    if (good == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选中的商品信息不存在!");
                        return;
                    }
                    if (good.gHasAttach != "有")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("没有物料清单、BOM结构信息，不能执行该操作!");
                        return;
                    }
                    int sc = 2;//物料清单的层数至少两层
                    // sc starts at 2 and is passed by reference, so the value checked below is
                    // whatever GetXunHuanLayers leaves in it.
                    Models.TOrderGoodManage.GetXunHuanLayers(good.gNo, ref sc);


                    // If the returned count is above 10 (for example 11), the BOM form is not
                    // opened and a message is shown instead.
                    if (sc > 10)//最多10层
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();//关闭提示界面
                        com.PelraVo.Common.TMsgBox.showMsg("物料清单结构出现循环嵌套!");
                        return;
                    }


                    Forms.frmGoodDBomDisp m = new frmGoodDBomDisp();
                    m.SetUserInfo(this._user);
                    m.SetProjectInfo(this._project);
                    m.SetInfo(good);
                    // The BOM form is opened with Show rather than ShowDialog, so this handler
                    // returns while the form stays open.
                    m.Show();
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        /// <summary>
        /// 显示上级BOM
        /// </summary>
        private void ShowParentBom_Click(Object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    Models.TGood good = new Models.TGood();
                    string goodCode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();//商品代码      
                    Models.TGoodsManage goodsManage = new Models.TGoodsManage();
                    good = goodsManage.GetGoodDataAllInfo(goodCode);
                    //start 不存在
                    if (good == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("选中的商品信息不存在!");
                        return;
                    }
                    //end
                    JXC.Forms.frmGoodDPrevBomDisp m = new frmGoodDPrevBomDisp();
                    m.ShowInTaskbar = false;
                    m.SetUserInfo(this._user);
                    m.SetProjectInfo(this._project);
                    m.setInfo(good);
                    // The upper-level BOM dialog is given the full record and shown modally.
                    m.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog l = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
    }
}
