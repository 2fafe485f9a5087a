/*
 * Shows one good's read-only details above a tree of the goods attached beneath it. It lets the
 * user add, batch-add, edit or delete attachments and export the whole structure to a
 * tab-separated text file. A caller sets the good, the root-code list, the user and the project
 * before showing the form, because the Load handler reads them to build the single root node and
 * fill it. Every rebuild goes through RefreshTreeView, which reloads the project's full attachment
 * table and walks it recursively from the root by parent code; each editing dialog that returns OK
 * triggers that rebuild. Export walks the same table by the same lookup, using GetTreeLayerTab to
 * mark depth.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmGoodDBomDispManage : Form
    {
        /// <summary>
        /// The good whose structure is shown. Its gNo becomes the root node's Tag, and delete and
        /// change compare against it to refuse the root. SetInfo must set it before Load, which
        /// dereferences it.
        /// </summary>
        private TGood _Info = null;//商品资料对象
        /// <summary>
        /// Only stored here and handed unchanged to the add and edit dialogs.
        /// </summary>
        private ArrayList m_arRootBomGoodCode = null;
        private TUser m_User = null;
        TProject m_Project = null; //公司对象
        private TConfigFile config = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmGoodDBomDispManage()
        {
            // Default user and project objects keep these fields non-null until SetUserInfo and
            // SetProjectInfo replace them.
            m_User = new TUser();
            m_Project = new TProject();
            config = TConfigFile.Instance;
            this.InitializeComponent();
            // The renderer is attached after InitializeComponent because toolStrip1 only exists
            // once that call has run.
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, this.config);
        }

        /// <summary>
        /// 传入当前选中的部品信息
        /// </summary>
        /// <param name="Info">商品资料对象</param>
        public void SetInfo(TGood Info, ArrayList _arRootBomGoodCode)
        {
            // Must run before the form is shown, because Load and the toolbar handlers both read
            // these values.
            this._Info = Info;
            this.m_arRootBomGoodCode = _arRootBomGoodCode;
        }

        public void SetUserInfo(TUser user)
        {
            this.m_User = user;
        }
        /// <summary>
        /// 设置公司
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.m_Project = _tp;
        }

        /// <summary>
        /// 查询BOM商品信息
        /// </summary>
        /// <param name="ProjectCode">公司代码</param>
        private void RefreshTreeView(string ProjectCode)
        {
            // Loads every attachment row of the project in one query and hands the whole table to
            // FillTreeView, which picks out each node's children by parent code. The tree is then
            // fully expanded. Errors are rethrown so each calling handler shows and logs them.
            try
            {
                TGoodsAttachManage m_Manage = new TGoodsAttachManage();
                DataTable m_Data = m_Manage.GetAllGoodAttachData(ProjectCode);
                FillTreeView(this.tvBOM, m_Data);
                this.tvBOM.ExpandAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 递归填充TreeView
        /// </summary>
        /// <param name="tv">树视图</param>
        /// <param name="Data">BOM商品</param>
        private void FillTreeView(TreeView tv, DataTable Data)
        {
            try
            {
                // With an empty table nothing is cleared, so whatever children the root already
                // has stay in place.
                if (Data.Rows.Count <= 0)
                {
                    return;
                }
                else
                {
                    // Only the root's children are cleared, so the root node added in Load
                    // survives every refresh.
                    tvBOM.Nodes[0].Nodes.Clear();
                }

                // Load adds a single top-level node, so this loop normally visits only the root.
                foreach (TreeNode tn in tv.Nodes)
                {
                    // Rows whose gGoodCode equals the node's Tag are its direct children. Column 0
                    // of such a row becomes the child's Tag, and the next level looks up its own
                    // children by that value.
                    DataRow[] rows = Data.Select("gGoodCode='" + tn.Tag.ToString() + "'");
                    if (rows.Length > 0)
                    {
                        DataTable _table = rows.CopyToDataTable();
                        for (int i = 0; i < _table.Rows.Count; i++)
                        {
                            TreeNode tn2 = new TreeNode();
                            tn2.Tag = _table.Rows[i][0].ToString();
                            // Child text mirrors the root's layout: column 4, then column 1 in
                            // square brackets, then columns 9 to 11 in 【】, then column 7 and
                            // column 2. These sit where the root shows
                            // barcode[name]【model,category,colour】unit.
                            tn2.Text = _table.Rows[i][4].ToString() + "[" + _table.Rows[i][1].ToString()
                                + "]【" + _table.Rows[i][9].ToString() + "," + _table.Rows[i][10].ToString()
                                + "," + _table.Rows[i][11].ToString() + "】" + _table.Rows[i][7].ToString() + " "
                                + _table.Rows[i][2].ToString();

                            tn.Nodes.Add(tn2);
                            // Column 3 flags a child that has children of its own. Only then does
                            // the walk descend, so leaf rows never trigger another Select.
                            if (_table.Rows[i][3].ToString()
                                == TConst.YesString)
                            {
                                FillTreeView(tn2, Data);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 递归填充子节点
        /// </summary>
        /// <param name="tn">树节点</param>
        /// <param name="Data">BOM商品</param>
        private void FillTreeView(TreeNode tn, DataTable Data)
        {
            try
            {
                // This overload does not check the row count first. CopyToDataTable throws
                // InvalidOperationException on an empty selection, so a row flagged as having
                // children but with none in the table aborts the refresh and reaches the caller's
                // error handler.
                DataTable _table = Data.Select("gGoodCode='" + tn.Tag.ToString() + "'").CopyToDataTable();
                for (int i = 0; i < _table.Rows.Count; i++)
                {
                    TreeNode tn2 = new TreeNode();
                    tn2.Tag = _table.Rows[i][0].ToString();
                    tn2.Text = _table.Rows[i][4].ToString() + "[" + _table.Rows[i][1].ToString()
                        + "]【" + _table.Rows[i][9].ToString() + "," + _table.Rows[i][10].ToString()
                        + "," + _table.Rows[i][11].ToString() + "】" + _table.Rows[i][7].ToString() + " "
                        + _table.Rows[i][2].ToString();

                    tn.Nodes.Add(tn2);
                    if (_table.Rows[i][3].ToString() == TConst.YesString)
                    {
                        FillTreeView(tn2, Data);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmDBomGoodAttachManage_Load(object sender, EventArgs e)
        {
            try
            {
                //获取窗体位置及大小
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + "商品明细";

                // Enter triggers the 确认 button and Escape triggers the 退出 button.
                this.AcceptButton = this.bt_Ok;
                this.CancelButton = this.btn_Exit;

                //填充商品信息
                txtGoodCode.Text = _Info.gNo;
                txtGoodName.Text = _Info.gName;
                txtGoodBarcode.Text = _Info.gTiaoMa;
                txtGoodModel.Text = _Info.gType;
                txtGoodType2.Text = _Info.gLeiBie;
                txtGoodColor.Text = _Info.gColor;
                txtGoodDanWei.Text = _Info.gDanWei;

                // The root node is tagged with the good's code so FillTreeView can find its direct
                // children by gGoodCode. Its text uses the same bracket layout as child nodes,
                // plus the 〖商品资料〗 suffix.
                TreeNode tnRoot = new TreeNode();
                tnRoot.Tag = _Info.gNo;
                tnRoot.Text = _Info.gTiaoMa + "[" + _Info.gName + "]【" + _Info.gType + "," + _Info.gLeiBie + ","
                + _Info.gColor + "】" + _Info.gDanWei + "〖商品资料〗";
                tvBOM.Nodes.Add(tnRoot);

                //查询BOM商品信息
                RefreshTreeView(m_Project.ProjectCode);

                // The logged action name is the window title with the program-name prefix removed,
                // which leaves 商品明细 as set just above.
                TLogHelper.LogInfo(m_User.username, this.Name, m_Project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), m_Project.isStartLog);
            }
            catch (Exception ex)
            {
                // Any failure while loading, including an inconsistent tree, is shown and logged.
                // The form stays open with whatever was filled so far.
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult tells a ShowDialog caller that the form ended with OK;
                // Close then ends the modal loop.
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// BOM树勾选
        /// </summary>
        private void tvBOM_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        private void btGoodPrice_Click(object sender, EventArgs e)
        {
        }

        private void btGoodPhoto_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps a depth to the prefix used at the start of each exported line. Depth 1, the
        /// exported good itself, gets no prefix, and depths 2 to 10 get 【一】 to 【九】, one less than
        /// the depth. For example, depth 3, a grandchild, gives 【二】. Any depth outside 1 to 10
        /// returns the text 层次错误 instead of throwing.
        /// </summary>
        private String GetTreeLayerTab(int layer)
        {
            try
            {
                if (layer > 0 && layer < 11)
                {
                    string strLayer = "";
                    switch (layer)
                    {
                        case 1:
                            strLayer = "";
                            break;
                        case 2:
                            strLayer = "【一】";
                            break;
                        case 3:
                            strLayer = "【二】";
                            break;
                        case 4:
                            strLayer = "【三】";
                            break;
                        case 5:
                            strLayer = "【四】";
                            break;
                        case 6:
                            strLayer = "【五】";
                            break;
                        case 7:
                            strLayer = "【六】";
                            break;
                        case 8:
                            strLayer = "【七】";
                            break;
                        case 9:
                            strLayer = "【八】";
                            break;
                        case 10:
                            strLayer = "【九】";
                            break;
                        default:
                            break;
                    }
                    return strLayer;
                }
                else
                {
                    return "层次错误";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //商品 添加
        private void btAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 展开树节点
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            tvBOM.ExpandAll();
        }

        /// <summary>
        /// 关闭树节点
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            tvBOM.CollapseAll();
        }

        /// <summary>
        /// 刷新子商品树
        /// </summary>
        private void btRefreshTv_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds only the children from the database. The root node keeps the text it
                // was given in Load.
                RefreshTreeView(m_Project.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
            }
        }
        // 商品 子商品
        private void btDBomGoodChildAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string _goodno = "";

                if (tvBOM.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选中一节点再修改");
                    return;
                }
                _goodno = tvBOM.SelectedNode.Tag.ToString().Trim();
                //商品 子商品
                frmGoodDBomAdd _frmAdd = new frmGoodDBomAdd();
                _frmAdd.ShowInTaskbar = false;
                _frmAdd.SetUserInfo(m_User);
                _frmAdd.SetProjectInfo(m_Project);
                _frmAdd.setInfo(_goodno, tvBOM.SelectedNode.Text.Trim(), _Info.gNo, this.m_arRootBomGoodCode);
                if (_frmAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshTreeView(m_Project.ProjectCode);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
            }
        }

        /// <summary>
        /// 删除子商品 商品
        /// </summary>
        private void btDBomGoodDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvBOM.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选中一节点再删除");
                    return;
                }
                // Compares by Tag, so any node carrying the root good's code is refused, not only
                // the top node.
                if (tvBOM.SelectedNode.Tag.ToString() == _Info.gNo)
                {
                    TMsgBox.showMsg("根节点无法删除，只能按 重 按钮来强制刷新 树视图...");
                    return;
                }
                // Only the root has no parent, so deletion is limited to nodes below the top
                // level.
                if (tvBOM.SelectedNode.Parent != null)
                {
                    if (TMsgBox.showAskTip("您确定要删除所选的子商品吗？") == DialogResult.Yes)
                    {
                        //删除该节点
                        string parentGoodNo = tvBOM.SelectedNode.Parent.Tag.ToString();
     
                        string goodNo = tvBOM.SelectedNode.Tag.ToString();
                        TGoodAttach attach = new TGoodAttach()
                        {
                            gGoodCode = parentGoodNo,
                            gGoodAttachGoodCode = goodNo
                        };
                        // The attachment row is identified by the pair of parent code and child
                        // code, both taken from the Tags of the selected node and its parent.
                        attach.Delete();
                        // When the parent has no attachments left, its gHasAttach is reset to "0".
                        // Export checks this same flag for "1" before it runs.
                        bool isHasAttach = TGoodsAttachManage.isGoodCodeHasAttachGoodCode(parentGoodNo);
                        if (!isHasAttach)
                        {
                            TGood good = new TGood()
                            {
                                gNo = parentGoodNo,
                                gHasAttach = "0"
                            };
                            good.UpdateHasAttach();
                        }


                        // The tree is refreshed only after a confirmed delete; answering no to the
                        // prompt leaves it as it was.
                        RefreshTreeView(m_Project.ProjectCode);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
            }
        }

        /// <summary>
        /// 修改子商品
        /// </summary>
        private void btChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvBOM.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选中一需要修改的节点...");
                    return;
                }
                if (tvBOM.SelectedNode.Tag.ToString() == _Info.gNo)
                {
                    TMsgBox.showMsg("根节点无法修改，只能按 重 按钮来强制刷新 树视图...");
                    return;
                }
                // Editing needs a parent, because the dialog works on the link between the parent
                // code and the selected child code.
                if (tvBOM.SelectedNode.Parent != null)
                {
                    string _parentgoodno = tvBOM.SelectedNode.Parent.Tag.ToString();
                    string _goodno = tvBOM.SelectedNode.Tag.ToString();


                    frmGoodDBomAddEdit _frmEdit = new frmGoodDBomAddEdit();
                    _frmEdit.ShowInTaskbar = false;
                    _frmEdit.SetUserInfo(m_User);
                    _frmEdit.SetProjectInfo(m_Project);
                    // The edit dialog gets both ends of the link, each with its code and display
                    // text, plus the root good's code and the root-code list. The tree is rebuilt
                    // only on OK.
                    _frmEdit.setInfo(_parentgoodno, tvBOM.SelectedNode.Parent.Text.Trim(), _goodno, tvBOM.SelectedNode.Text.ToString(), _Info.gNo, this.m_arRootBomGoodCode);
                    if (_frmEdit.ShowDialog() == DialogResult.OK)
                    {
                        RefreshTreeView(m_Project.ProjectCode);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
            }
        }

        /// <summary>
        /// Appends one line per child of gGoodCode, then recurses depth-first into any child
        /// flagged "1" in column 3, so each subtree follows right after its parent's line.
        /// layerCount is incremented on entry, so a call made with the parent's depth labels these
        /// rows one level deeper. For example, the export loop calls it with 2, so grandchildren
        /// get depth 3 and the prefix 【二】.
        /// </summary>
        private void addLayer2Nodes(string gGoodCode, ref StringBuilder strBuilder, int layerCount, DataTable _table, string projectCode)
        {
            try
            {
                layerCount = layerCount + 1;
                // Same lookup as the tree fill, and CopyToDataTable throws on an empty selection.
                // The export handler reports that error, and no file is written.
                DataTable rows1 = _table.Select("gGoodCode='" + gGoodCode + "'").CopyToDataTable();
                for (int i = 0; i < rows1.Rows.Count; i++)
                {
                    // After the depth prefix, the fields are columns 4, 1, 9, 10, 11, 2, 7, 6, 5,
                    // separated by tabs. The prefix is joined to column 4 without a tab.
                    strBuilder.AppendLine(GetTreeLayerTab(layerCount) + rows1.Rows[i][4].ToString() + "\t" + rows1.Rows[i][1].ToString() + "\t"
                                                 + rows1.Rows[i][9].ToString() + "\t" + rows1.Rows[i][10].ToString() + "\t" + rows1.Rows[i][11].ToString()
                                                 + "\t" + rows1.Rows[i][2].ToString() + "\t" + rows1.Rows[i][7].ToString() + "\t" + rows1.Rows[i][6].ToString() + "\t" + rows1.Rows[i][5].ToString());

                    if (rows1.Rows[i][3].ToString() == "1")
                    {
                        addLayer2Nodes(rows1.Rows[i][0].ToString(), ref strBuilder, layerCount, _table, projectCode);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// BOM保存本地
        /// </summary>
        private void btn_export_bom_Click(object sender, EventArgs e)
        {
            // An empty name means the save dialog was cancelled, and nothing is done.
            string filename = TDialog.ShowSaveFileDialogs("BOM物料单", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (filename != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    TGood nextMainGood = new TGood();
                    string gNo = this._Info.gNo;
                    TGoodsManage goodman = new TGoodsManage();
                    // The good is reloaded from the database rather than taken from _Info, so the
                    // export uses its stored gHasAttach and details.
                    nextMainGood = goodman.GetGoodDataAllInfo(gNo);

                    if (nextMainGood == null)
                    {
                        TMsgBox.showMsg("︶▽︶--查询失败");
                        return;
                    }

                    // Only a good whose stored gHasAttach is "1" is exported; any other value
                    // stops here with a message.
                    if (nextMainGood.gHasAttach != "1")
                    {
                        TMsgBox.showMsg("@﹏@>>>该商品没有子商品");
                        return;
                    }

                    // From here on, every return path closes the loading screen, either directly
                    // or in finally.
                    TLoadingHelper.ShowLoadingScreen();
                    int xunhuanLayers=2;
                    // The depth of the whole structure is checked before anything is built. The
                    // call starts from 2 and updates the value by ref. Anything deeper than 10 is
                    // refused, matching the 1 to 10 range that GetTreeLayerTab can label.
                    TOrderGoodManage.GetXunHuanLayers(nextMainGood.gNo,ref xunhuanLayers);
                    if (xunhuanLayers > 10)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("◎_◎>>>结构有误，超过了10层限制");
                        return;
                    }

                    string gTableHeader = "层次码" + "\t" + "商品条码 " + "\t" + "名称" + "\t" +
                     "型号" + "\t" + "类别" + "\t" + "颜色" + "\t" + "单位" + "\t" + "子品名" + "\t" + "备注";
                    // _count tracks the current depth: 1 for the exported good's own row, then 2
                    // for its direct children, which get the prefix 【一】.
                    int _count = 1;
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.AppendLine(gTableHeader);
                    // The item's own row leaves the quantity field of the child rows empty, so its
                    // unit, sub-name and memo fall under the same headers as theirs.
                    strBuilder.AppendLine(GetTreeLayerTab(_count) + nextMainGood.gTiaoMa + "\t" + nextMainGood.gName + "\t"
                              + nextMainGood.gType + "\t" + nextMainGood.gLeiBie + "\t" + nextMainGood.gColor + "\t" + "\t" + nextMainGood.gDanWei + "\t"
                              + nextMainGood.gSubName + "\t" + nextMainGood.gMemo);

                    TGoodsAttachManage _manage = new TGoodsAttachManage();
                    // The full attachment table is fetched once, and each level filters it in
                    // memory by parent code, as the tree fill does.
                    DataTable ds = _manage.GetAllGoodAttachData(m_Project.ProjectCode);
                    _count = _count + 1;
                    DataTable _table = ds.Select("gGoodCode='" + gNo + "'").CopyToDataTable();
                    for (int i = 0; i < _table.Rows.Count; i++)
                    {
                        strBuilder.AppendLine(GetTreeLayerTab(_count) + _table.Rows[i][4].ToString() + "\t" + _table.Rows[i][1].ToString() + "\t"
                                                  + _table.Rows[i][9].ToString() + "\t" + _table.Rows[i][10].ToString() + "\t" + _table.Rows[i][11].ToString()
                                                  + "\t" + _table.Rows[i][2].ToString() + "\t" + _table.Rows[i][7].ToString() + "\t" + _table.Rows[i][6].ToString() + "\t" + _table.Rows[i][5].ToString());

                        if (_table.Rows[i][3].ToString() == TConst.YesString)
                        {
                            addLayer2Nodes(_table.Rows[i][0].ToString(), ref strBuilder, _count, ds, m_Project.ProjectCode);
                        }
                    }
                    // The file is created only after the whole text has been built, so a failure
                    // while collecting rows leaves any existing file at that path untouched.
                    fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    // TConst.OutputEncoding decides how the text is encoded on disk.
                    sw = new StreamWriter(fs, TConst.OutputEncoding);
                    sw.WriteLine(strBuilder.ToString());
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog Log = new TLog(TConst.LogFileName);
                    Log.PageName = this.Text;
                    Log.Message = ex.Message;
                    Log.ErrorLog();
                    return;
                }
                finally
                {
                    // Closing the writer also closes its underlying stream. The separate fs.Close
                    // covers the case where the stream opened but the writer was never created.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Adds several attachments at once under the selected node's code. A project-wide check
        /// through TSysInfo.isHuohaoUnique runs first, and when it fails the batch dialog is not
        /// opened. The tree is rebuilt only when the dialog returns OK.
        /// </summary>
        private void btBomAddBatGood_Click(object sender, EventArgs e)
        {
            try
            {
                string _goodno = "";

                if (tvBOM.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选中一节点再修改");
                    return;
                }
                _goodno = tvBOM.SelectedNode.Tag.ToString().Trim();

                if (!TSysInfo.isHuohaoUnique(m_Project))
                {
                    TMsgBox.showMsg("系统明细货号不为空的子商品佟尔不允许型号相同不同货号，请修改在添加...");
                    return;
                }

                frmGoodsAttachAddBatch _frmAdd = new frmGoodsAttachAddBatch();
                _frmAdd.SetUserInfo(m_User);
                _frmAdd.SetProjectInfo(m_Project);
                _frmAdd.SetInfo(_goodno, true);
                _frmAdd.ShowInTaskbar = false;
                if (_frmAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshTreeView(m_Project.ProjectCode);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName);
                Log.PageName = this.Text;
                Log.Message = ex.Message;
                Log.ErrorLog();
            }
        }
    }
}
