namespace JXC.Forms
{
    public partial class frmOrderManage : System.Windows.Forms.Form
    {
        private void toolStripButtonRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Index 0, and any index outside 1–9, leaves the status filter as an empty string.
                // Entries 1–9 map by position, so the item order in P331nXYCK0f must match these
                // cases. The same mapping is repeated in each search branch.
                switch (P331nXYCK0f.SelectedIndex)
                {
                    case 1:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReg;
                        break;
                    case 2:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasShenHe;
                        break;
                    case 3:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasCreate;
                        break;
                    case 4:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasSaled;
                        break;
                    case 5:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReady;
                        break;
                    case 6:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReadyed;
                        break;
                    case 7:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorking;
                        break;
                    case 8:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorked;
                        break;
                    case 9:
                        SZ71n3Tj8My = com.PelraVo.Common.TConst.HasOver;
                        break;
                    default:
                        SZ71n3Tj8My = "";
                        break;
                }

                // SLb1hzo7RL0 is copied from RCW1ng1pJ35 on every refresh and search. Edit, delete
                // and the paging buttons use the value taken at the last load.
                SLb1hzo7RL0 = RCW1ng1pJ35;
                mAf1nBJmKPI = JXC.Models.TSearchDataType.Refresh;
                // Refresh passes the name, order number and date fields unchanged, so they keep
                // whatever the last search put in them. Only the search type changes.
                olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                // Refresh and every new search always return to page 1.
                D2p1nW4agmV = 1;
                rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
            }
            catch (System.Exception exception)
            {
                // The loading screen is closed before the error box appears. finally closes it
                // again, so CloseForm runs twice on failure.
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

        private void frmOrderManage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Opening the detail needs at least one row and a current row. Otherwise the
                // handler does nothing.
                if (Wmk1nZIZlvu.Rows.Count > 0 && Wmk1nZIZlvu.CurrentRow != null)
                {
                    JXC.Models.TOrder order = new JXC.Models.TOrder();
                    order.OCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManage orderManage = new JXC.Models.TOrderManage();
                    // The order is read again by its code, because the grid row can be out of
                    // date. A null result means the order no longer exists, and the user is told
                    // so.
                    order = orderManage.GetOrderDataByCode(SLb1hzo7RL0, Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString());
                    if (order == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("单子不存在,可能已经被别的用户删除掉了");
                        return;
                    }

                    JXC.Forms.frmDanJuGoodsDetail detailForm = new JXC.Forms.frmDanJuGoodsDetail();
                    detailForm.ShowInTaskbar = false;
                    detailForm.SetProjectInfo(fev1nw3jfdF);
                    detailForm.SetUserInfo(K2a1n1UTvCe);

                    // The third SetInfo argument works out to !SLb1hzo7RL0, except when
                    // gTo1nnysjIK is false and T6b1nhxkidH is true; then it is always true. The
                    // fourth argument is always true.
                    if (gTo1nnysjIK)
                    {
                        if (SLb1hzo7RL0)
                        {
                            detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, false, true);
                        }
                        else
                        {
                            detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, true, true);
                        }
                    }
                    else if (T6b1nhxkidH)
                    {
                        detailForm.SetInfo(JXC.Models.TDataAddType.Order, order.OCode, true, true);
                    }
                    else
                    {
                        if (SLb1hzo7RL0)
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

        private void toolStripButtonDelete_Click(object sender, System.EventArgs e)
        {
            if (Wmk1nZIZlvu.Rows.Count > 0)
            {
                JXC.Models.TOrder order = new JXC.Models.TOrder();
                order.OCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                JXC.Models.TOrderManage orderManage = new JXC.Models.TOrderManage();
                order = orderManage.GetOrderDataByCode(SLb1hzo7RL0, Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString());
                if (order == null)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("单子不存在,可能已经被别的用户删除掉了");
                    return;
                }

                // Only orders still in HasReg status can be deleted. Every other status gets a
                // message and nothing is removed.
                if (order.OStatus == com.PelraVo.Common.TConst.HasReg)
                {
                    System.Windows.Forms.DialogResult answer = com.PelraVo.Common.TMsgBox.showAskTip("你真的确定要删除行该记录吗?");
                    if (answer == System.Windows.Forms.DialogResult.Yes)
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        JXC.Models.TOrderGood orderGood = new JXC.Models.TOrderGood();
                        // The code is read from the grid again and written to both order and
                        // orderGood, so both deletes match the selected row.
                        string orderCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                        order.OCode = orderCode;
                        orderGood.OCode = orderCode;
                        try
                        {
                            // The order row, its goods rows and its good detail rows are deleted
                            // inside the transaction begun here. CommitTransation is reached only
                            // when order.Delete reports at least one row, and nothing in this
                            // handler ends the transaction on any other path.
                            JXC.Models.TDBTransation.BeginTransation();
                            // Captured before anything is deleted, because reloading the grid
                            // replaces its rows and its current row.
                            int rowIndex = Wmk1nZIZlvu.CurrentRow.Index;
                            int deleted = order.Delete();
                            // The delete is logged before the row count is checked, so a log entry
                            // is written even when order.Delete removed nothing.
                            com.PelraVo.Common.TLogHelper.LogDanJu(K2a1n1UTvCe.username, this.Name, fev1nw3jfdF.ProjectCode, "", order.OCode, com.PelraVo.Common.TConst.LogActionNameDelete, fev1nw3jfdF.isStartLog);
                            // When Delete reports zero rows, the goods, detail rows and
                            // attachments are left alone and the grid is not reloaded.
                            if (deleted > 0)
                            {
                                orderGood.DeleteOnlyOrderCode();
                                JXC.Models.TOrderGoodDetail goodDetail = new JXC.Models.TOrderGoodDetail();
                                goodDetail.OCode = orderCode;
                                goodDetail.ProjectCode = fev1nw3jfdF.ProjectCode;
                                goodDetail.Delete();
                                // Commit comes before the attachments are removed, so attachments
                                // are deleted only after the database rows are gone. Any exception
                                // in an earlier step skips DeleteByCode and leaves them in place.
                                JXC.Models.TDBTransation.CommitTransation();

                                //删除所有附件
                                JXC.Models.TAttachFileManage.DeleteByCode(orderCode);

                                int page = 1;
                                // The page is read from the text of Im31njI77qL. A blank value or
                                // "/" means page 1; "3" reloads page 3.
                                if (Im31njI77qL.Text.Trim() != "" && Im31njI77qL.Text.Trim() != "/")
                                {
                                    page = int.Parse(Im31njI77qL.Text);
                                }
                                D2p1nW4agmV = page;
                                olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                                rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);

                                // If this deletion emptied the page, step back one page and
                                // reload. For example, page 4 held one row; after the delete page
                                // 4 comes back empty, so page 3 is loaded. Page 1 is never stepped
                                // below.
                                if (Wmk1nZIZlvu.Rows.Count == 0 && page > 1)
                                {
                                    page--;
                                    olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                                    rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, page, vFs1nUAbI6k);
                                }

                                if (Wmk1nZIZlvu.Rows.Count > 0)
                                {
                                    // The saved index now points at the row that followed the
                                    // deleted one. If that index is past the end, the previous row
                                    // is selected instead.
                                    if (rowIndex >= 0 && rowIndex < Wmk1nZIZlvu.Rows.Count)
                                    {
                                        Wmk1nZIZlvu.Rows[rowIndex].Selected = true;
                                        // CurrentCell is set before CurrentRow is read on the next
                                        // line, so the code passed to LhL1htXn1to is the one for
                                        // the reselected row.
                                        Wmk1nZIZlvu.CurrentCell = Wmk1nZIZlvu.Rows[rowIndex].Cells[0];
                                        string currentCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                                        LhL1htXn1to(currentCode);
                                    }
                                    else
                                    {
                                        // Example: the last of 5 rows (index 4) was deleted and 4
                                        // rows remain, so 4 becomes 3, the new last row. The
                                        // clamps keep the index within 0 to Rows.Count - 1
                                        // whatever the reload returned.
                                        rowIndex--;
                                        if (rowIndex < 0)
                                        {
                                            rowIndex = 0;
                                        }
                                        if (rowIndex >= Wmk1nZIZlvu.Rows.Count)
                                        {
                                            rowIndex = Wmk1nZIZlvu.Rows.Count - 1;
                                        }
                                        Wmk1nZIZlvu.Rows[rowIndex].Selected = true;
                                        Wmk1nZIZlvu.CurrentCell = Wmk1nZIZlvu.Rows[rowIndex].Cells[0];
                                        string currentCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                                        LhL1htXn1to(currentCode);
                                    }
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
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("非登记状态的记录无法删除,如需删除它,请从其它功能进行操作");
                }
            }
        }

        private void frmOrderManage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 runs the same code as the refresh button, including the reset to page 1.
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                toolStripButtonRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Every column is first sized to its content. If the widths add up to more than the grid,
        /// for example 120 + 200 + 150 = 470 in a 400-wide grid, sizing switches to DisplayedCells.
        /// Otherwise Fill stretches the columns across the grid. Header wrapping is turned off in
        /// both cases.
        /// </summary>
        private void dataGridViewX1_BindingComplete(object sender,
            System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < Wmk1nZIZlvu.Columns.Count; i++)
            {
                Wmk1nZIZlvu.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += Wmk1nZIZlvu.Columns[i].Width;
            }

            if (totalWidth > Wmk1nZIZlvu.Size.Width)
            {
                Wmk1nZIZlvu.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                Wmk1nZIZlvu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                Wmk1nZIZlvu.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                Wmk1nZIZlvu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the order grid, applied to kjG1nJbf4nE.
        /// </summary>
        private void dgvGoodDetail_BindingComplete(object sender,
            System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < kjG1nJbf4nE.Columns.Count; i++)
            {
                kjG1nJbf4nE.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += kjG1nJbf4nE.Columns[i].Width;
            }

            if (totalWidth > kjG1nJbf4nE.Size.Width)
            {
                kjG1nJbf4nE.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                kjG1nJbf4nE.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                kjG1nJbf4nE.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                kjG1nJbf4nE.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void toolStripButtonSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // X1E1nIqGkrk picks the search mode. 0 searches by customer name, 1 by date range,
                // and any other index by order number.
                if (X1E1nIqGkrk.SelectedIndex == 0)
                {
                    // An empty result returns before the loading screen is shown. finally still
                    // calls CloseForm on that path.
                    kde1nlDPKog = com.PelraVo.TUtil.ReplaceSQLSpecialChar(d6B1nmyj8JK.Text.Trim());
                    if (kde1nlDPKog == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入您客户名称");
                        return;
                    }

                    // Names that isSpecialFlag rejects stop the search with a message, and no
                    // query is run.
                    if (com.PelraVo.TString.isSpecialFlag(kde1nlDPKog))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("你搜索的客户名称含有系统禁用的关键字占位符，请于管理员联系");
                        return;
                    }

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    switch (P331nXYCK0f.SelectedIndex)
                    {
                        case 1:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReg;
                            break;
                        case 2:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasShenHe;
                            break;
                        case 3:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasCreate;
                            break;
                        case 4:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasSaled;
                            break;
                        case 5:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReady;
                            break;
                        case 6:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReadyed;
                            break;
                        case 7:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorking;
                            break;
                        case 8:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorked;
                            break;
                        case 9:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasOver;
                            break;
                        default:
                            SZ71n3Tj8My = "";
                            break;
                    }

                    SLb1hzo7RL0 = RCW1ng1pJ35;
                    mAf1nBJmKPI = JXC.Models.TSearchDataType.SearchName;
                    olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                    D2p1nW4agmV = 1;
                    rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
                }
                else if (X1E1nIqGkrk.SelectedIndex == 1)
                {
                    // The two date pickers are found by position, as items 4 and 6 of Ckc1n4WLrdt.
                    // Moving or inserting toolbar items before them makes these casts throw, and
                    // the error is shown through the catch below.
                    ZenraTor.ColorDateTimePicker datePicker =
                        (ZenraTor.ColorDateTimePicker) ((System.Windows.Forms.ToolStripControlHost) Ckc1n4WLrdt.Items[4])
                            .Control;
                    // Only the date part is kept, in yyyy-MM-dd form. The time of day on the
                    // picker never reaches the query.
                    Pck1neOOKAf = datePicker.Value.ToString("yyyy-MM-dd");
                    datePicker =
                        (ZenraTor.ColorDateTimePicker) ((System.Windows.Forms.ToolStripControlHost) Ckc1n4WLrdt.Items[6])
                            .Control;
                    bmv1nT9wFl2 = datePicker.Value.ToString("yyyy-MM-dd");

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    switch (P331nXYCK0f.SelectedIndex)
                    {
                        case 1:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReg;
                            break;
                        case 2:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasShenHe;
                            break;
                        case 3:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasCreate;
                            break;
                        case 4:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasSaled;
                            break;
                        case 5:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReady;
                            break;
                        case 6:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReadyed;
                            break;
                        case 7:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorking;
                            break;
                        case 8:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorked;
                            break;
                        case 9:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasOver;
                            break;
                        default:
                            SZ71n3Tj8My = "";
                            break;
                    }

                    SLb1hzo7RL0 = RCW1ng1pJ35;
                    mAf1nBJmKPI = JXC.Models.TSearchDataType.SearchDateInterval;
                    olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                    D2p1nW4agmV = 1;
                    rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
                }
                else
                {
                    // An order number search still passes the name and dates left over from
                    // earlier searches. Which ones apply is decided by the search type
                    // SearchDanhao.
                    q2g1nv9g6W2 = com.PelraVo.TUtil.ReplaceSQLSpecialChar(o411ncygPW2.Text.Trim());
                    if (q2g1nv9g6W2 == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入您要查询的出库单号");
                        return;
                    }

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    switch (P331nXYCK0f.SelectedIndex)
                    {
                        case 1:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReg;
                            break;
                        case 2:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasShenHe;
                            break;
                        case 3:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasCreate;
                            break;
                        case 4:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasSaled;
                            break;
                        case 5:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReady;
                            break;
                        case 6:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasReadyed;
                            break;
                        case 7:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorking;
                            break;
                        case 8:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasWorked;
                            break;
                        case 9:
                            SZ71n3Tj8My = com.PelraVo.Common.TConst.HasOver;
                            break;
                        default:
                            SZ71n3Tj8My = "";
                            break;
                    }

                    SLb1hzo7RL0 = RCW1ng1pJ35;
                    mAf1nBJmKPI = JXC.Models.TSearchDataType.SearchDanhao;
                    olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                    D2p1nW4agmV = 1;
                    rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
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

        private void toolStripButtonEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Wmk1nZIZlvu.Rows.Count > 0)
                {
                    JXC.Models.TOrder order = new JXC.Models.TOrder();
                    order.OCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TOrderManage orderManage = new JXC.Models.TOrderManage();
                    order = orderManage.GetOrderDataByCode(SLb1hzo7RL0, Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString());
                    if (order == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("单子不存在,可能已经被别的用户删除掉了");
                        return;
                    }

                    // Same rule as delete: only HasReg orders can be opened for editing.
                    if (order.OStatus == com.PelraVo.Common.TConst.HasReg)
                    {
                        System.Windows.Forms.DialogResult dialogResult;
                        // SLb1hzo7RL0 chooses the edit form. When it is true, frmOrder is used and
                        // its third SetInfo argument depends on gTo1nnysjIK and T6b1nhxkidH. When
                        // it is false, frmOrderS is used with no such flags.
                        if (SLb1hzo7RL0)
                        {
                            JXC.Forms.frmOrder orderForm = new JXC.Forms.frmOrder();
                            orderForm.SetUserInfo(K2a1n1UTvCe);
                            orderForm.SetProjectInfo(fev1nw3jfdF);
                            // The third argument is false only when gTo1nnysjIK is false and
                            // T6b1nhxkidH is true. In every other case it is true.
                            if (gTo1nnysjIK)
                            {
                                orderForm.SetInfo(order, false, true);
                            }
                            else if (T6b1nhxkidH)
                            {
                                orderForm.SetInfo(order, false, false);
                            }
                            else
                            {
                                orderForm.SetInfo(order, false, true);
                            }

                            dialogResult = orderForm.ShowDialog();
                        }
                        else
                        {
                            JXC.Forms.frmOrderS orderSForm = new JXC.Forms.frmOrderS();
                            orderSForm.SetUserInfo(K2a1n1UTvCe);
                            orderSForm.SetProjectInfo(fev1nw3jfdF);
                            orderSForm.SetInfo(order, false);
                            dialogResult = orderSForm.ShowDialog();
                        }

                        // Only an OK result from the edit form triggers the cleanup and reload.
                        // After OK, the good detail rows for this order in the current project are
                        // deleted before the grid is refreshed.
                        if (dialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            JXC.Models.TOrderGoodDetail goodDetail = new JXC.Models.TOrderGoodDetail();
                            goodDetail.OCode = order.OCode;
                            goodDetail.ProjectCode = fev1nw3jfdF.ProjectCode;
                            goodDetail.Delete();

                            com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                            int page = 1;
                            int rowIndex = Wmk1nZIZlvu.CurrentRow.Index;
                            if (Im31njI77qL.Text.Trim() != "" && Im31njI77qL.Text.Trim() != "/")
                            {
                                page = int.Parse(Im31njI77qL.Text);
                            }
                            D2p1nW4agmV = page;
                            // This first reload reuses the existing olZ1ntSYDCr. It is recomputed
                            // only when the reloaded page comes back empty.
                            rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
                            if (Wmk1nZIZlvu.Rows.Count == 0)
                            {
                                // Unlike delete, the reload below also runs when the page is
                                // already 1. In that case it simply reloads page 1 with a fresh
                                // olZ1ntSYDCr.
                                if (page > 1)
                                {
                                    page--;
                                }

                                olZ1ntSYDCr = UwN1hW4Pdwp(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2);
                                rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, page, vFs1nUAbI6k);
                            }

                            if (Wmk1nZIZlvu.Rows.Count > 0)
                            {
                                if (rowIndex >= 0 && rowIndex < Wmk1nZIZlvu.Rows.Count)
                                {
                                    Wmk1nZIZlvu.Rows[rowIndex].Selected = true;
                                    Wmk1nZIZlvu.CurrentCell = Wmk1nZIZlvu.Rows[rowIndex].Cells[0];
                                    string currentCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                                    LhL1htXn1to(currentCode);
                                }
                                else
                                {
                                    rowIndex--;
                                    if (rowIndex < 0)
                                    {
                                        rowIndex = 0;
                                    }
                                    if (rowIndex >= Wmk1nZIZlvu.Rows.Count)
                                    {
                                        rowIndex = Wmk1nZIZlvu.Rows.Count - 1;
                                    }
                                    Wmk1nZIZlvu.Rows[rowIndex].Selected = true;
                                    Wmk1nZIZlvu.CurrentCell = Wmk1nZIZlvu.Rows[rowIndex].Cells[0];
                                    string currentCode = Wmk1nZIZlvu.Rows[Wmk1nZIZlvu.CurrentRow.Index].Cells[0].Value.ToString();
                                    LhL1htXn1to(currentCode);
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

        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Jumping to the first page needs olZ1ntSYDCr above zero and a current page other
                // than 0 or 1. Otherwise the button does nothing.
                if (olZ1ntSYDCr > 0 && D2p1nW4agmV != 1 && D2p1nW4agmV != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    D2p1nW4agmV = 1;
                    rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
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

        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same guard as the first-page button, so page 1 and page 0 never go back further.
                if (olZ1ntSYDCr > 0 && D2p1nW4agmV != 1 && D2p1nW4agmV != 0)
                {

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // For example, page 3 becomes 2. The clamp below keeps the page at 1 or more.
                    D2p1nW4agmV--;
                    if (D2p1nW4agmV < 1)
                    {
                        D2p1nW4agmV = 1;
                    }

                    rXi1hPfcRrB(SLb1hzo7RL0, mAf1nBJmKPI, fev1nw3jfdF.ProjectCode, SZ71n3Tj8My, kde1nlDPKog, q2g1nv9g6W2, Pck1neOOKAf, bmv1nT9wFl2, D2p1nW4agmV, vFs1nUAbI6k);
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
