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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolG_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Adding needs the right frmGoodsDisp_4. Without it the message is Msg_1, then the
                // page name, then Msg_5, and no form opens.
                var c1 = Forms_QuanXian.frmGoodsDisp_4; var frmcname = TUserPagesManage.getPageName(c1);

                if (!TUserRightsManage.HasRight(sRHEyCTbOgn.usertype, c1))
                {
                    com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_1) + frmcname + Tip_TextInfo.Get(Tip_TextInfo_List.Msg_5));
                    return;
                }

                frmGoodsAdd f = new frmGoodsAdd() { ShowInTaskbar = false };
                f.SetProjectInfo(Oc1EyuoUfoc);
                // The add form gets null as its record info, whereas the edit form receives a
                // TGood carrying gNo.
                f.SetInfo(null);
                f.SetUserInfo(sRHEyCTbOgn);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The loading screen appears only after the dialog returns OK. The finally
                    // block closes it on every exit, including the early return above.
                    TLoadingHelper.ShowLoadingScreen();

                    // After an add, the search type becomes Refresh and replaces whatever search
                    // was active. The page count is recomputed first, then page 1 is shown.
                    ircE1yEVles = TSearchDataType.Refresh;
                    qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                    naeEyz3HaFs = 1;

                    this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                }




            }
            catch (Exception ex)
            {
                // This is the shared error path of these handlers. The loading screen is closed,
                // and only ex.Message is shown and written to the log file, with the form's
                // caption as the page name, so the stack trace is not kept. The finally block
                // closes the loading screen again on every exit.
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolupdateG_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lYQE1xQhj5J.Rows.Count>0)
                {
                    TGoodsManage Goodsmanage = new TGoodsManage();
                    // Column 0 of the current row holds the goods code. It is used for the lookup
                    // and for the record handed to the edit form.
                    string tgcode = lYQE1xQhj5J.Rows[lYQE1xQhj5J.CurrentRow.Index].Cells[0].Value.ToString();
                    DataTable Gooddt = Goodsmanage.GetGoodDataAllInfo(tgcode);
                    // A null table stops the edit here, before the edit form opens.
                    if (Gooddt == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_107));//no data select
                        return;
                    }

                    frmGoodsAddEdit f = new frmGoodsAddEdit() { ShowInTaskbar = false };
                    TGood data = new TGood();
                    data.gNo = lYQE1xQhj5J.Rows[lYQE1xQhj5J.CurrentRow.Index].Cells[0].Value.ToString();

                    f.SetProjectInfo(Oc1EyuoUfoc);
                    f.SetUserInfo(sRHEyCTbOgn);
                    f.SetInfo(data,jo1E1gBLYEB);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        //记录当前行数
                        int selectrow = lYQE1xQhj5J.CurrentRow.Index;

                        int findpagenum = 1;
                        if (vekE165tEVo.Text.Trim() != "" && vekE165tEVo.Text.Trim() != "1")
                        {
                            findpagenum = int.Parse(vekE165tEVo.Text);
                        }

                        // The grid is refreshed on the current page naeEyz3HaFs, with the same
                        // search type and terms that produced it.
                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);

                        // If the page comes back empty, the page count is recomputed before the
                        // data is fetched again.
                        if (lYQE1xQhj5J.Rows.Count == 0)
                        {
                            if (findpagenum > 1)
                            {
                                findpagenum--;
                            }
                            
                            
                            qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                            this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                        }

                        if (lYQE1xQhj5J.Rows.Count > 0)
                        {
                            // This follows the same restore rule as the delete handler: reuse the
                            // saved index if it still exists, otherwise step back one and clamp to
                            // the last row.
                            if (selectrow >= 0 && selectrow < lYQE1xQhj5J.Rows.Count)
                            {
                                lYQE1xQhj5J.Rows[selectrow].Selected = true;
                                lYQE1xQhj5J.CurrentCell = lYQE1xQhj5J.Rows[selectrow].Cells[0];
                            }
                            else
                            {
                                selectrow = selectrow - 1;
                                if (selectrow < 0)
                                {
                                    selectrow = 0;
                                }

                                if (selectrow >=lYQE1xQhj5J.Rows.Count )
                                {
                                    selectrow = lYQE1xQhj5J.Rows.Count - 1;
                                }

                                if (selectrow >= 0 && selectrow < lYQE1xQhj5J.Rows.Count)
                                {
                                    lYQE1xQhj5J.Rows[selectrow].Selected = true;
                                    lYQE1xQhj5J.CurrentCell = lYQE1xQhj5J.Rows[selectrow].Cells[0];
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
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dataG_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Double-clicking a row runs the same edit path, including its message for an empty
            // grid.
            toolupdateG_Click(sender, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolDelG_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With an empty grid this handler does nothing and shows no message, unlike the
                // edit handler.
                if (lYQE1xQhj5J.Rows.Count > 0)
                {
                    // Deleting needs its own right, separate from the one for adding. The refusal
                    // text is Msg_1, then the page name, then Msg_7.
                    var c1 = Forms_QuanXian.frmGoodsDisp_6; var frmcname = TUserPagesManage.getPageName(c1);

                    if (!TUserRightsManage.HasRight(sRHEyCTbOgn.usertype, c1))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_1) + frmcname + Tip_TextInfo.Get(Tip_TextInfo_List.Msg_7));
                        return;
                    }

                    TGoodsManage Goodsmanage = new TGoodsManage();
                    // Column 0 of the current row holds the goods code, and every later step of
                    // the delete keys on it.
                    string tgcode = lYQE1xQhj5J.Rows[lYQE1xQhj5J.CurrentRow.Index].Cells[0].Value.ToString();
                    DataTable Gooddt = Goodsmanage.GetGoodDataAllInfo(tgcode);
                    if (Gooddt==null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_107));//no data select
                        return;
                    }

                    // The confirmation is asked only after CanDelete passes, so nothing is touched
                    // for goods that fail the check.
                    if (Goodsmanage.CanDelete(tgcode))
                    {
                        if (com.PelraVo.Common.TMsgBox.showAskTip(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_108)) == DialogResult.Yes)
                        {
                            //记录当前行数
                            int selectrow = lYQE1xQhj5J.CurrentRow.Index;

                            // Everything from here to the commit runs in one database transaction.
                            // It deletes the attachments filed under this goods code, then the
                            // goods record, then its stock record, then the attachments that point
                            // to it as the attached goods, and writes the log entry last. The log
                            // is written before the commit, so it is committed along with the
                            // deletions.
                            TDBTransation.BeginTransation();

                            TGood data = new TGood();
                            data.gNo = lYQE1xQhj5J.Rows[lYQE1xQhj5J.CurrentRow.Index].Cells[0].Value.ToString();
                            //删除物品附件
                            TGoodAttach attachmanage = new TGoodAttach();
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

                            TLogHelper.LogInfo(sRHEyCTbOgn.username, this.Name, Oc1EyuoUfoc.ProjectCode, data.gNo, TConst.LogActionNameDelete, Oc1EyuoUfoc.isStartLog);
                            TDBTransation.CommitTransation();

                            //删除附件
                            TAttachFileManage.DeleteByCode(tgcode);

                            int findpagenum = 1;
                            if (vekE165tEVo.Text.Trim() != "" && vekE165tEVo.Text.Trim() != "1" )
                            {
                                // int.Parse throws on text that is not a whole number, and that
                                // exception lands in the catch below.
                                findpagenum = int.Parse(vekE165tEVo.Text);
                            }


                            qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                            this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);

                            // Deleting the only row on a page leaves that page empty, and the data
                            // is then fetched again with a freshly computed page count. This
                            // second fetch happens only when the page box holds a number above 1.
                            if (lYQE1xQhj5J.Rows.Count == 0 && findpagenum>1)
                            {
                                findpagenum--;

                                qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                                this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);

                            }


                            if (lYQE1xQhj5J.Rows.Count > 0)
                            {
                                // If the saved index still exists, the same position is selected
                                // again. Otherwise the index steps back one and is clamped into
                                // range. For example, index 7 on a page that now has 5 rows
                                // becomes 6 and is then clamped to 4, the last row.
                                if (selectrow >= 0 && selectrow < lYQE1xQhj5J.Rows.Count)
                                {
                                    lYQE1xQhj5J.Rows[selectrow].Selected = true;
                                    // Setting CurrentCell also moves CurrentRow, which the edit
                                    // and delete handlers read to get the goods code.
                                    lYQE1xQhj5J.CurrentCell = lYQE1xQhj5J.Rows[selectrow].Cells[0];
                                }
                                else
                                {
                                    
                                    selectrow = selectrow - 1;
                                    if (selectrow < 0)
                                    {
                                        selectrow = 0;
                                    }

                                    if (selectrow >= lYQE1xQhj5J.Rows.Count)
                                    {
                                        selectrow = lYQE1xQhj5J.Rows.Count - 1;
                                    }

                                    if (selectrow >= 0 && selectrow < lYQE1xQhj5J.Rows.Count)
                                    {
                                        lYQE1xQhj5J.Rows[selectrow].Selected = true;
                                        lYQE1xQhj5J.CurrentCell = lYQE1xQhj5J.Rows[selectrow].Cells[0];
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
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolFind_Click(object sender, System.EventArgs e)
        {
            // Combo box positions map to search types as follows: 0 name, 1 item number, 2
            // barcode, 3 model, 4 specification, 5 shelf position, 6 owner, 7 code. Reordering the
            // combo items changes which search runs.
            try
            {
                //条形码
                if (wOyE1kLIRq3.SelectedIndex == 2)
                {
                    //此处强制使用全匹配
                    DxyE1E38oc1 = com.PelraVo.TUtil.ReplaceSQLSpecialChar(OIjE1YQgxAp.Text.Trim());

                    // The barcode is kept in DxyE1E38oc1, not in zXkE11XCSWh, which the other text
                    // searches use. Input that is empty after trimming and character replacement
                    // stops here, before the loading screen appears.
                    if (DxyE1E38oc1 == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_51));//没有录入搜索关键字
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();

                    ircE1yEVles = TSearchDataType.SearchTiaoXingMa;


                    // Each search recomputes the page count and then resets the current page to 1
                    // before fetching, so paging starts over with the new results.
                    qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                    naeEyz3HaFs = 1;

                    this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                }
                else if (wOyE1kLIRq3.SelectedIndex == 6) //所属信息
                {
                    // The owner search takes its value from the dropdown fArEwZAEbBD instead of
                    // the text box. With no items it shows Msg_136 and searches nothing.
                    if (fArEwZAEbBD.Items.Count>0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        ircE1yEVles = TSearchDataType.SearchSuoShuBase;

                        // The entry of oxgE1fIoIMu at the dropdown's selected position is used.
                        // The two must therefore line up by position, and an item must be
                        // selected.
                        z92E1iCLUHQ = oxgE1fIoIMu[fArEwZAEbBD.SelectedIndex].ToString();

                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);


                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_136));
                        return;   
                    }

                }
                else //其余按字段搜索
                {

                    zXkE11XCSWh = com.PelraVo.TUtil.ReplaceSQLSpecialChar(OIjE1YQgxAp.Text.Trim());

                    if (zXkE11XCSWh == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(Tip_TextInfo.Get(Tip_TextInfo_List.Msg_51));//没有录入搜索关键字
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();

                    // An index not handled below, for example -1, searches nothing. The loading
                    // screen is still closed by finally.
                    if (wOyE1kLIRq3.SelectedIndex == 0)
                    {
                        ircE1yEVles = TSearchDataType.SearchName;
                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);


                    }
                    else if (wOyE1kLIRq3.SelectedIndex == 1)
                    {
                        ircE1yEVles = TSearchDataType.SearchHuoHao;

                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode); ;

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                    }
                    else if (wOyE1kLIRq3.SelectedIndex == 3)
                    {
                        ircE1yEVles = TSearchDataType.SearchXingHao;
                        // Model, specification, shelf and code searches also copy the keyword into
                        // their own field. These fields are not cleared between searches, so
                        // values left by earlier searches are still passed along, and the search
                        // type decides which one counts.
                        F7oE10JJhL2 = zXkE11XCSWh;
                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);
                        

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                    }
                    else if (wOyE1kLIRq3.SelectedIndex == 4)
                    {
                        ircE1yEVles = TSearchDataType.SearchGuiGe;

                        WL3E1hyxGcA = zXkE11XCSWh;

                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                    }
                    else if (wOyE1kLIRq3.SelectedIndex == 5)
                    {
                        ircE1yEVles = TSearchDataType.SearchShelfPosition;

                        gN6E1nTc03p = zXkE11XCSWh;

                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                    }
                    else if (wOyE1kLIRq3.SelectedIndex == 7)
                    {
                        ircE1yEVles = TSearchDataType.SearchDaiMa;

                        // A code search overwrites DxyE1E38oc1, the same field a barcode search
                        // fills.
                        DxyE1E38oc1 = zXkE11XCSWh;
                        qD4Ey8072JL = this.GetDataPageCount(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode);

                        naeEyz3HaFs = 1;

                        this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                    }

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmPaidanManage_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dataG_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its content and the widths are summed, and that sum
            // decides the fill mode. For example, columns of 200, 150 and 300 pixels total 650. In
            // a grid 600 wide they keep their content widths under DisplayedCells, while in a grid
            // 700 wide Fill stretches them to the grid width.
            int allwidth = 0;
            for (int i = 0; i < lYQE1xQhj5J.Columns.Count; i++)
            {
                lYQE1xQhj5J.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                allwidth = allwidth + lYQE1xQhj5J.Columns[i].Width;

            }

            if (allwidth > lYQE1xQhj5J.Size.Width)
            {
                lYQE1xQhj5J.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                lYQE1xQhj5J.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                lYQE1xQhj5J.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                lYQE1xQhj5J.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }


        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnexport_Click(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolUnused_Click(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tollastpage_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This handler goes to page 1. It does nothing when the page count from
                // GetDataPageCount is 0, or when the current page is 1 or 0.
                if (qD4Ey8072JL > 0 && naeEyz3HaFs != 1 && naeEyz3HaFs != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    naeEyz3HaFs = 1;
                    this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolnextpage_Click(object sender, System.EventArgs e)
        {

            try
            {
                // The upper bound here is jmNEyoLUZPU, not qD4Ey8072JL. For example, page 3 with
                // jmNEyoLUZPU at 5 moves to 4, and the clamp below keeps the page from passing
                // jmNEyoLUZPU.
                if (qD4Ey8072JL > 0 && naeEyz3HaFs != jmNEyoLUZPU && naeEyz3HaFs != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    naeEyz3HaFs = naeEyz3HaFs + 1;
                    if (naeEyz3HaFs > jmNEyoLUZPU)
                    {
                        naeEyz3HaFs = jmNEyoLUZPU;
                    }

                    this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolPreviouspage_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (qD4Ey8072JL > 0 && naeEyz3HaFs != 1 && naeEyz3HaFs != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    naeEyz3HaFs = naeEyz3HaFs - 1;
                    // The clamp keeps the page at 1 or above.
                    if (naeEyz3HaFs < 1)
                    {
                        naeEyz3HaFs = 1;
                    }
                    this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toollastpage_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This moves straight to page jmNEyoLUZPU under the same guards as the other
                // paging buttons.
                if (qD4Ey8072JL > 0 && naeEyz3HaFs != jmNEyoLUZPU && naeEyz3HaFs != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    naeEyz3HaFs = jmNEyoLUZPU;
                    this.ShowFindedData(ircE1yEVles, zXkE11XCSWh, HZjE1wIPEGv, zXkE11XCSWh, DxyE1E38oc1, F7oE10JJhL2, WL3E1hyxGcA, gN6E1nTc03p, z92E1iCLUHQ, Oc1EyuoUfoc.ProjectCode, jo1E1gBLYEB, naeEyz3HaFs, AfaEyrIdYB2);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog temp_var = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                temp_var.PageName = this.Text;
                temp_var.Message = ex.Message;
                temp_var.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolPageUnused_Click(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tollstPageNotUsed_Click(object sender, System.EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tollastPageNotUsed_Click(object sender, System.EventArgs e)
        {

        }
    }



}
