/*
 * Handles the context-menu and drag actions of the goods list grid and the goods category tree in
 * this form. Grid actions take the goods number from the first cell of the current row, reload the
 * full goods record, and then either open a dialog (attachments, stock, history) or write a text
 * script of the goods and its nested sub-goods, indented one space per level. Tree actions open
 * the category editor, delete a category inside a transaction, or move a leaf category by drag and
 * drop, saving its new parent. Tree node Text holds "number|name" and Tag holds the parent
 * category number, which is empty for a root node.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;

using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using static Microsoft.VisualBasic.Strings;

namespace JXC.Forms
{
    /// <summary>
    /// 商品树
    /// </summary>
    public partial class frmGoodsDisp : Form
    {
        /// <summary>
        /// 导出修改商品范围脚本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outToCSV_setienv_Click(object sender, EventArgs e)
        {
            // Export needs at least one grid row; the goods number then comes from the first cell
            // of the current row.
            if (dgv.Rows.Count > 0)
            {
                // An empty file name means the dialog was cancelled, so nothing is exported.
                string filename = TDialog.ShowSaveFileDialogs("OutCSVFileNamePreTitle", TConst.CSVDefaultExt, TConst.CSVFileFilter);
                if (filename != "")
                {
                    // The stream and writer are declared outside the try so the finally block can
                    // close whichever of them was opened.
                    FileStream fs = null;
                    StreamWriter SW = null;
                    try
                    {
                        TGood modelGood = new TGood();
                        string goodNo = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

                        TGoodsManage vmanage = new TGoodsManage();
                        // The goods record is reloaded from storage; null means no goods with this
                        // number was found.
                        modelGood = vmanage.GetGoodDataAllInfo(goodNo);
                        if (modelGood == null)
                        {
                            TMsgBox.showMsg("goodAttachListNotHaveGoodInfo");
                            return;
                        }
                        // The flag is compared as the text "True"; goods without sub-goods produce
                        // no script.
                        if (modelGood.gHasAttach != "True")//当前商品没有子商品
                        {
                            TMsgBox.showMsg("NotSubGoodInfoNotCreateScript");
                            return;
                        }

                        // The loading screen is shown only after the early returns above, and is
                        // closed at the depth check, in the catch and again in finally.
                        TLoadingHelper.ShowLoadingScreen();

                        int xunHuanLayers = 2;
                        // The starting value 2 is passed by ref and may be replaced; a result
                        // above 10 stops the export before any sub-goods are walked.
                        TOrderGoodManage.GetXunHuanLayers(modelGood.gNo, ref xunHuanLayers);
                        if (xunHuanLayers > 10)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("xunhuanlayersErrMsg");
                            return;
                        }

                        string command = "@setenv goodsChangeRange YES";
                        // Indentation depth: the top goods line gets one space, direct children
                        // two, and each deeper level one more.
                        int spaceNum = 1;
                        StringBuilder strb = new StringBuilder();
                        strb.AppendLine(command);
                        // Fields are comma separated; the ",," leaves an empty field between
                        // colour and unit.
                        strb.AppendLine(Space(spaceNum) + modelGood.gTiaoMa + "," + modelGood.gName + "," + modelGood.gType + "," + modelGood.gLeiBie + "," + modelGood.gColor + ",," + modelGood.gDanWei + "," + modelGood.gSubName + "," + modelGood.gMemo);
                        TGoodsAttachManage vmanageAttach = new TGoodsAttachManage();
                        // All attachment rows of the project are loaded once and passed down the
                        // recursion, which filters this table in memory for each level.
                        DataTable dt = vmanageAttach.GetAllGoodAttachData(_project.ProjectCode);
                        spaceNum++;
                        // Single quotes are doubled for the filter expression, so a number O'A
                        // becomes goodno='O''A'; if no row matches, CopyToDataTable throws and the
                        // catch below reports it.
                        DataTable dt2 = dt.Select("goodno='" + goodNo.Replace("'", "''") + "'").CopyToDataTable();
                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {
                            // Columns are written in the order 4,1,9,10,11,2,7,6,5; column 0 is
                            // the child goods number used for the next level and column 3 its
                            // has-children flag.
                            strb.AppendLine(Space(spaceNum) + dt2.Rows[i][4].ToString()
                                + "," + dt2.Rows[i][1].ToString()
                                + "," + dt2.Rows[i][9].ToString()
                                + "," + dt2.Rows[i][10].ToString()
                                + "," + dt2.Rows[i][11].ToString()
                                + "," + dt2.Rows[i][2].ToString()
                                + "," + dt2.Rows[i][7].ToString()
                                + "," + dt2.Rows[i][6].ToString()
                                + "," + dt2.Rows[i][5].ToString());
                            if (dt2.Rows[i][3].ToString() == "True")//当前子商品有下级子商品
                            {
                                // spaceNum is passed by value, so every sibling at this level
                                // keeps two spaces while the call writes its children with three.
                                subGoodsInfo(dt2.Rows[i][0].ToString(), ref strb, spaceNum, dt, _project.ProjectCode);
                            }
                        }
                        // The file is opened only after the whole script is built, so a failure
                        // while building leaves any existing file untouched; FileMode.Create
                        // overwrites it otherwise.
                        fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                        SW = new StreamWriter(fs, TConst.OutputEncoding);
                        // The builder already ends with a line break from AppendLine, so WriteLine
                        // leaves one empty line at the end of the file.
                        SW.WriteLine(strb.ToString());
                        SW.Flush();
                    }
                    catch (Exception e2)
                    {
                        // Closing here and again in finally means CloseForm runs twice when an
                        // error occurs.
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(e2.Message);
                        // The error is written to the log file with the form title as the page
                        // name.
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = e2.Message;
                        log.ErrorLog();
                    }
                    finally
                    {
                        // The writer is closed before the stream it wraps.
                        if (SW != null) SW.Close();
                        if (fs != null) fs.Close();
                        TLoadingHelper.CloseForm();
                    }
                }
            }
        }
        /// <summary>
        /// 循环子商品树，添加命令脚本
        /// </summary>
        /// <param name="parentGoodNo"></param>
        /// <param name="strb"></param>
        /// <param name="spaceNum"></param>
        /// <param name="dtAll">所有商品对比表列表</param>
        /// <param name="projectCode"></param>
        private void subGoodsInfo(string parentGoodNo, ref StringBuilder strb, int spaceNum, DataTable dtAll, string projectCode)
        {
            // Appends every attachment row whose goodno equals parentGoodNo, then recurses into
            // each row flagged as having its own sub-goods.
            try
            {
                // The local copy is raised before writing, so rows here sit one level deeper than
                // the parent line; called with 2, they get three spaces.
                spaceNum++;
                // Same quote escaping as the caller; a parent flagged "True" with no matching rows
                // makes CopyToDataTable throw and ends the whole export.
                DataTable dt = dtAll.Select("goodno='" + parentGoodNo.Replace("'", "''") + "'").CopyToDataTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Same column order as the top level, so every line in the script has the same
                    // field layout.
                    strb.AppendLine(Space(spaceNum) + dt.Rows[i][4].ToString()
                                + "," + dt.Rows[i][1].ToString()
                                + "," + dt.Rows[i][9].ToString()
                                + "," + dt.Rows[i][10].ToString()
                                + "," + dt.Rows[i][11].ToString()
                                + "," + dt.Rows[i][2].ToString()
                                + "," + dt.Rows[i][7].ToString()
                                + "," + dt.Rows[i][6].ToString()
                                + "," + dt.Rows[i][5].ToString());
                    if (dt.Rows[i][3].ToString() == "True")//当前子商品有下级子商品
                    {
                        // Recursion continues for each flagged row, appending to the one shared
                        // builder in depth-first order, so children follow directly under their
                        // parent line.
                        subGoodsInfo(dt.Rows[i][0].ToString(), ref strb, spaceNum, dtAll, projectCode);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception goes back to outToCSV_setienv_Click, whose catch shows and logs
                // it.
                throw e;
            }
        }

        /// <summary>
        /// Opens the attachment viewer for the current goods, only when both TConst.IsServer and
        /// TConst.isSupportFileDB are true; otherwise a tip is shown.
        /// </summary>
        private void gDAttach_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    TGood modelGood = new TGood();
                    string goodNo = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

                    TGoodsManage vmanage = new TGoodsManage();
                    modelGood = vmanage.GetGoodDataAllInfo(goodNo);
                    if (modelGood == null)
                    {
                        TMsgBox.showMsg("goodAttachListNotHaveGoodInfo");
                        return;
                    }
                    if (TConst.IsServer && TConst.isSupportFileDB)
                    {
                        frmDanJuAttachView frm = new frmDanJuAttachView();
                        frm.ShowInTaskbar = false;
                        frm.SetProjectInfo(_project);
                        frm.SetUserInfo(_user);
                        // The viewer receives the goods number with TDanJuType.GoodInfo to pick
                        // which attachments to list.
                        frm.setInfo(goodNo, TDanJuType.GoodInfo);
                        frm.ShowDialog();
                    }
                    else
                    {
                        TMsgBox.showMsg("noSupportFileDBMessageTip");
                    }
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
        /// Opens the category editor in add mode (null model), with the selected node's full
        /// "number|name" text as the parent, or an empty parent when nothing is selected.
        /// </summary>
        private void tsmi_AddParent_Click(object sender, EventArgs e)
        {
            try
            {
                string parentid = "";
                if (tv_classtree.SelectedNode == null)
                {
                    parentid = "";
                }
                else
                {
                    parentid = tv_classtree.SelectedNode.Text.Trim();
                }
                frmGoodFenLeiTreeAdd frmAdd = new frmGoodFenLeiTreeAdd();
                frmAdd.setInfo(null, parentid);
                frmAdd.SetUserInfo(_user);
                frmAdd.SetProjectInfo(_project);
                // The tree is rebuilt from storage only when the editor returns OK.
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    ShowFenLeiTree(_project.ProjectCode);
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
        /// Opens the category editor in edit mode for the selected node, passing its parent as
        /// "number|name", the same form the add action passes.
        /// </summary>
        private void tsmi_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (tv_classtree.SelectedNode == null)
                {
                    TMsgBox.showMsg("NotSelectOprateValidate");
                    return;
                }
                // Node text must contain '|'; without it str[1] throws and the catch below reports
                // the error.
                string[] str = tv_classtree.SelectedNode.Text.Trim().Split('|');
                TGoodFenLei model = new TGoodFenLei();
                model.FenLeiNO = str[0];
                model.FenLeiName = str[1];
                // Tag holds the parent category number, empty for a root node.
                string parentid = tv_classtree.SelectedNode.Tag.ToString();
                model.ParentID = parentid;
                if (parentid != "")
                {
                    TGoodFenLeiManage vmange = new TGoodFenLeiManage();
                    // The parent's name is looked up so the editor gets "number|name"; a Tag
                    // naming a category that no longer exists aborts with an error.
                    TGoodFenLei modelpa = vmange.GetFenLei(parentid);
                    if (modelpa != null)
                    {
                        parentid = parentid + "|" + modelpa.FenLeiName;
                    }
                    else
                    {
                        throw new Exception("314");
                    }
                }
                frmGoodFenLeiTreeAdd frmAdd = new frmGoodFenLeiTreeAdd();
                frmAdd.setInfo(model, parentid);
                frmAdd.SetUserInfo(_user);
                frmAdd.SetProjectInfo(_project);
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    ShowFenLeiTree(_project.ProjectCode);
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
        /// Deletes the selected category only if it has no child nodes, CanDelete allows it and the
        /// user confirms.
        /// </summary>
        private void tsmi_DelMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (tv_classtree.SelectedNode == null)
                {
                    return;
                }
                // Only leaf nodes can be deleted, so no category is left with a parent that no
                // longer exists.
                if (tv_classtree.SelectedNode.Nodes.Count > 0)
                {
                    TMsgBox.showMsg("currentSelectNodeHasSubNodeDontdelete");
                    return;
                }
                string[] str = tv_classtree.SelectedNode.Text.Trim().Split('|');
                TGoodFenLeiManage vmanage = new TGoodFenLeiManage();
                // CanDelete is asked by category number; when it returns false a message says the
                // category is still referenced.
                if (vmanage.CanDelete(str[0]))
                {
                    if (TMsgBox.showAskTip("SureDeleteThisInfo") == DialogResult.Yes)
                    {
                        // The delete and its log entry run in one transaction and are committed
                        // together.
                        TDBTransation.BeginTransation();
                        TGoodFenLei model = new TGoodFenLei();
                        model.FenLeiNO = str[0];

                        model.Delete();

                        TLogHelper.LogInfo(_user.username, this.Name, _project.ProjectCode, model.FenLeiNO, TConst.LogActionNameDelete, _project.isStartLog);

                        TDBTransation.CommitTransation();
                        // The tree is rebuilt only after the commit, so it shows the stored state.
                        ShowFenLeiTree(_project.ProjectCode);
                    }
                }
                else
                {
                    TMsgBox.showMsg("CurrentTreeNodeHasQuoteNotDelete");
                }
            }
            catch (Exception ex)
            {
                // Rollback is called for every exception, including those raised before the
                // transaction began.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void tsmi_Fresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowFenLeiTree(_project.ProjectCode);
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
        /// Only data carrying the "SealedKeys" format set by tv_List_ItemDrag may be dropped, and
        /// only as a move.
        /// </summary>
        private void tv_List_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("SealedKeys"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void tv_List_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The dragged TreeNode itself is placed in the data object, and only a left-button
                // drag starts it.
                this.DoDragDrop(new DataObject("SealedKeys", e.Item), System.Windows.Forms.DragDropEffects.Move);
            }
        }

        private void tv_List_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("SealedKeys", false))
                {
                    // Drop coordinates are in screen space and must be converted to client space
                    // before the hit test; GetNodeAt returns null over empty space.
                    Point cp = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    TreeNode destinationNode = ((TreeView)sender).GetNodeAt(cp);

                    TreeNode selNode = (TreeNode)(e.Data.GetData("SealedKeys"));
                    // Only leaf nodes are moved, which also means a node can never be dropped onto
                    // its own descendant.
                    if (selNode.Nodes.Count > 0)
                    {
                        return;
                    }
                    string[] selstr = selNode.Text.Split('|');
                    // A drop on empty space makes the node a root category with an empty parent.
                    if (destinationNode == null)//移动到了根目录中
                    {
                        // A node that is already a root is left as it is.
                        if (selNode.Tag.ToString() != "")
                        {
                            // Tag is changed before cloning so the clone carries the new parent;
                            // the clone is added before the original is removed.
                            selNode.Tag = "";

                            tv_classtree.Nodes.Add((TreeNode)selNode.Clone());
                            selNode.Remove();

                            TGoodFenLei modelGoodFenLei = new TGoodFenLei();
                            modelGoodFenLei.FenLeiNO = selstr[0];
                            modelGoodFenLei.FenLeiName = selstr[1];
                            modelGoodFenLei.ProjectCode = _project.ProjectCode;
                            modelGoodFenLei.ParentID = "";
                            modelGoodFenLei.UpdateDate = TDate.getNowDateTime();
                            modelGoodFenLei.UpdateUser = _user.username;
                            // The stored record gets an empty ParentID together with the current
                            // date and user.
                            modelGoodFenLei.Update();
                        }
                        return;
                    }

                    // Dropping a node onto itself is ignored; nodes are matched by their full
                    // text.
                    if (selNode.Text == destinationNode.Text)//不能为自己的父节点
                    {
                        return;
                    }
                    string[] mudestr = destinationNode.Text.Split('|');
                    // Dropping onto the node's current parent changes nothing, so no update is
                    // written.
                    if (selNode.Tag.ToString() == mudestr[0])//要移动到的节点和当前移动的节点父节点是同一个节点
                    {
                        return;
                    }
                    
                    // The destination's category number becomes the new parent, set before Clone
                    // so the copy keeps it.
                    selNode.Tag = mudestr[0];
                    destinationNode.Nodes.Add((TreeNode)selNode.Clone());
                    selNode.Remove();

                    TGoodFenLei modelGoodFenLeii = new TGoodFenLei();
                    modelGoodFenLeii.FenLeiNO = selstr[0];
                    modelGoodFenLeii.FenLeiName = selstr[1];
                    modelGoodFenLeii.ProjectCode = _project.ProjectCode;
                    modelGoodFenLeii.ParentID = mudestr[0];
                    modelGoodFenLeii.UpdateDate = TDate.getNowDateTime();
                    modelGoodFenLeii.UpdateUser = _user.username;
                    // The view is changed in place rather than rebuilt; this update stores the new
                    // parent for the next ShowFenLeiTree.
                    modelGoodFenLeii.Update();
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
        private void tsmi_expand_Click(object sender, EventArgs e)
        {
            tv_classtree.ExpandAll();

        }

        private void tsmi_shouqi_Click(object sender, EventArgs e)
        {
            tv_classtree.CollapseAll();
        }

        private void tsmi_Close_Click(object sender, EventArgs e)
        {
            // Hides the tree by collapsing the first panel of the split container.
            this.splGoodsInfo.Panel1Collapsed = true;
        }

        /// <summary>
        /// 商品库存信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdKuncun_Click(object sender, EventArgs e)
        {
            // Opens the stock dialog for the current goods, handing it the full reloaded record.
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    TGood modelGood = new TGood();
                    string goodNo = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

                    TGoodsManage vmanage = new TGoodsManage();
                    modelGood = vmanage.GetGoodDataAllInfo(goodNo);
                    if (modelGood == null)
                    {
                        TMsgBox.showMsg("goodAttachListNotHaveGoodInfo");
                        return;
                    }
                    frmGoodDKunCun fm = new frmGoodDKunCun();
                    fm.ShowInTaskbar = false;
                    fm.SetUserInfo(_user);
                    fm.SetProjectInfo(_project);
                    fm.setInfo(modelGood);
                    fm.ShowDialog();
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
        /// 商品历史记录查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdSum_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    // The history form is created before the lookup; when the goods is not found
                    // it is never shown.
                    frmGoodDSum fm = new frmGoodDSum();
                    fm.ShowInTaskbar = false;
                    fm.SetUserInfo(_user);
                    fm.SetProjectInfo(_project);
                    TGood modelGood = new TGood();
                    string goodNo = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

                    TGoodsManage vmanage = new TGoodsManage();
                    modelGood = vmanage.GetGoodDataAllInfo(goodNo);
                    if (modelGood == null)
                    {
                        TMsgBox.showMsg("goodAttachListNotHaveGoodInfo");
                        return;
                    }
                    fm.setInfo(modelGood);
                    fm.ShowDialog();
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

    }
}
