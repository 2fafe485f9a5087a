/*
 * Drives refresh, search, detail view, edit, delete and first/previous paging for the order grid
 * dgv1, plus column sizing for dgv1 and dgv2. Refresh and search set ddzt, dataType and
 * isDistributionN, and search also sets pm, pf, or PM and PF. Both then take recordCount from
 * SearchOnePageDataTotalCount and fill one page through SearchOnePageData, and edit, delete and
 * the paging buttons reuse those stored values. Edit and delete re-read the order whose code is in
 * cell 0 of the current row and act only when its status is TConst.HasReg. They then reload the
 * page and reselect a nearby row so SearchGoodsByOrderCode loads its goods.
 */
namespace JXC.Forms
{
    public partial class frmOrderManage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads page 1 with dataType set to Refresh, passing pm, pf, PM and PF as they stand
        /// from earlier searches. It runs from the toolbar button and from F5 through
        /// frmOrderManage_KeyDown.
        /// </summary>
        private void toolStripButtonRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The loading screen shown here is closed by the finally block whether the load
                // succeeds or throws; the catch also closes it before the error box appears.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Index 0, and any index outside 1–9, leaves the status filter as an empty string.
                // Entries 1–9 map by position, so the item order in cbIsChecked must match these
                // cases. The same mapping is repeated in each search branch.
                switch (cbIsChecked.SelectedIndex)
                {
                    case 1:
                        ddzt = com.PelraVo.Common.TConst.HasReg;
                        break;
                    case 2:
                        ddzt = com.PelraVo.Common.TConst.HasShenHe;
                        break;
                    case 3:
                        ddzt = com.PelraVo.Common.TConst.HasCreate;
                        break;
                    case 4:
                        ddzt = com.PelraVo.Common.TConst.HasSaled;
                        break;
                    case 5:
                        ddzt = com.PelraVo.Common.TConst.HasReady;
                        break;
                    case 6:
                        ddzt = com.PelraVo.Common.TConst.HasReadyed;
                        break;
                    case 7:
                        ddzt = com.PelraVo.Common.TConst.HasWorking;
                        break;
                    case 8:
                        ddzt = com.PelraVo.Common.TConst.HasWorked;
                        break;
                    case 9:
                        ddzt = com.PelraVo.Common.TConst.HasOver;
                        break;
                    default:
                        ddzt = "";
                        break;
                }

                // isDistributionN is copied from isDistributionC on every refresh and search. Edit, delete
                // and the paging buttons use the value taken at the last load.
                isDistributionN = isDistributionC;
                // dataType is stored in a field, so later paging, edit and delete reload with
                // Refresh until a search sets another type.
                dataType = JXC.Models.TSearchDataType.Refresh;
                // recordCount is computed before the page load; the first-page and previous-page
                // buttons do nothing while it is zero.
                recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                // pageNumber is reset to 1 before the load, so refreshing while on page 4 shows
                // page 1 again.
                pageNumber = 1;
                SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
            }
            catch (System.Exception exception)
            {
                // On any error the loading screen is closed, the exception message is shown, and
                // it is logged to the file named by TConst.LogFileName with the form caption as
                // the page name. Other catch blocks in this form follow the same pattern.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(exception.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens the current row's order in frmDanJuGoodsDetail as a modal dialog. The order is
        /// fetched again by the code in cell 0, so if no order with that code is found a message is
        /// shown and no form opens.
        /// </summary>
        private void frmOrderManage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // CurrentRow can be null even when rows exist, and its Index is read below, so
                // both conditions must hold before anything is done.
                if (dgv1.Rows.Count > 0 && dgv1.CurrentRow != null)
                {
                    JXC.Models.TOrder order = new JXC.Models.TOrder();
                    order.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManage orderManage = new JXC.Models.TOrderManage();
                    // GetOrderDataByCode receives isDistributionN from the last load, so the
                    // lookup runs in the same mode as the rows on screen; a null result stops the
                    // handler.
                    order = orderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (order == null)
                    {
                        // The message says the order no longer exists and may have been deleted by
                        // another user.
                        com.PelraVo.Common.TMsgBox.showMsg("单子不存在,可能已经被别的用户删除掉了");
                        return;
                    }

                    // Project and user info are set before SetInfo. ShowDialog blocks until the
                    // form closes, and nothing is reloaded afterwards.
                    JXC.Forms.frmDanJuGoodsDetail detailForm = new JXC.Forms.frmDanJuGoodsDetail();
                    detailForm.ShowInTaskbar = false;
                    detailForm.SetProjectInfo(projectInfo);
                    detailForm.SetUserInfo(userInfo);

                    // The third SetInfo argument works out to !isDistributionN, except when
                    // isAdmin is false and isAlert is true; then it is always true. The
                    // fourth argument is always true.
                    if (isAdmin)
                    {
                        if (isDistributionN)
                        {
                            detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, false, true);
                        }
                        else
                        {
                            detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, true, true);
                        }
                    }
                    else if (isAlert)
                    {
                        detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, true, true);
                    }
                    else
                    {
                        if (isDistributionN)
                        {
                            detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, false, true);
                        }
                        else
                        {
                            detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, true, true);
                        }
                    }

                    detailForm.ShowDialog();
                }
            }
            catch (System.Exception exception)
            {
                // This handler shows no loading screen, so the catch only shows and logs the
                // error.
                com.PelraVo.Common.TMsgBox.showError(exception.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        private void dataGridViewX1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current row's order after confirmation, but only when its stored status is
        /// TConst.HasReg. On success it removes the order, its goods and its good detail rows in
        /// one transaction and deletes its attachments. It then reloads the page and reselects a
        /// row near the old position.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, System.EventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                JXC.Models.TOrder order = new JXC.Models.TOrder();
                order.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                JXC.Models.TOrderManage orderManage = new JXC.Models.TOrderManage();
                // The order is re-read by code so the status check below uses stored data; a null
                // result means no order with that code and stops here.
                order = orderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                if (order == null)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("单子不存在,可能已经被别的用户删除掉了");
                    return;
                }

                // Only TConst.HasReg orders can be deleted; other statuses skip the prompt and
                // fall to the message in the else branch.
                if (order.OStatus == com.PelraVo.Common.TConst.HasReg)
                {
                    // Any answer other than Yes leaves everything unchanged and shows no loading
                    // screen.
                    System.Windows.Forms.DialogResult answer = com.PelraVo.Common.TMsgBox.showAskTip("你真的确定要删除行该记录吗?");
                    if (answer == System.Windows.Forms.DialogResult.Yes)
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        JXC.Models.TOrderGood orderGood = new JXC.Models.TOrderGood();
                        // The code is read from the current row once more and set on both order
                        // and orderGood, so all the deletes below target the same order.
                        string orderCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        order.OCode = orderCode;
                        orderGood.OCode = orderCode;
                        try
                        {
                            // The order row, its goods rows and its good detail rows are deleted
                            // inside the transaction begun here. CommitTransation is reached
                            // whether or not order.Delete reports a row; the catch rolls it back
                            // when an exception is thrown.
                            JXC.Models.TDBTransation.BeginTransation();
                            // rowIndex is captured before the reload so a row near the deleted one
                            // can be selected afterwards.
                            int rowIndex = dgv1.CurrentRow.Index;
                            int deleted = order.Delete();
                            // LogDanJu is called right after order.Delete and before its result is
                            // checked, so it is called whether or not a row was removed;
                            // projectInfo.isStartLog is passed through to it.
                            com.PelraVo.Common.TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, "", order.OCode, com.PelraVo.Common.TConst.LogActionNameDelete, projectInfo.isStartLog);
                            if (deleted > 0)
                            {
                                // Goods rows are deleted by order code alone, and good detail rows
                                // by order code plus project code, all before the commit.
                                orderGood.DeleteOnlyOrderCode();
                                JXC.Models.TOrderGoodDetail goodDetail = new JXC.Models.TOrderGoodDetail();
                                goodDetail.OCode = orderCode;
                                goodDetail.ProjectCode = projectInfo.ProjectCode;
                                goodDetail.Delete();
                                // The commit comes only after all three deletes return; an
                                // exception in any of them skips it and reaches the rollback in
                                // the catch.
                                JXC.Models.TDBTransation.CommitTransation();

                                //删除所有附件
                                JXC.Models.TAttachFileManage.DeleteByCode(orderCode);

                                int page = 1;
                                // The page is read from the text of txtPageNumber. A blank value or
                                // "/" means page 1; "3" reloads page 3.
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "/")
                                {
                                    // int.Parse accepts surrounding spaces, so " 3 " gives 3; any
                                    // other text that is not a whole number throws and is reported
                                    // by the catch.
                                    page = int.Parse(txtPageNumber.Text);
                                }
                                pageNumber = page;
                                // The count is taken again because the deletion lowers the total,
                                // before the page is reloaded.
                                recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);

                                // If the reloaded page is empty and is not the first, the previous
                                // page is loaded; deleting the only row on page 3 reloads page 2.
                                if (dgv1.Rows.Count == 0 && page > 1)
                                {
                                    page--;
                                    recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                    SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, page, pageSize);
                                }

                                // If the reload leaves no rows at all, no row is selected and
                                // SearchGoodsByOrderCode is not called.
                                if (dgv1.Rows.Count > 0)
                                {
                                    // When the saved index is still on the page, the same position
                                    // is selected; deleting row index 2 of 5 selects the row that
                                    // moved up into index 2.
                                    if (rowIndex >= 0 && rowIndex < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[rowIndex].Selected = true;
                                        // CurrentCell is set before CurrentRow is read on the next
                                        // line, so the code passed to SearchGoodsByOrderCode is the one for
                                        // the reselected row.
                                        dgv1.CurrentCell = dgv1.Rows[rowIndex].Cells[0];
                                        string currentCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(currentCode);
                                    }
                                    else
                                    {
                                        // Otherwise the index steps back one and is clamped into 0
                                        // to Rows.Count - 1; deleting index 4 of 5 leaves 4 rows
                                        // and selects index 3.
                                        rowIndex--;
                                        if (rowIndex < 0)
                                        {
                                            rowIndex = 0;
                                        }
                                        if (rowIndex >= dgv1.Rows.Count)
                                        {
                                            rowIndex = dgv1.Rows.Count - 1;
                                        }
                                        dgv1.Rows[rowIndex].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[rowIndex].Cells[0];
                                        string currentCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(currentCode);
                                    }
                                }

                            }
                            else
                            {
                                // With no row reported deleted, no goods or detail rows are
                                // touched, attachments stay, and the grid is not reloaded.
                                JXC.Models.TDBTransation.CommitTransation();
                            }
                        }
                        catch (System.Exception exception)
                        {
                            // Any exception in the try rolls the transaction back before the
                            // loading screen is closed and the error is shown and logged.
                            JXC.Models.TDBTransation.RollBackTransation();
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                            com.PelraVo.Common.TMsgBox.showError(exception.Message);
                            new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                            {
                                PageName = this.Text,
                                Message = exception.Message
                            }.ErrorLog();
                        }
                        finally
                        {
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                        }
                    }
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("非登记状态的记录无法删除,如需删除它,请从其它功能进行操作");
                }
            }
        }

        /// <summary>
        /// F5 runs the same code as the refresh button; other keys are ignored. In WinForms the
        /// form only receives key events while a child control has focus if KeyPreview is enabled.
        /// </summary>
        private void frmOrderManage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                toolStripButtonRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// After each binding, every column is sized to fit all its cells and the widths are
        /// summed. If the sum is wider than the grid, columns switch to DisplayedCells sizing;
        /// otherwise Fill stretches them to the grid width. Header text wrapping is turned off in
        /// both cases.
        /// </summary>
        private void dataGridViewX1_BindingComplete(object sender,
            System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                dgv1.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dgv1.Columns[i].Width;
            }

            // Three columns of 200, 150 and 100 pixels total 450, so in a 400-pixel grid this
            // branch is taken, while in a 500-pixel grid Fill is used.
            if (totalWidth > dgv1.Size.Width)
            {
                dgv1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                // With DisplayedCells, widths follow only the rows on screen; Fill instead shares
                // the grid width among the columns.
                dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the order grid, applied to dgv2.
        /// </summary>
        private void dgvGoodDetail_BindingComplete(object sender,
            System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dgv2.Columns.Count; i++)
            {
                dgv2.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dgv2.Columns[i].Width;
            }

            // The comparison uses the control's overall width; columns totalling 300 pixels in a
            // 500-pixel dgv2 take the Fill branch.
            if (totalWidth > dgv2.Size.Width)
            {
                dgv2.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv2.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Runs one of three searches chosen by cbDistribution and loads page 1. Only the field for
        /// the chosen mode is updated: pm for a name, PM and PF for dates, pf for an order number.
        /// The other fields keep values from earlier searches and are still passed to both search
        /// calls.
        /// </summary>
        private void toolStripButtonSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // cbDistribution picks the search mode. 0 searches by customer name, 1 by date range,
                // and any other index by order number.
                if (cbDistribution.SelectedIndex == 0)
                {
                    // The name is trimmed and passed through ReplaceSQLSpecialChar, and the empty
                    // and isSpecialFlag checks below test that processed value.
                    pm = com.PelraVo.TUtil.ReplaceSQLSpecialChar(toolStripTextBox1.Text.Trim());
                    if (pm == "")
                    {
                        // Both validation failures return before the loading screen is shown; the
                        // finally block still calls CloseForm.
                        com.PelraVo.Common.TMsgBox.showMsg("请输入您客户名称");
                        return;
                    }

                    // A match stops the search with a message asking the user to contact the
                    // administrator.
                    if (com.PelraVo.TString.isSpecialFlag(pm))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("你搜索的客户名称含有系统禁用的关键字占位符，请于管理员联系");
                        return;
                    }

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    switch (cbIsChecked.SelectedIndex)
                    {
                        case 1:
                            ddzt = com.PelraVo.Common.TConst.HasReg;
                            break;
                        case 2:
                            ddzt = com.PelraVo.Common.TConst.HasShenHe;
                            break;
                        case 3:
                            ddzt = com.PelraVo.Common.TConst.HasCreate;
                            break;
                        case 4:
                            ddzt = com.PelraVo.Common.TConst.HasSaled;
                            break;
                        case 5:
                            ddzt = com.PelraVo.Common.TConst.HasReady;
                            break;
                        case 6:
                            ddzt = com.PelraVo.Common.TConst.HasReadyed;
                            break;
                        case 7:
                            ddzt = com.PelraVo.Common.TConst.HasWorking;
                            break;
                        case 8:
                            ddzt = com.PelraVo.Common.TConst.HasWorked;
                            break;
                        case 9:
                            ddzt = com.PelraVo.Common.TConst.HasOver;
                            break;
                        default:
                            ddzt = "";
                            break;
                    }

                    isDistributionN = isDistributionC;
                    // SearchName stays in dataType, so paging, edit and delete keep filtering by
                    // this pm until the next refresh or search.
                    dataType = JXC.Models.TSearchDataType.SearchName;
                    recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                    // pageNumber is reset only after the count returns, so an exception from the
                    // count leaves the previous page number in place.
                    pageNumber = 1;
                    SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
                else if (cbDistribution.SelectedIndex == 1)
                {
                    // The two date pickers are found by position, as items 4 and 6 of toolStripCondition.
                    // Moving or inserting toolbar items before them makes these casts throw, and
                    // the error is shown through the catch below.
                    ZenraTor.ColorDateTimePicker datePicker =
                        (ZenraTor.ColorDateTimePicker) ((System.Windows.Forms.ToolStripControlHost) toolStripCondition.Items[4])
                            .Control;
                    // Each picker value is formatted as a year-month-day string, so any time of
                    // day is dropped; the picker at item 4 fills PM and the one at item 6 fills
                    // PF.
                    PM = datePicker.Value.ToString("yyyy-MM-dd");
                    datePicker =
                        (ZenraTor.ColorDateTimePicker) ((System.Windows.Forms.ToolStripControlHost) toolStripCondition.Items[6])
                            .Control;
                    PF = datePicker.Value.ToString("yyyy-MM-dd");

                    // This branch has no empty-input check; the loading screen is shown as soon as
                    // both dates are read.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    switch (cbIsChecked.SelectedIndex)
                    {
                        case 1:
                            ddzt = com.PelraVo.Common.TConst.HasReg;
                            break;
                        case 2:
                            ddzt = com.PelraVo.Common.TConst.HasShenHe;
                            break;
                        case 3:
                            ddzt = com.PelraVo.Common.TConst.HasCreate;
                            break;
                        case 4:
                            ddzt = com.PelraVo.Common.TConst.HasSaled;
                            break;
                        case 5:
                            ddzt = com.PelraVo.Common.TConst.HasReady;
                            break;
                        case 6:
                            ddzt = com.PelraVo.Common.TConst.HasReadyed;
                            break;
                        case 7:
                            ddzt = com.PelraVo.Common.TConst.HasWorking;
                            break;
                        case 8:
                            ddzt = com.PelraVo.Common.TConst.HasWorked;
                            break;
                        case 9:
                            ddzt = com.PelraVo.Common.TConst.HasOver;
                            break;
                        default:
                            ddzt = "";
                            break;
                    }

                    isDistributionN = isDistributionC;
                    dataType = JXC.Models.TSearchDataType.SearchDateInterval;
                    recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                    pageNumber = 1;
                    SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
                else
                {
                    // The order number comes from toolStripTextBox2, a separate box from the
                    // customer name, and gets the same trimming and character replacement; an
                    // empty result stops the search with a prompt.
                    pf = com.PelraVo.TUtil.ReplaceSQLSpecialChar(toolStripTextBox2.Text.Trim());
                    if (pf == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入您要查询的出库单号");
                        return;
                    }

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    switch (cbIsChecked.SelectedIndex)
                    {
                        case 1:
                            ddzt = com.PelraVo.Common.TConst.HasReg;
                            break;
                        case 2:
                            ddzt = com.PelraVo.Common.TConst.HasShenHe;
                            break;
                        case 3:
                            ddzt = com.PelraVo.Common.TConst.HasCreate;
                            break;
                        case 4:
                            ddzt = com.PelraVo.Common.TConst.HasSaled;
                            break;
                        case 5:
                            ddzt = com.PelraVo.Common.TConst.HasReady;
                            break;
                        case 6:
                            ddzt = com.PelraVo.Common.TConst.HasReadyed;
                            break;
                        case 7:
                            ddzt = com.PelraVo.Common.TConst.HasWorking;
                            break;
                        case 8:
                            ddzt = com.PelraVo.Common.TConst.HasWorked;
                            break;
                        case 9:
                            ddzt = com.PelraVo.Common.TConst.HasOver;
                            break;
                        default:
                            ddzt = "";
                            break;
                    }

                    isDistributionN = isDistributionC;
                    // SearchDanhao stays in dataType, so later reloads keep filtering by this pf.
                    dataType = JXC.Models.TSearchDataType.SearchDanhao;
                    recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                    pageNumber = 1;
                    SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
            }
            catch (System.Exception exception)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(exception.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void toolStrip1_ItemClicked(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens the current row's order for editing when its stored status is TConst.HasReg. When
        /// the dialog returns OK, the order's good detail rows are deleted and the current page is
        /// reloaded with a nearby row reselected.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    JXC.Models.TOrder order = new JXC.Models.TOrder();
                    order.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManage orderManage = new JXC.Models.TOrderManage();
                    // As in delete, the order is re-read by code and a null result stops the
                    // handler with a message.
                    order = orderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (order == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("单子不存在,可能已经被别的用户删除掉了");
                        return;
                    }

                    // Other statuses skip the dialog and show a message saying the record cannot
                    // be changed here.
                    if (order.OStatus == com.PelraVo.Common.TConst.HasReg)
                    {
                        System.Windows.Forms.DialogResult dialogResult;
                        // isDistributionN chooses the edit form. When it is true, frmOrder is used and
                        // its third SetInfo argument depends on isAdmin and isAlert. When
                        // it is false, frmOrderS is used with no such flags.
                        if (isDistributionN)
                        {
                            JXC.Forms.frmOrder orderForm = new JXC.Forms.frmOrder();
                            orderForm.SetUserInfo(userInfo);
                            orderForm.SetProjectInfo(projectInfo);
                            // The third argument is false only when isAdmin is false and
                            // isAlert is true. In every other case it is true.
                            if (isAdmin)
                            {
                                // The second SetInfo argument is false for frmOrder in every
                                // branch and for frmOrderS as well.
                                orderForm.SetInfo(order, false, true);
                            }
                            else if (isAlert)
                            {
                                orderForm.SetInfo(order, false, false);
                            }
                            else
                            {
                                orderForm.SetInfo(order, false, true);
                            }

                            // ShowDialog blocks until the edit form closes, and its result decides
                            // whether the reload below runs.
                            dialogResult = orderForm.ShowDialog();
                        }
                        else
                        {
                            JXC.Forms.frmOrderS orderSForm = new JXC.Forms.frmOrderS();
                            orderSForm.SetUserInfo(userInfo);
                            orderSForm.SetProjectInfo(projectInfo);
                            orderSForm.SetInfo(order, false);
                            dialogResult = orderSForm.ShowDialog();
                        }

                        // Any result other than OK, such as a cancelled dialog, skips the detail
                        // deletion and the reload.
                        if (dialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // These good detail rows are deleted by order code and project code
                            // with no TDBTransation call around them, before any reload.
                            JXC.Models.TOrderGoodDetail goodDetail = new JXC.Models.TOrderGoodDetail();
                            goodDetail.OCode = order.OCode;
                            goodDetail.ProjectCode = projectInfo.ProjectCode;
                            goodDetail.Delete();

                            // The loading screen is shown only after the dialog closes, so it
                            // never covers the edit form.
                            com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                            int page = 1;
                            // rowIndex is taken from the row that was current before the reload,
                            // for reselection afterwards.
                            int rowIndex = dgv1.CurrentRow.Index;
                            if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "/")
                            {
                                // Same page parsing as in delete: blank or "/" means page 1, and
                                // non-numeric text throws into the catch.
                                page = int.Parse(txtPageNumber.Text);
                            }
                            pageNumber = page;
                            // This first reload reuses the existing recordCount. It is recomputed
                            // only when the reloaded page comes back empty.
                            SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                            if (dgv1.Rows.Count == 0)
                            {
                                // Unlike delete, the reload below also runs when the page is
                                // already 1. In that case it simply reloads page 1 with a fresh
                                // recordCount.
                                if (page > 1)
                                {
                                    page--;
                                }

                                recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, page, pageSize);
                            }

                            // Reselection follows the same rules as after a delete: keep the index
                            // if it still exists, otherwise step back one and clamp into range.
                            if (dgv1.Rows.Count > 0)
                            {
                                if (rowIndex >= 0 && rowIndex < dgv1.Rows.Count)
                                {
                                    dgv1.Rows[rowIndex].Selected = true;
                                    dgv1.CurrentCell = dgv1.Rows[rowIndex].Cells[0];
                                    string currentCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                    SearchGoodsByOrderCode(currentCode);
                                }
                                else
                                {
                                    // With 3 rows left and a saved index of 3, this gives index 2.
                                    rowIndex--;
                                    if (rowIndex < 0)
                                    {
                                        rowIndex = 0;
                                    }
                                    if (rowIndex >= dgv1.Rows.Count)
                                    {
                                        rowIndex = dgv1.Rows.Count - 1;
                                    }
                                    dgv1.Rows[rowIndex].Selected = true;
                                    dgv1.CurrentCell = dgv1.Rows[rowIndex].Cells[0];
                                    string currentCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                    SearchGoodsByOrderCode(currentCode);
                                }
                            }
                        }
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("非登记状态的记录无法修该,如需修改,请从其它功能进行操作");
                    }

                }
            }
            catch (System.Exception exception)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(exception.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads page 1 of the last query with the stored dataType and filters; recordCount is not
        /// recomputed, so it still holds the last counted total.
        /// </summary>
        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Jumping to the first page needs recordCount above zero and a current page other
                // than 0 or 1. Otherwise the button does nothing.
                if (recordCount > 0 && pageNumber != 1 && pageNumber != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    pageNumber = 1;
                    SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
            }
            catch (System.Exception exception)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(exception.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps back one page within the last query, with the same guard as the first-page button;
        /// on pageNumber 3 it loads page 2, and recordCount is left as it is.
        /// </summary>
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (recordCount > 0 && pageNumber != 1 && pageNumber != 0)
                {

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // Only the page number changes; the filters and dataType from the last load
                    // are reused.
                    pageNumber--;
                    // The guard lets a negative pageNumber through; -2 is decremented to -3 and
                    // raised to 1 here.
                    if (pageNumber < 1)
                    {
                        pageNumber = 1;
                    }

                    SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
            }
            catch (System.Exception exception)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(exception.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
    }
}
