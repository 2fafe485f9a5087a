namespace JXC.Forms {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;
    using com.PelraVo.Common;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Diagnostics;
    using JXC.Models;
    using com.PelraVo;
    
    public class frmSupply : System.Windows.Forms.Form {
        #region 变量
        
        // 此形窗体调用者所在项目及使用者相关信息
        private JXC.Models.TUser currentUser; 
        private JXC.Models.TProject currentProject; 
        
        // 参数使用相关信息
        private com.PelraVo.Common.TConfigFile config;
        private int pageSize; // 每页大小
        private int recordCount; // 总记录数
        private int pageCount; // 总页数
        private int currentPage; // 当前页
        private string searchKey; // 查询关键字
        private string searchTargetValue; // 查询目标类型的值
        private JXC.Models.TSearchDataType searchType; // 本次查询类型
        #endregion
        #region 构造、初始化
        // 构造
        public frmSupply() {
            currentUser = new JXC.Models.TUser();
            currentProject = new JXC.Models.TProject();
            config = com.PelraVo.Common.TConfigFile.Instance;
            currentPage = 1;
            searchKey = "";
            searchTargetValue = "";
            // 实例化窗体各组件
            InitializeComponent();
            // 主菜单栏自定设计
            mainToolStrip.Renderer = new ToolStripColorRenderer(mainToolStrip, config);
            pagerToolStrip.Renderer = new ToolStripColorRenderer(pagerToolStrip, config); 
            fenLeiToolStrip.Renderer = new ToolStripColorRenderer(fenLeiToolStrip, config);
            areaToolStrip.Renderer = new ToolStripColorRenderer(areaToolStrip, config);            
        }
        // 外部引用本窗体文件用户数据
        public void SetUserInfo(JXC.Models.TUser user) {
            currentUser = user;
        }
        // 外部引用当前项目记录
        public void SetProjectInfo(JXC.Models.TProject _tp) {
            currentProject = _tp;
        }
        #endregion         
        #region 具体功能实现
        // 重新加载数据
        // 查询类型 关键字 目标类型的值 项目编号 目标页 每页大小
        private void LoadPageData(JXC.Models.TSearchDataType type, string key, string targetValue, string projectCode, int targetPage, int size) {
            try {
                JXC.Models.TSupplyManage supplyM = new JXC.Models.TSupplyManage();                
                if (recordCount <= 0) {
                    // 无记录直接重置目标页为0，不再进行判断
                    currentPage = 0;
                }
                // 计算总页数
                pageCount = recordCount / pageSize;
                recordCountLabel.Text = "共有记录:" + recordCount.ToString() + "条";

                if ((recordCount % pageSize) > 0) {
                    pageCount++;
                }
                // 判断目标页是否存在
                if (targetPage > 0 && targetPage <= pageCount) {
                    currentPage = targetPage;
                }
                else {
                    // 不存在即减一
                    targetPage--;
                    // 目标页大于0即重置为目标页
                    if (targetPage > 0) {
                        currentPage = targetPage;
                    }
                    else {
                        // 不存在直接重置为1
                        currentPage = 1;
                    }
                }
                if (recordCount > 0) {
                    currentPageTextBox.Text = currentPage.ToString();
                    pageCountTextBox.Text = pageCount.ToString();
                }
                else {
                    // 没主记录，页码恢复为/
                    currentPageTextBox.Text = "/";
                    pageCountTextBox.Text = "/";
                }
                if (recordCount <= 0) {
                    // 无记录时加载自定义的表头
                    ShowEmptyHeader();
                }
                else {
                    // 加载明细
                    System.Data.DataTable dataTable = supplyM.GetSuppliyPageData(type, key, targetValue, projectCode, currentPage, size);
                    supplyGrid.DataSource = dataTable;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        // 获取记录总数
        private int GetRecordCount(JXC.Models.TSearchDataType type, string key, string targetValue, string projectCode) {
            try {
                JXC.Models.TSupplyManage supplyM = new JXC.Models.TSupplyManage();
                int count = supplyM.GetSuppliyPageDataRecordCount(type, key, targetValue, projectCode);                
                return count;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        // 无记录时显示自定义的表头
        private void ShowEmptyHeader() {
            // 创建表头用于显示
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("供应商编号", typeof(string));
            dataTable.Columns.Add("供应商", typeof(string));
            dataTable.Columns.Add("联系人", typeof(string));
            dataTable.Columns.Add("上期结余", typeof(string));
            dataTable.Columns.Add("电话", typeof(string));
            dataTable.Columns.Add("地址", typeof(string));
            dataTable.Columns.Add("供应商简称", typeof(string));
            dataTable.Columns.Add("备注", typeof(string));
            dataTable.Columns.Add("发票应结余", typeof(string));
            dataTable.Columns.Add("供应商分类", typeof(string));
            dataTable.Columns.Add("供应商区域", typeof(string));
            dataTable.Columns.Add("内部编号", typeof(string));
            // 加载表头
            supplyGrid.DataSource = dataTable;
        }
        // 获取全部供应商分类表数据
        private void LoadFenLeiTree(string projectCode) {
            try {
                JXC.Models.TSupplyFenLeiManage supplyM = new JXC.Models.TSupplyFenLeiManage();

                System.Data.DataTable dt = supplyM.GetAllFenLeiDataForTree(currentProject.ProjectCode);
                // 加载数据
                FillTree(dt, fenLeiTreeView);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        // 获取全部供应商地区表数据
        private void LoadAreaTree(string projectCode) {
            try {
                JXC.Models.TSupplyAreaManage supplyM = new JXC.Models.TSupplyAreaManage();

                System.Data.DataTable dt = supplyM.GetAllAreaDataForTree(currentProject.ProjectCode);
                // 加载数据
                FillTree(dt, areaTreeView);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        // 加载树形表
        private void FillTree(System.Data.DataTable table, System.Windows.Forms.TreeView treeView) {
            try {
                // 清空节点
                treeView.Nodes.Clear();


                System.Data.DataRow[] dataRowArray = table.Select("ParentID='' or ParentID is null");
                foreach (DataRow row in dataRowArray) {
                    TreeNode node = new TreeNode();
                    // 编号加名称
                    node.Text = row[0].ToString() + " | " + row[1].ToString();
                    // 上级编号存入Tag
                    node.Tag = row[2].ToString();
                    // 显示节点前的图片定义为第0张
                    node.ImageIndex = 0;
                    // 将第一层节点添加到树form 
                    treeView.Nodes.Add(node);
                    // 遍历所有下级节点，并加入到相对应的树上
                    AddChildNodes(row[0].ToString(), node, table);
                }
                treeView.ExpandAll();
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        // 节点数据加载递归
        private void AddChildNodes(string parentNo, System.Windows.Forms.TreeNode parentNode, System.Data.DataTable table) {
            try {
                System.Data.DataRow[] nodeRows = table.Select("ParentID='" + parentNo + "'");
                if (nodeRows.Length == 0) {
                    return;
                }
                foreach (DataRow row in nodeRows) {
                    TreeNode node = new TreeNode();
                    // 编号加名称
                    node.Text = row[0].ToString() + " | " + row[1].ToString();
                    // 上级编号存入Tag
                    node.Tag = row[2].ToString();
                    // 显示节点前的图片定义为第0张
                    node.ImageIndex = 0;
                    // 将子节点添加到上级节点
                    parentNode.Nodes.Add(node);
                    // 遍历所有下级节点，并加入到相对应的树上
                    AddChildNodes(row[0].ToString(), node, table);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion
        #region 菜单事件处理
        // 窗体加载
        private void frmSupply_Load(object sender, System.EventArgs e) {
            try {
                // 设置窗体大小
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, config);

                // 尺寸设置
                mainSplitContainer.Panel1Collapsed = true;

                pageSize = config.GoodsPageSize;
                if (com.PelraVo.Common.TConst.isTabStyle == true) {
                    exitButton.Visible = false;
                }
                Text = com.PelraVo.Common.TConst.ProgramName + "-供应商资料管理";
                // 格式化DataGridView
                com.PelraVo.Common.TFormUtil.FormatDataGridView(supplyGrid, config, false);

                // 树形目录设置
                areaTreeView.AllowDrop = true;
                fenLeiTreeView.AllowDrop = true;

                LoadFenLeiTree(currentProject.ProjectCode);
                LoadAreaTree(currentProject.ProjectCode);

                // 刷新数据  
                searchType = JXC.Models.TSearchDataType.Refresh;                              
                recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                currentPage = 1;
                LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);
                // 设置DataGridView不能换行 单元格自定义宽度
                supplyGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                supplyGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // 添加日志                
                com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, com.PelraVo.Common.TConst.LogActionNameEnter + Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""), currentProject.isStartLog);
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 查询总记录，计算页数，显示第一页
        // 刷新    
        private void RefreshButton_Click(object sender, System.EventArgs e) {
            try {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                
                // 刷新数据  
                searchType = JXC.Models.TSearchDataType.Refresh;                              
                recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                currentPage = 1;
                LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);                
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 退出        
        private void ExitButton_Click(object sender, System.EventArgs e) {
            Close();
        }
        // 新增供应商
        private void AddButton_Click(object sender, System.EventArgs e) {
            try {
                frmSupplyAdd from = new frmSupplyAdd() { ShowInTaskbar = false };
                from.SetInfo(null);
                from.SetUserInfo(currentUser);
                from.SetProjectInfo(currentProject);
                // 操作成功刷新数据
                if (from.ShowDialog() == DialogResult.OK) {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // 刷新数据  
                    searchType = JXC.Models.TSearchDataType.Refresh;                    
                    recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);                    
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 修改供应商
        // 修改按钮绑定方法
        private void EditButton_Click(object sender, System.EventArgs e) { 
            try {                
                if (supplyGrid.Rows.Count > 0) {
                    JXC.Models.TSupplyManage supplyM = new JXC.Models.TSupplyManage();
                    string no = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[0].Value.ToString();
                    if (supplyM.GetOneSupplierData(no).Rows.Count <= 0) {
                        com.PelraVo.Common.TMsgBox.showMsg("供应商档案资料不存在！");
                        return;
                    }                    
                        frmSupplyAdd from = new frmSupplyAdd() { ShowInTaskbar = false };
                        JXC.Models.TSupply supply = new JXC.Models.TSupply();
                        supply.sNO = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[0].Value.ToString();

                        supply.sSupplyName = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[1].Value.ToString();
                        supply.sContactName = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[2].Value.ToString();

                        supply.sShangQiJieYu = decimal.Parse(supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[3].Value.ToString());

                        supply.sPhone = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[4].Value.ToString();
                        supply.sAddress = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[5].Value.ToString();
                        supply.sShortSupplyName = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[6].Value.ToString();
                        supply.sMemo = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[7].Value.ToString();

                        supply.sFpShangQi = decimal.Parse(supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[8].Value.ToString());

                        supply.sFenLeiNo = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[9].Value.ToString();
                        supply.AreaNo = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[10].Value.ToString();
                        supply.innerNo = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[11].Value.ToString();
                        from.SetInfo(supply);
                        from.SetUserInfo(currentUser);
                        from.SetProjectInfo(currentProject);
                        // 操作成功刷新数据
                        if (from.ShowDialog() == DialogResult.OK) {
                            com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                            int selectIndex = supplyGrid.CurrentRow.Index;
                            int currentPageIndex = 1;
                            if (currentPageTextBox.Text.Trim() != "" && currentPageTextBox.Text.Trim() != "/") {
                                currentPageIndex = int.Parse(currentPageTextBox.Text);
                            }
                            // 刷新当前页
                            LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPageIndex, pageSize);                            
                            // 本页已无数据时退后一页                            
                            if (supplyGrid.Rows.Count == 0) {
                                if (currentPageIndex > 1) {
                                    currentPageIndex--;
                                }
                                // 刷新记录总数
                                recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                                // 刷新退页后的数据
                                LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPageIndex, pageSize);                                
                            }
                            // 从新选中保存之前选中的行
                            if (supplyGrid.Rows.Count > 0) {
                                if (selectIndex >= 0 && selectIndex < supplyGrid.Rows.Count) {
                                    supplyGrid.Rows[selectIndex].Selected = true;
                                    supplyGrid.CurrentCell = supplyGrid.Rows[selectIndex].Cells[0];
                                }
                                // 选中行不存在，保存的行编号存在则自动减一
                                else {
                                    // 保存编号减一
                                    selectIndex = selectIndex - 1;
                                    // 保存编号大于0，则自动选中上一个
                                    if (selectIndex < 0) {
                                        selectIndex = 0;
                                    }
                                    // 保存编号大于最大编号时重置为最大编号
                                    if (selectIndex >= supplyGrid.Rows.Count) {
                                        selectIndex = supplyGrid.Rows.Count - 1;
                                    }
                                    // 保存编号存在，选中对应行
                                    if (selectIndex >= 0 && selectIndex < supplyGrid.Rows.Count) {
                                        supplyGrid.Rows[selectIndex].Selected = true;
                                        supplyGrid.CurrentCell = supplyGrid.Rows[selectIndex].Cells[0];
                                    }
                                }
                            }
                        }
                    
                }
                else {
                    com.PelraVo.Common.TMsgBox.showMsg("没有可操作的记录！");
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 双击 
        private void SupplyGrid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            try {
                EditButton_Click(sender, e);
            }
            catch (Exception ex) {                
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 删除供应商
        private void DeleteButton_Click(object sender, System.EventArgs e) {  
            try {
                if (supplyGrid.Rows.Count > 0) {
                    JXC.Models.TSupplyManage supplyM = new JXC.Models.TSupplyManage();
                    string no = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[0].Value.ToString();
                    if (supplyM.GetOneSupplierData(no).Rows.Count <= 0) {
                        com.PelraVo.Common.TMsgBox.showMsg("供应商档案资料不存在！");
                        return;
                    }
                    if (supplyM.CanDelete(no) == true) {
                        if (com.PelraVo.Common.TMsgBox.showAskTip("删除后无法恢复，是否继续？") == DialogResult.Yes) {
                            com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                            JXC.Models.TSupply supply = new JXC.Models.TSupply();
                            supply.sNO = supplyGrid.Rows[supplyGrid.CurrentRow.Index].Cells[0].Value.ToString();
                            // 第几个供应商
                            int selectIndex = supplyGrid.CurrentRow.Index;
                            // 开启事务
                            JXC.Models.TDBTransation.BeginTransation();
                            try {
                                // 删除数据
                                supply.Delete();
                                // 添加日志
                                com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, supply.sNO, com.PelraVo.Common.TConst.LogActionNameDelete, currentProject.isStartLog);
                                // 提交事务
                                JXC.Models.TDBTransation.CommitTransation();
                            }
                            catch {
                                JXC.Models.TDBTransation.RollBackTransation();
                                throw;
                            }
                            int currentPageIndex = 1;
                            if (currentPageTextBox.Text.Trim() != "" && currentPageTextBox.Text.Trim() != "/") {
                                currentPageIndex = int.Parse(currentPageTextBox.Text);
                            }
                            // 刷新记录总数
                            recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                            // 刷新退页后的数据
                            LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPageIndex, pageSize);                            
                            // 本页已无数据时退后一页                            
                            if (supplyGrid.Rows.Count == 0) {
                                if (currentPageIndex > 1) {
                                    currentPageIndex--;                                    
                                    // 刷新记录总数
                                    recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                                    // 刷新退页后的数据
                                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPageIndex, pageSize);                                    
                                }
                            }
                            // 重新选中本页记录
                            if (supplyGrid.Rows.Count > 0) {
                                if (selectIndex >= 0 && selectIndex < supplyGrid.Rows.Count) {
                                    supplyGrid.Rows[selectIndex].Selected = true;
                                    supplyGrid.CurrentCell = supplyGrid.Rows[selectIndex].Cells[0];
                                }
                                // 选中行不存在，删除的行编号存在则自动减一
                                else {
                                    // 删除编号减一
                                    selectIndex = selectIndex - 1;
                                    // 删除编号大于0，则自动选中上一个
                                    if (selectIndex < 0) {
                                        selectIndex = 0;
                                    }
                                    // 删除编号大于最大编号时重置为最大编号
                                    if (selectIndex >= supplyGrid.Rows.Count) {
                                        selectIndex = supplyGrid.Rows.Count - 1;
                                    }
                                    // 删除编号存在，选中对应行
                                    if (selectIndex >= 0 && selectIndex < supplyGrid.Rows.Count) {
                                        supplyGrid.Rows[selectIndex].Selected = true;
                                        supplyGrid.CurrentCell = supplyGrid.Rows[selectIndex].Cells[0];
                                    }
                                }
                            }
                        }
                    }
                    else {
                        com.PelraVo.Common.TMsgBox.showMsg("此供应商已被使用，不允许删除！");
                    }
                }
                else {
                    com.PelraVo.Common.TMsgBox.showMsg("没有可操作的记录！");
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        } 
        // 快速查询        
        private void SearchButton_Click(object sender, System.EventArgs e) {
            try { 
                string key = searchTextBox.Text.Trim();
                if (key == "") {
                    com.PelraVo.Common.TMsgBox.showMsg("请输入查询关键字！");
                }
                else {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // 替换查询字符串中的特殊字符
                    key = TUtil.ReplaceSQLSpecialChar(key);
                    searchKey = key;
                    // 刷新数据                      
                    searchType = JXC.Models.TSearchDataType.SearchName;
                    recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);                    
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 适应数据列表宽度
        private void SupplyGrid_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e) {
            int allWidth = 0;
            for (int i = 0; i < supplyGrid.Columns.Count; i++) {
                supplyGrid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                allWidth = allWidth + supplyGrid.Columns[i].Width;
            }
            // DataGridView的列宽大于窗体宽度则设置DataGridView不能换行，列框大小设为自动
            if (allWidth > supplyGrid.Size.Width) {
                supplyGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                supplyGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            // DataGridView的列宽小于窗体宽度则设置DataGridView不能换行, 单元格自定义宽度
            else {
                supplyGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                supplyGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        // 第一页
        private void FirstPageButton_Click(object sender, System.EventArgs e) {
            try {
                if (recordCount > 0 && currentPage != 1 && currentPage != 0) {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 下一页
        private void NextPageButton_Click(object sender, System.EventArgs e) {
            try {
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0) {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage++;
                    if (currentPage > pageCount) {
                        currentPage = pageCount;
                    }
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 前一页
        private void PreviousPageButton_Click(object sender, System.EventArgs e) {
            try {
                if (recordCount > 0 && currentPage != 1 && currentPage != 0) {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage--;
                    if (currentPage < 1) {
                        currentPage = 1;
                    }
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);
                }             
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 末页
        private void LastPageButton_Click(object sender, System.EventArgs e) {
            try {
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0) {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage = pageCount;
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 导出CSV文件
        private void ExportButton_Click(object sender, System.EventArgs e) {
            string saveFile = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("供应商.CSV", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            if (saveFile != "") {
                FileStream fileStream = null;
                StreamWriter writter = null;
                try {                    
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TSupplyManage supplyM = new JXC.Models.TSupplyManage();
                    System.Data.DataTable dt = supplyM.GetSupplierDataForSelectForDGV(currentProject.ProjectCode);
                    dt.Columns.RemoveAt(2);                    
                    fileStream = new FileStream(saveFile, FileMode.Create, FileAccess.Write);
                    writter = new StreamWriter(fileStream, com.PelraVo.Common.TConst.OutputEncoding);
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dt, writter);
                    writter.Flush();                    
                }
                catch (Exception ex) {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
                }
                finally {
                    if (writter != null) {
                        writter.Close();
                    }
                    if (fileStream != null) {
                        fileStream.Close();
                    }
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }
        // 导入CSV文件
        private void ImportButton_Click(object sender, System.EventArgs e) {
            try {
                if (com.PelraVo.Common.TMsgBox.showAskTip("导入的CSV只支持普通CSV格式，确定要继续吗？") != DialogResult.Yes) {
                    return;
                }
                // 选择文件
                ArrayList files = com.PelraVo.Common.TDialog.ShowOpenFileDialogs(com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter, false);
                if (files != null) {
                    // 文件路径
                    string path = files[0].ToString(); 
                    JXC.Models.TSupplyManage supplyM = new JXC.Models.TSupplyManage();
                    System.Data.DataTable dt = com.PelraVo.Common.TCUtil.ReadCsvFileToDataTable(path);                    
                    // 表格列数
                    int columnCount = 8;
                    // 判断导入的表格是否是有效的供应商资料表格式
                    if (dt.Columns.Count != columnCount) {
                        com.PelraVo.Common.TMsgBox.showMsg("导入的CSV资料格式不是有效的供应商资料格式，请正确选择要导入的CSV文件！");
                        return;
                    }
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    string fenLeiNo = "";
                    string areaNo = "";
                    // 防止障数据被导入
                    if (dt.Rows.Count > 0) {
                        JXC.Models.TSupplyFenLeiManage supplyFenLeiM = new JXC.Models.TSupplyFenLeiManage();
                        System.Data.DataTable fenleiDT = supplyFenLeiM.GetAllFenLeiDataForDGV(currentProject.ProjectCode);
                        // 分类存在
                        if (fenleiDT.Rows.Count > 0) {
                            fenLeiNo = fenleiDT.Rows[0][0].ToString();
                        }
                        // 分类不存在
                        else {
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                            com.PelraVo.Common.TMsgBox.showMsg("供应商分类表里不存在分类记录,请正确操作！");
                            return;
                        }

                        JXC.Models.TSupplyAreaManage supplyAreaM = new JXC.Models.TSupplyAreaManage();
                        fenleiDT = supplyAreaM.GetAllAreaDataForDGV(currentProject.ProjectCode);
                        // 地区存在
                        if (fenleiDT.Rows.Count > 0) {
                            areaNo = fenleiDT.Rows[0][0].ToString();
                        }
                        // 地区不存在
                        else {
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                            com.PelraVo.Common.TMsgBox.showMsg("供应商地区表里不存在地区记录,请正确操作！");
                            return;
                        }
                    }


                    for (int i = 0; i < dt.Rows.Count; i++) {
                        string supplyName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dt.Rows[i][0].ToString());
                        // 供应商不存在时直接添加，存在就忽略
                        if (supplyM.ExistsSupplyName(supplyName, currentProject.ProjectCode) == false) {
                            JXC.Models.TSupply supply = new JXC.Models.TSupply();
                            supply.sSupplyName = supplyName;
                            supply.sContactName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dt.Rows[i][1].ToString());

                            if (dt.Rows[i][2].ToString() == "") {
                                supply.sShangQiJieYu = 0;
                            }
                            else {
                                decimal result = 0;
                                if (decimal.TryParse(dt.Rows[i][2].ToString(), out result) == true) {
                                    supply.sShangQiJieYu = result;
                                }
                                else {
                                    supply.sShangQiJieYu = 0;
                                }
                            }

                            supply.sPhone = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dt.Rows[i][3].ToString());
                            supply.sAddress = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dt.Rows[i][4].ToString());
                            supply.sShortSupplyName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dt.Rows[i][5].ToString());
                            supply.sMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(dt.Rows[i][6].ToString());

                            if (dt.Rows[i][7].ToString() == "") {
                                supply.sFpShangQi = 0;
                            }
                            else {
                                decimal result = 0;
                                if (decimal.TryParse(dt.Rows[i][7].ToString(), out result) == true) {
                                    supply.sFpShangQi = result;
                                }
                                else {
                                    supply.sFpShangQi = 0;
                                }
                            }

                            supply.sUpdateDate = com.PelraVo.TDate.getNowDateTime();
                            supply.sUpdateUser = currentUser.userRealName;
                            supply.ProjectCode = currentProject.ProjectCode;
                            supply.sFenLeiNo = fenLeiNo;
                            supply.AreaNo = areaNo;
                            supply.sNO = supplyM.CreateCode();
                            supply.Add();
                            // 添加日志
                            com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, supply.sNO, com.PelraVo.Common.TConst.LogActionNameInsert, currentProject.isStartLog);
                        }
                    }
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showMsg("导入成功！");
                    // 刷新数据
                    RefreshButton_Click(sender, e);                    
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 下载供应商导入模板
        private void DownloadTemplateButton_Click(object sender, System.EventArgs e) {
            string templeFile = System.Windows.Forms.Application.StartupPath + @"\Download\CSV_Supplier.csv";
            if (System.IO.File.Exists(templeFile)) {
                System.Diagnostics.Process.Start(templeFile);
            }
        }
        // 显示左侧供应商地区面板
        private void ShowAreaButton_Click(object sender, System.EventArgs e) {
            areaPanel.BringToFront();
            mainSplitContainer.Panel1Collapsed = false;
        }
        #endregion

        #region 树形表格相关
        // 供应商DataGridView添加自定义编号
        private void SupplyGrid_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e) {
            try {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 显示左侧供应商分类面板
        private void ShowFenLeiButton_Click(object sender, System.EventArgs e) {
            fenLeiPanel.BringToFront();
            mainSplitContainer.Panel1Collapsed = false;
        }
        // 收起左侧面板
        private void HidePanelButton_Click(object sender, System.EventArgs e) {
            mainSplitContainer.Panel1Collapsed = true;
        }
        // 分类TreeView选中后根据选中节点重新载入
        private void FenLeiTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            try {
                
                if (fenLeiTreeView.SelectedNode == null) {
                    return;
                }
                string[] r = fenLeiTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                searchTargetValue = r[0];
                if (searchTargetValue == "") {
                    return;
                }
                if (searchTargetValue == com.PelraVo.Common.TConst.ManageAllProject) {
                    // 刷新数据
                    RefreshButton_Click(sender, e);
                }
                else {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // 刷新数据                    
                    searchType = JXC.Models.TSearchDataType.SearchFenlei;                                        
                    recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);                    
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 地区TreeView选中后根据选中节点重新载入
        private void AreaTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            try {
                
                if (areaTreeView.SelectedNode == null) {
                    return;
                }
                string[] r = areaTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                searchTargetValue = r[0];
                if (searchTargetValue == "") {
                    return;
                }
                if (searchTargetValue == com.PelraVo.Common.TConst.ManageAllProject) {
                    // 刷新数据
                    RefreshButton_Click(sender, e);
                }
                else {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // 刷新数据                    
                    searchType = JXC.Models.TSearchDataType.SearchDanhao;                                        
                    recordCount = GetRecordCount(searchType, searchKey, searchTargetValue, currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchKey, searchTargetValue, currentProject.ProjectCode, currentPage, pageSize);                    
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
            finally {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        // 刷新     
        private void SupplyGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                RefreshButton_Click(sender, e);
            }
        }
        // 展开
        private void AreaExpandButton_Click(object sender, System.EventArgs e) {
            areaTreeView.ExpandAll();
        }
        // 折叠
        private void AreaCollapseButton_Click(object sender, System.EventArgs e) {
            areaTreeView.CollapseAll();
        }
        // 刷新
        private void AreaRefreshButton_Click(object sender, System.EventArgs e) {
            try {
                LoadAreaTree(currentProject.ProjectCode);
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 作废地区节点
        private void AreaDeleteButton_Click(object sender, System.EventArgs e) {
            try {
                if (areaTreeView.SelectedNode == null) {
                    com.PelraVo.Common.TMsgBox.showMsg("请选中要删除供应商地区节点!");
                    return;
                }
                if (areaTreeView.SelectedNode.Nodes.Count > 0) {
                    com.PelraVo.Common.TMsgBox.showMsg("此节点下面已有供应商地区记录,不允许删除!");
                    return;
                }
                string[] r = areaTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                JXC.Models.TSupplyAreaManage supplyAreaM = new JXC.Models.TSupplyAreaManage();
                // 是否能删除判断
                if (supplyAreaM.CanDelete(r[0]) == true) {
                    if (com.PelraVo.Common.TMsgBox.showAskTip("作废后无法恢复，确认作废该供应商地区节点?") == DialogResult.Yes) {
                        JXC.Models.TSupplyArea supplyArea = new JXC.Models.TSupplyArea();
                        supplyArea.No = r[0];
                        // 开启事务
                        JXC.Models.TDBTransation.BeginTransation();
                        try {
                            // 删除数据
                            supplyArea.Delete();
                            // 添加日志
                            com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, supplyArea.No, com.PelraVo.Common.TConst.LogActionNameDelete, currentProject.isStartLog);
                            // 提交事务
                            JXC.Models.TDBTransation.CommitTransation();
                        }
                        catch {
                            JXC.Models.TDBTransation.RollBackTransation();
                            throw;
                        }

                        //重新加载树形表
                        LoadAreaTree(currentProject.ProjectCode);
                    }
                }
                else {
                    com.PelraVo.Common.TMsgBox.showMsg("此节点下面已被引用,不允许删除!");
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 编辑
        private void AreaEditButton_Click(object sender, System.EventArgs e) {
            try {
                if (areaTreeView.SelectedNode == null) {
                    com.PelraVo.Common.TMsgBox.showMsg("请选中要编辑的供应商地区记录!");
                    return;
                }
                string[] r = areaTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                JXC.Models.TSupplyArea supplyArea = new JXC.Models.TSupplyArea();
                supplyArea.No = r[0];
                supplyArea.Name = r[1];
                // 父类的编号
                string ParentID = areaTreeView.SelectedNode.Tag.ToString();

                supplyArea.ParentID = ParentID;
                if (ParentID != "") {
                    JXC.Models.TSupplyAreaManage supplyAreaM = new JXC.Models.TSupplyAreaManage();
                    JXC.Models.TSupplyArea farther = supplyAreaM.GetArea(ParentID);
                    if (farther != null) { // 获取父类对象将编号和名称用|分割
                        ParentID = ParentID + " | " + farther.Name;
                    }
                    else {
                        throw new Exception("编号和名称没有获取到，请关闭此窗口重试或批量升级！");
                    }
                }
                // 节点赋值
                frmSupplyAreaTreeAdd f = new frmSupplyAreaTreeAdd();
                f.SetProjectInfo(currentProject);
                f.setInfo(supplyArea, ParentID);
                f.SetUserInfo(currentUser);
                if (f.ShowDialog() == DialogResult.OK) {
                    //重新加载树形表
                    LoadAreaTree(currentProject.ProjectCode);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 添加
        private void AreaAddButton_Click(object sender, System.EventArgs e) {
            try {
                string sNO = "";
                if (areaTreeView.SelectedNode == null) {
                    sNO = "";
                }
                else {
                    sNO = areaTreeView.SelectedNode.Text.Trim();
                }
                frmSupplyAreaTreeAdd f = new frmSupplyAreaTreeAdd();
                f.setInfo(null, sNO);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                if (f.ShowDialog() == DialogResult.OK) {
                    //重新加载树形表
                    LoadAreaTree(currentProject.ProjectCode);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void AreaTree_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode")) {
                e.Effect = DragDropEffects.Move;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }
        private void AreaTree_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        // 拖动--------供应商地区
        private void AreaTree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            try {

                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                    Point pt;
                    TreeNode node, targetnode;
                    pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    targetnode = ((TreeView)sender).GetNodeAt(pt);
                    // 自动拷贝的node 
                    node = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                    if (node.Nodes.Count > 0) {
                        return;
                    }
                    string[] temp = node.Text.Split(new char[] { '|' });
                    // TreeView组件上没有子节点运行 
                    if (targetnode == null) {
                        // 更改此节点到顶级节点
                        if (node.Tag.ToString() != "") {
                            // 设置为顶级
                            node.Tag = "";
                            // 添加到节点树
                            areaTreeView.Nodes.Add((TreeNode)node.Clone());
                            // 移除原有节点
                            node.Remove();
                            // 更新数据
                            JXC.Models.TSupplyArea supplyArea = new JXC.Models.TSupplyArea();
                            supplyArea.No = temp[0];
                            supplyArea.Name = temp[1];
                            supplyArea.ProjectCode = currentProject.ProjectCode;
                            supplyArea.ParentID = "";
                            supplyArea.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                            supplyArea.UpdateUser = currentUser.username;
                            supplyArea.Update();
                        }
                        return;
                    }
                    // 父节点时
                    if (node.Text == targetnode.Text) {
                        return;
                    }
                    string[] temp2 = targetnode.Text.Split(new char[] { '|' });
                    if (node.Tag.ToString() == temp2[0]) {
                        return;
                    }
                    // 更改此节点为目标节点的子节点
                    node.Tag = temp2[0];
                    // 添加到插入点下面
                    targetnode.Nodes.Add((TreeNode)node.Clone());
                    // 移除原有节点
                    node.Remove();
                    // 更新数据
                    JXC.Models.TSupplyArea supplyA = new JXC.Models.TSupplyArea();
                    supplyA.No = temp[0];
                    supplyA.Name = temp[1];
                    supplyA.ProjectCode = currentProject.ProjectCode;
                    supplyA.ParentID = temp2[0];
                    supplyA.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                    supplyA.UpdateUser = currentUser.username;
                    supplyA.Update();
                }//end if
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void FenLeiExpandButton_Click(object sender, System.EventArgs e) {
            fenLeiTreeView.ExpandAll();
        }
        private void FenLeiCollapseButton_Click(object sender, System.EventArgs e) {
            fenLeiTreeView.CollapseAll();
        }
        private void FenLeiAddButton_Click(object sender, System.EventArgs e) {
            try {
                string sNO = "";
                if (fenLeiTreeView.SelectedNode == null) {
                    sNO = "";
                }
                else {
                    sNO = fenLeiTreeView.SelectedNode.Text.Trim();
                }
                frmSupplyFenLeiTreeAdd f = new frmSupplyFenLeiTreeAdd();
                f.setInfo(null, sNO);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                if (f.ShowDialog() == DialogResult.OK) {
                    //重新加载树形表
                    LoadFenLeiTree(currentProject.ProjectCode);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void FenLeiEditButton_Click(object sender, System.EventArgs e) {
            try {
                if (fenLeiTreeView.SelectedNode == null) {
                    com.PelraVo.Common.TMsgBox.showMsg("请选中要编辑的供应商分类记录!");
                    return;
                }
                string[] r = fenLeiTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                JXC.Models.TSupplyFenLei fenLei = new JXC.Models.TSupplyFenLei();
                fenLei.FenLeiNO = r[0];
                fenLei.FenLeiName = r[1];
                // 父类的编号
                string ParentID = fenLeiTreeView.SelectedNode.Tag.ToString();

                fenLei.ParentID = ParentID;
                if (ParentID != "") {
                    JXC.Models.TSupplyFenLeiManage supplyFenLeiM = new JXC.Models.TSupplyFenLeiManage();
                    JXC.Models.TSupplyFenLei farther = supplyFenLeiM.GetFenLei(ParentID);
                    if (farther != null)//获取父类对象将编号和名称用|分割
                    {
                        ParentID = ParentID + " | " + farther.FenLeiName;
                    }
                    else {
                        throw new Exception("编号和名称没有获取到，请关闭此窗口重试或批量升级！");
                    }
                }
                //节点赋值
                frmSupplyFenLeiTreeAdd f = new frmSupplyFenLeiTreeAdd();
                f.setInfo(fenLei, ParentID);
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(currentProject);
                if (f.ShowDialog() == DialogResult.OK) {
                    //重新加载树形表
                    LoadFenLeiTree(currentProject.ProjectCode);
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void FenLeiDeleteButton_Click(object sender, System.EventArgs e) {
            try {

                if (fenLeiTreeView.SelectedNode == null) {
                    com.PelraVo.Common.TMsgBox.showMsg("请选中要删除供应商分类记录!");
                    return;
                }
                if (fenLeiTreeView.SelectedNode.Nodes.Count > 0) {
                    com.PelraVo.Common.TMsgBox.showMsg("此节点下面已有供应商分类记录,不允许删除!");
                    return;
                }
                string[] r = fenLeiTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                JXC.Models.TSupplyFenLeiManage supplyFenLeiM = new JXC.Models.TSupplyFenLeiManage();
                // 是否能删除判断
                if (supplyFenLeiM.CanDelete(r[0]) == true) {
                    if (com.PelraVo.Common.TMsgBox.showAskTip("作废后无法恢复，确认作废该供应商分类节点?") == DialogResult.Yes) {
                        JXC.Models.TSupplyFenLei supplyFenLei = new JXC.Models.TSupplyFenLei();
                        supplyFenLei.FenLeiNO = r[0];
                        // 开启事务
                        JXC.Models.TDBTransation.BeginTransation();
                        try {
                            // 删除数据
                            supplyFenLei.Delete();
                            // 添加日志
                            com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, supplyFenLei.FenLeiNO, com.PelraVo.Common.TConst.LogActionNameDelete, currentProject.isStartLog);
                            // 提交事务
                            JXC.Models.TDBTransation.CommitTransation();
                        }
                        catch {
                            JXC.Models.TDBTransation.RollBackTransation();
                            throw;
                        }

                        //重新加载树形表
                        LoadFenLeiTree(currentProject.ProjectCode);
                    }
                }
                else {
                    com.PelraVo.Common.TMsgBox.showMsg("此节点下面已被引用,不允许删除!");
                }
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void FenLeiRefreshButton_Click(object sender, System.EventArgs e) {
            try {
                LoadFenLeiTree(currentProject.ProjectCode);
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void FenLeiTree_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode")) {
                e.Effect = DragDropEffects.Move;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }
        private void FenLeiTree_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        // 拖动--------供应商分类
        private void FenLeiTree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            try {
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                    Point pt;
                    TreeNode node, targetnode;
                    pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    targetnode = ((TreeView)sender).GetNodeAt(pt);
                    // 自动拷贝的node 
                    node = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                    if (node.Nodes.Count > 0) {
                        return;
                    }
                    string[] temp = node.Text.Split(new char[] { '|' });
                    // TreeView组件上没有子节点运行 
                    if (targetnode == null) {
                        // 更改此节点到顶级节点
                        if (node.Tag.ToString() != "") {
                            // 设置为顶级
                            node.Tag = "";
                            // 添加到节点树
                            fenLeiTreeView.Nodes.Add((TreeNode)node.Clone());
                            // 移除原有节点
                            node.Remove();
                            // 更新数据
                            JXC.Models.TSupplyFenLei supplyFenLei = new JXC.Models.TSupplyFenLei();
                            supplyFenLei.FenLeiNO = temp[0];
                            supplyFenLei.FenLeiName = temp[1];
                            supplyFenLei.ProjectCode = currentProject.ProjectCode;
                            supplyFenLei.ParentID = "";
                            supplyFenLei.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                            supplyFenLei.UpdateUser = currentUser.username;
                            supplyFenLei.Update();
                        }
                        return;
                    }
                    // 父节点时
                    if (node.Text == targetnode.Text) {
                        return;
                    }
                    string[] temp2 = targetnode.Text.Split(new char[] { '|' });
                    if (node.Tag.ToString() == temp2[0]) {
                        return;
                    }
                    // 更改此节点为目标节点的子节点
                    node.Tag = temp2[0];
                    // 添加到插入点下面
                    targetnode.Nodes.Add((TreeNode)node.Clone());
                    // 移除原有节点
                    node.Remove();
                    // 更新数据
                    JXC.Models.TSupplyFenLei supplyFL = new JXC.Models.TSupplyFenLei();
                    supplyFL.FenLeiNO = temp[0];
                    supplyFL.FenLeiName = temp[1];
                    supplyFL.ProjectCode = currentProject.ProjectCode;
                    supplyFL.ParentID = temp2[0];
                    supplyFL.UpdateDate = com.PelraVo.TDate.getNowDateTime();
                    supplyFL.UpdateUser = currentUser.username;
                    supplyFL.Update();
                }//end if
            }
            catch (Exception ex) {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        // 收起左侧面板
        private void AreaHidePanelButton_Click(object sender, System.EventArgs e) {
            mainSplitContainer.Panel1Collapsed = true;
        }
        // 收起左侧面板
        private void FenLeiHidePanelButton_Click(object sender, System.EventArgs e) {
            mainSplitContainer.Panel1Collapsed = true;
        }
        #endregion

        #region 清理
        // 释放所有正在使用的资源
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupply));
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            addButton = new System.Windows.Forms.ToolStripButton();
            separator1 = new System.Windows.Forms.ToolStripSeparator();
            editButton = new System.Windows.Forms.ToolStripButton();
            separator2 = new System.Windows.Forms.ToolStripSeparator();
            deleteButton = new System.Windows.Forms.ToolStripButton();
            separator3 = new System.Windows.Forms.ToolStripSeparator();
            refreshButton = new System.Windows.Forms.ToolStripButton();
            separator4 = new System.Windows.Forms.ToolStripSeparator();
            showFenLeiButton = new System.Windows.Forms.ToolStripButton();
            separator5 = new System.Windows.Forms.ToolStripSeparator();
            showAreaButton = new System.Windows.Forms.ToolStripButton();
            separator6 = new System.Windows.Forms.ToolStripSeparator();
            hidePanelButton = new System.Windows.Forms.ToolStripButton();
            separator7 = new System.Windows.Forms.ToolStripSeparator();
            downloadTemplateButton = new System.Windows.Forms.ToolStripButton();
            separator8 = new System.Windows.Forms.ToolStripSeparator();
            importButton = new System.Windows.Forms.ToolStripButton();
            separator9 = new System.Windows.Forms.ToolStripSeparator();
            exportButton = new System.Windows.Forms.ToolStripButton();
            separator10 = new System.Windows.Forms.ToolStripSeparator();
            searchLabel = new System.Windows.Forms.ToolStripLabel();
            searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            searchButton = new System.Windows.Forms.ToolStripButton();
            exitButton = new System.Windows.Forms.ToolStripButton();
            mainGroupBox = new System.Windows.Forms.GroupBox();
            mainSplitContainer = new System.Windows.Forms.SplitContainer();
            fenLeiPanel = new System.Windows.Forms.Panel();
            fenLeiTreeView = new System.Windows.Forms.TreeView();
            fenLeiToolStrip = new System.Windows.Forms.ToolStrip();
            fenLeiAddButton = new System.Windows.Forms.ToolStripButton();
            fenLeiSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            fenLeiEditButton = new System.Windows.Forms.ToolStripButton();
            fenLeiSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            fenLeiDeleteButton = new System.Windows.Forms.ToolStripButton();
            fenLeiSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            fenLeiRefreshButton = new System.Windows.Forms.ToolStripButton();
            fenLeiSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            fenLeiCollapseButton = new System.Windows.Forms.ToolStripButton();
            fenLeiSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            fenLeiExpandButton = new System.Windows.Forms.ToolStripButton();
            fenLeiSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            fenLeiHidePanelButton = new System.Windows.Forms.ToolStripButton();
            areaPanel = new System.Windows.Forms.Panel();
            areaTreeView = new System.Windows.Forms.TreeView();
            areaToolStrip = new System.Windows.Forms.ToolStrip();
            areaAddButton = new System.Windows.Forms.ToolStripButton();
            areaSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            areaEditButton = new System.Windows.Forms.ToolStripButton();
            areaSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            areaDeleteButton = new System.Windows.Forms.ToolStripButton();
            areaSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            areaRefreshButton = new System.Windows.Forms.ToolStripButton();
            areaSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            areaCollapseButton = new System.Windows.Forms.ToolStripButton();
            areaSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            areaExpandButton = new System.Windows.Forms.ToolStripButton();
            areaSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            areaHidePanelButton = new System.Windows.Forms.ToolStripButton();
            supplyGrid = new System.Windows.Forms.DataGridView();
            pagerToolStrip = new System.Windows.Forms.ToolStrip();
            firstPageButton = new System.Windows.Forms.ToolStripButton();
            previousPageButton = new System.Windows.Forms.ToolStripButton();
            nextPageButton = new System.Windows.Forms.ToolStripButton();
            lastPageButton = new System.Windows.Forms.ToolStripButton();
            pagerSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            currentPageLabel = new System.Windows.Forms.ToolStripLabel();
            currentPageTextBox = new System.Windows.Forms.ToolStripTextBox();
            pageSlashLabel = new System.Windows.Forms.ToolStripLabel();
            pageCountTextBox = new System.Windows.Forms.ToolStripTextBox();
            pageUnitLabel = new System.Windows.Forms.ToolStripLabel();
            pagerSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            recordCountLabel = new System.Windows.Forms.ToolStripLabel();
            treeImageList = new System.Windows.Forms.ImageList(components);
            mainToolStrip.SuspendLayout();
            mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mainSplitContainer).BeginInit();
            mainSplitContainer.Panel1.SuspendLayout();
            mainSplitContainer.Panel2.SuspendLayout();
            mainSplitContainer.SuspendLayout();
            fenLeiPanel.SuspendLayout();
            fenLeiToolStrip.SuspendLayout();
            areaPanel.SuspendLayout();
            areaToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)supplyGrid).BeginInit();
            pagerToolStrip.SuspendLayout();
            SuspendLayout();
            // 主工具栏
            mainToolStrip.ImageScalingSize = new System.Drawing.Size(28, 25);
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { addButton, separator1, editButton, separator2, deleteButton, separator3, refreshButton, separator4, showFenLeiButton, separator5, showAreaButton, separator6, hidePanelButton, separator7, downloadTemplateButton, separator8, importButton, separator9, exportButton, separator10, searchLabel, searchTextBox, searchButton, exitButton });
            mainToolStrip.Location = new System.Drawing.Point(0, 0);
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.Size = new System.Drawing.Size(938, 49);
            mainToolStrip.TabIndex = 2;
            mainToolStrip.Text = "mainToolStrip";
            addButton.Image = JXC.Properties.Resources.Add;
            addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            addButton.Name = "addButton";
            addButton.Size = new System.Drawing.Size(36, 46);
            addButton.Text = "新增";
            addButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            addButton.Click += new System.EventHandler(AddButton_Click);
            separator1.Name = "separator1";
            separator1.Size = new System.Drawing.Size(6, 49);
            editButton.Image = JXC.Properties.Resources.Edit;
            editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            editButton.Name = "editButton";
            editButton.Size = new System.Drawing.Size(36, 46);
            editButton.Text = "修改";
            editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            editButton.Click += new System.EventHandler(EditButton_Click);
            separator2.Name = "separator2";
            separator2.Size = new System.Drawing.Size(6, 49);
            deleteButton.Image = JXC.Properties.Resources.Delete;
            deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new System.Drawing.Size(36, 46);
            deleteButton.Text = "删除";
            deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            deleteButton.Click += new System.EventHandler(DeleteButton_Click);
            separator3.Name = "separator3";
            separator3.Size = new System.Drawing.Size(6, 49);
            refreshButton.Image = JXC.Properties.Resources.Refresh;
            refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new System.Drawing.Size(36, 46);
            refreshButton.Text = "刷新";
            refreshButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            refreshButton.ToolTipText = "刷新";
            refreshButton.Click += new System.EventHandler(RefreshButton_Click);
            separator4.Name = "separator4";
            separator4.Size = new System.Drawing.Size(6, 49);
            showFenLeiButton.Image = JXC.Properties.Resources.Category;
            showFenLeiButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            showFenLeiButton.Name = "showFenLeiButton";
            showFenLeiButton.Size = new System.Drawing.Size(72, 46);
            showFenLeiButton.Text = "分类管理";
            showFenLeiButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            showFenLeiButton.Click += new System.EventHandler(ShowFenLeiButton_Click);
            separator5.Name = "separator5";
            separator5.Size = new System.Drawing.Size(6, 49);
            showAreaButton.Image = JXC.Properties.Resources.Area;
            showAreaButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            showAreaButton.Name = "showAreaButton";
            showAreaButton.Size = new System.Drawing.Size(60, 46);
            showAreaButton.Text = "供应商区域";
            showAreaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            showAreaButton.Click += new System.EventHandler(ShowAreaButton_Click);
            separator6.Name = "separator6";
            separator6.Size = new System.Drawing.Size(6, 49);
            hidePanelButton.Image = JXC.Properties.Resources.HidePanel;
            hidePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            hidePanelButton.Name = "hidePanelButton";
            hidePanelButton.Size = new System.Drawing.Size(60, 46);
            hidePanelButton.Text = "收起面板";
            hidePanelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            hidePanelButton.Click += new System.EventHandler(HidePanelButton_Click);
            separator7.Name = "separator7";
            separator7.Size = new System.Drawing.Size(6, 49);
            downloadTemplateButton.Image = JXC.Properties.Resources.Template;
            downloadTemplateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            downloadTemplateButton.Name = "downloadTemplateButton";
            downloadTemplateButton.Size = new System.Drawing.Size(60, 46);
            downloadTemplateButton.Text = "下载模板";
            downloadTemplateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            downloadTemplateButton.Click += new System.EventHandler(DownloadTemplateButton_Click);
            separator8.Name = "separator8";
            separator8.Size = new System.Drawing.Size(6, 49);
            importButton.Image = JXC.Properties.Resources.Import;
            importButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            importButton.Name = "importButton";
            importButton.Size = new System.Drawing.Size(72, 46);
            importButton.Text = "导入CSV";
            importButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            importButton.Click += new System.EventHandler(ImportButton_Click);
            separator9.Name = "separator9";
            separator9.Size = new System.Drawing.Size(6, 49);
            exportButton.Image = JXC.Properties.Resources.Export;
            exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            exportButton.Name = "exportButton";
            exportButton.Size = new System.Drawing.Size(72, 46);
            exportButton.Text = "导出CSV";
            exportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            exportButton.Click += new System.EventHandler(ExportButton_Click);
            separator10.Name = "separator10";
            separator10.Size = new System.Drawing.Size(6, 49);
            searchLabel.Name = "searchLabel";
            searchLabel.Size = new System.Drawing.Size(80, 46);
            searchLabel.Text = "快速查询：";
            searchTextBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            searchTextBox.MaxLength = 32;
            searchTextBox.Name = "searchTextBox";
            searchTextBox.Size = new System.Drawing.Size(100, 49);
            searchButton.Image = JXC.Properties.Resources.Search;
            searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            searchButton.Name = "searchButton";
            searchButton.Size = new System.Drawing.Size(36, 46);
            searchButton.Text = "查询";
            searchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            searchButton.Click += new System.EventHandler(SearchButton_Click);
            exitButton.Image = JXC.Properties.Resources.Exit;
            exitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            exitButton.Name = "exitButton";
            exitButton.Size = new System.Drawing.Size(36, 46);
            exitButton.Text = "退出";
            exitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            exitButton.Click += new System.EventHandler(ExitButton_Click);
            // 主分组框
            mainGroupBox.Controls.Add(mainSplitContainer);
            mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            mainGroupBox.Location = new System.Drawing.Point(0, 49);
            mainGroupBox.Name = "mainGroupBox";
            mainGroupBox.Size = new System.Drawing.Size(938, 471);
            mainGroupBox.TabIndex = 3;
            mainGroupBox.TabStop = false;
            mainGroupBox.Text = "供应商资料";
            // 分割面板
            mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            mainSplitContainer.Location = new System.Drawing.Point(3, 17);
            mainSplitContainer.Name = "mainSplitContainer";
            mainSplitContainer.Panel1.Controls.Add(fenLeiPanel);
            mainSplitContainer.Panel1.Controls.Add(areaPanel);
            mainSplitContainer.Panel2.Controls.Add(supplyGrid);
            mainSplitContainer.Panel2.Controls.Add(pagerToolStrip);
            mainSplitContainer.Size = new System.Drawing.Size(932, 451);
            mainSplitContainer.SplitterDistance = 215;
            mainSplitContainer.TabIndex = 8;
            // 供应商分类面板
            fenLeiPanel.Controls.Add(fenLeiTreeView);
            fenLeiPanel.Controls.Add(fenLeiToolStrip);
            fenLeiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            fenLeiPanel.Location = new System.Drawing.Point(0, 0);
            fenLeiPanel.Name = "fenLeiPanel";
            fenLeiPanel.Size = new System.Drawing.Size(215, 451);
            fenLeiPanel.TabIndex = 7;
            fenLeiTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            fenLeiTreeView.ImageIndex = 0;
            fenLeiTreeView.ImageList = treeImageList;
            fenLeiTreeView.Location = new System.Drawing.Point(0, 25);
            fenLeiTreeView.Name = "fenLeiTreeView";
            fenLeiTreeView.SelectedImageIndex = 0;
            fenLeiTreeView.Size = new System.Drawing.Size(215, 426);
            fenLeiTreeView.TabIndex = 4;
            fenLeiTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(FenLeiTree_ItemDrag);
            fenLeiTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(FenLeiTree_AfterSelect);
            fenLeiTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(FenLeiTree_DragDrop);
            fenLeiTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(FenLeiTree_DragEnter);
            fenLeiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fenLeiAddButton, fenLeiSeparator1, fenLeiEditButton, fenLeiSeparator2, fenLeiDeleteButton, fenLeiSeparator3, fenLeiRefreshButton, fenLeiSeparator4, fenLeiCollapseButton, fenLeiSeparator5, fenLeiExpandButton, fenLeiSeparator6, fenLeiHidePanelButton });
            fenLeiToolStrip.Location = new System.Drawing.Point(0, 0);
            fenLeiToolStrip.Name = "fenLeiToolStrip";
            fenLeiToolStrip.Size = new System.Drawing.Size(215, 25);
            fenLeiToolStrip.TabIndex = 5;
            fenLeiToolStrip.Text = "fenLeiToolStrip";
            fenLeiAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiAddButton.Image = JXC.Properties.Resources.Add;
            fenLeiAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiAddButton.Name = "fenLeiAddButton";
            fenLeiAddButton.Size = new System.Drawing.Size(23, 22);
            fenLeiAddButton.Text = "添加分类";
            fenLeiAddButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            fenLeiAddButton.Click += new System.EventHandler(FenLeiAddButton_Click);
            fenLeiSeparator1.Name = "fenLeiSeparator1";
            fenLeiSeparator1.Size = new System.Drawing.Size(6, 25);
            fenLeiEditButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiEditButton.Image = JXC.Properties.Resources.Edit;
            fenLeiEditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiEditButton.Name = "fenLeiEditButton";
            fenLeiEditButton.Size = new System.Drawing.Size(23, 22);
            fenLeiEditButton.Text = "编辑分类";
            fenLeiEditButton.Click += new System.EventHandler(FenLeiEditButton_Click);
            fenLeiSeparator2.Name = "fenLeiSeparator2";
            fenLeiSeparator2.Size = new System.Drawing.Size(6, 25);
            fenLeiDeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiDeleteButton.Image = JXC.Properties.Resources.Delete;
            fenLeiDeleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiDeleteButton.Name = "fenLeiDeleteButton";
            fenLeiDeleteButton.Size = new System.Drawing.Size(23, 22);
            fenLeiDeleteButton.Text = "作废分类";
            fenLeiDeleteButton.Click += new System.EventHandler(FenLeiDeleteButton_Click);
            fenLeiSeparator3.Name = "fenLeiSeparator3";
            fenLeiSeparator3.Size = new System.Drawing.Size(6, 25);
            fenLeiRefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiRefreshButton.Image = JXC.Properties.Resources.Refresh;
            fenLeiRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiRefreshButton.Name = "fenLeiRefreshButton";
            fenLeiRefreshButton.Size = new System.Drawing.Size(23, 22);
            fenLeiRefreshButton.Text = "刷新分类";
            fenLeiRefreshButton.ToolTipText = "刷新分类";
            fenLeiRefreshButton.Click += new System.EventHandler(FenLeiRefreshButton_Click);
            fenLeiSeparator4.Name = "fenLeiSeparator4";
            fenLeiSeparator4.Size = new System.Drawing.Size(6, 25);
            fenLeiCollapseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiCollapseButton.Image = JXC.Properties.Resources.Collapse;
            fenLeiCollapseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiCollapseButton.Name = "fenLeiCollapseButton";
            fenLeiCollapseButton.Size = new System.Drawing.Size(23, 22);
            fenLeiCollapseButton.Text = "折叠";
            fenLeiCollapseButton.Click += new System.EventHandler(FenLeiCollapseButton_Click);
            fenLeiSeparator5.Name = "fenLeiSeparator5";
            fenLeiSeparator5.Size = new System.Drawing.Size(6, 25);
            fenLeiExpandButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiExpandButton.Image = JXC.Properties.Resources.Expand;
            fenLeiExpandButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiExpandButton.Name = "fenLeiExpandButton";
            fenLeiExpandButton.Size = new System.Drawing.Size(23, 22);
            fenLeiExpandButton.Text = "展开";
            fenLeiExpandButton.Click += new System.EventHandler(FenLeiExpandButton_Click);
            fenLeiSeparator6.Name = "fenLeiSeparator6";
            fenLeiSeparator6.Size = new System.Drawing.Size(6, 25);
            fenLeiHidePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            fenLeiHidePanelButton.Image = JXC.Properties.Resources.HidePanel;
            fenLeiHidePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fenLeiHidePanelButton.Name = "fenLeiHidePanelButton";
            fenLeiHidePanelButton.Size = new System.Drawing.Size(23, 22);
            fenLeiHidePanelButton.Text = "收起面板";
            fenLeiHidePanelButton.Click += new System.EventHandler(FenLeiHidePanelButton_Click);
            // 供应商地区面板
            areaPanel.Controls.Add(areaTreeView);
            areaPanel.Controls.Add(areaToolStrip);
            areaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            areaPanel.Location = new System.Drawing.Point(0, 0);
            areaPanel.Name = "areaPanel";
            areaPanel.Size = new System.Drawing.Size(215, 451);
            areaPanel.TabIndex = 6;
            areaTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            areaTreeView.ImageIndex = 0;
            areaTreeView.ImageList = treeImageList;
            areaTreeView.Location = new System.Drawing.Point(0, 25);
            areaTreeView.Name = "areaTreeView";
            areaTreeView.SelectedImageIndex = 0;
            areaTreeView.Size = new System.Drawing.Size(215, 426);
            areaTreeView.TabIndex = 5;
            areaTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(AreaTree_ItemDrag);
            areaTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(AreaTree_AfterSelect);
            areaTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(AreaTree_DragDrop);
            areaTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(AreaTree_DragEnter);
            areaToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { areaAddButton, areaSeparator1, areaEditButton, areaSeparator2, areaDeleteButton, areaSeparator3, areaRefreshButton, areaSeparator4, areaCollapseButton, areaSeparator5, areaExpandButton, areaSeparator6, areaHidePanelButton });
            areaToolStrip.Location = new System.Drawing.Point(0, 0);
            areaToolStrip.Name = "areaToolStrip";
            areaToolStrip.Size = new System.Drawing.Size(215, 25);
            areaToolStrip.TabIndex = 6;
            areaToolStrip.Text = "areaToolStrip";
            areaAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaAddButton.Image = JXC.Properties.Resources.Add;
            areaAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaAddButton.Name = "areaAddButton";
            areaAddButton.Size = new System.Drawing.Size(23, 22);
            areaAddButton.Text = "添加地区";
            areaAddButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            areaAddButton.Click += new System.EventHandler(AreaAddButton_Click);
            areaSeparator1.Name = "areaSeparator1";
            areaSeparator1.Size = new System.Drawing.Size(6, 25);
            areaEditButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaEditButton.Image = JXC.Properties.Resources.Edit;
            areaEditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaEditButton.Name = "areaEditButton";
            areaEditButton.Size = new System.Drawing.Size(23, 22);
            areaEditButton.Text = "编辑地区";
            areaEditButton.Click += new System.EventHandler(AreaEditButton_Click);
            areaSeparator2.Name = "areaSeparator2";
            areaSeparator2.Size = new System.Drawing.Size(6, 25);
            areaDeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaDeleteButton.Image = JXC.Properties.Resources.Delete;
            areaDeleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaDeleteButton.Name = "areaDeleteButton";
            areaDeleteButton.Size = new System.Drawing.Size(23, 22);
            areaDeleteButton.Text = "作废地区";
            areaDeleteButton.Click += new System.EventHandler(AreaDeleteButton_Click);
            areaSeparator3.Name = "areaSeparator3";
            areaSeparator3.Size = new System.Drawing.Size(6, 25);
            areaRefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaRefreshButton.Image = JXC.Properties.Resources.Refresh;
            areaRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaRefreshButton.Name = "areaRefreshButton";
            areaRefreshButton.Size = new System.Drawing.Size(23, 22);
            areaRefreshButton.Text = "刷新地区";
            areaRefreshButton.ToolTipText = "刷新地区";
            areaRefreshButton.Click += new System.EventHandler(AreaRefreshButton_Click);
            areaSeparator4.Name = "areaSeparator4";
            areaSeparator4.Size = new System.Drawing.Size(6, 25);
            areaCollapseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaCollapseButton.Image = JXC.Properties.Resources.Collapse;
            areaCollapseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaCollapseButton.Name = "areaCollapseButton";
            areaCollapseButton.Size = new System.Drawing.Size(23, 22);
            areaCollapseButton.Text = "折叠";
            areaCollapseButton.Click += new System.EventHandler(AreaCollapseButton_Click);
            areaSeparator5.Name = "areaSeparator5";
            areaSeparator5.Size = new System.Drawing.Size(6, 25);
            areaExpandButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaExpandButton.Image = JXC.Properties.Resources.Expand;
            areaExpandButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaExpandButton.Name = "areaExpandButton";
            areaExpandButton.Size = new System.Drawing.Size(23, 22);
            areaExpandButton.Text = "展开";
            areaExpandButton.Click += new System.EventHandler(AreaExpandButton_Click);
            areaSeparator6.Name = "areaSeparator6";
            areaSeparator6.Size = new System.Drawing.Size(6, 25);
            areaHidePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            areaHidePanelButton.Image = JXC.Properties.Resources.HidePanel;
            areaHidePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            areaHidePanelButton.Name = "areaHidePanelButton";
            areaHidePanelButton.Size = new System.Drawing.Size(23, 22);
            areaHidePanelButton.Text = "收起面板";
            areaHidePanelButton.Click += new System.EventHandler(AreaHidePanelButton_Click);
            // 供应商列表
            supplyGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            supplyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            supplyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            supplyGrid.Location = new System.Drawing.Point(0, 0);
            supplyGrid.Name = "supplyGrid";
            supplyGrid.RowTemplate.Height = 23;
            supplyGrid.Size = new System.Drawing.Size(713, 426);
            supplyGrid.TabIndex = 0;
            supplyGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(SupplyGrid_DataBindingComplete);
            supplyGrid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(SupplyGrid_RowStateChanged);
            supplyGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(SupplyGrid_KeyDown);
            supplyGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(SupplyGrid_MouseDoubleClick);
            // 分页工具栏
            pagerToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            pagerToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { firstPageButton, previousPageButton, nextPageButton, lastPageButton, pagerSeparator1, currentPageLabel, currentPageTextBox, pageSlashLabel, pageCountTextBox, pageUnitLabel, pagerSeparator2, recordCountLabel });
            pagerToolStrip.Location = new System.Drawing.Point(0, 426);
            pagerToolStrip.Name = "pagerToolStrip";
            pagerToolStrip.Size = new System.Drawing.Size(713, 25);
            pagerToolStrip.TabIndex = 7;
            pagerToolStrip.Text = "pagerToolStrip";
            firstPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            firstPageButton.Image = (System.Drawing.Image)resources.GetObject("firstPageButton.Image");
            firstPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            firstPageButton.Name = "firstPageButton";
            firstPageButton.Size = new System.Drawing.Size(48, 22);
            firstPageButton.Text = "首页";
            firstPageButton.Click += new System.EventHandler(FirstPageButton_Click);
            previousPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            previousPageButton.Image = (System.Drawing.Image)resources.GetObject("previousPageButton.Image");
            previousPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            previousPageButton.Name = "previousPageButton";
            previousPageButton.Size = new System.Drawing.Size(48, 22);
            previousPageButton.Text = "上一页";
            previousPageButton.Click += new System.EventHandler(PreviousPageButton_Click);
            nextPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            nextPageButton.Image = (System.Drawing.Image)resources.GetObject("nextPageButton.Image");
            nextPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            nextPageButton.Name = "nextPageButton";
            nextPageButton.Size = new System.Drawing.Size(48, 22);
            nextPageButton.Text = "下一页";
            nextPageButton.Click += new System.EventHandler(NextPageButton_Click);
            lastPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            lastPageButton.Image = (System.Drawing.Image)resources.GetObject("lastPageButton.Image");
            lastPageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            lastPageButton.Name = "lastPageButton";
            lastPageButton.Size = new System.Drawing.Size(60, 22);
            lastPageButton.Text = "末页";
            lastPageButton.Click += new System.EventHandler(LastPageButton_Click);
            pagerSeparator1.Name = "pagerSeparator1";
            pagerSeparator1.Size = new System.Drawing.Size(6, 25);
            currentPageLabel.Name = "currentPageLabel";
            currentPageLabel.Size = new System.Drawing.Size(44, 22);
            currentPageLabel.Text = "当前页";
            currentPageTextBox.BackColor = System.Drawing.Color.White;
            currentPageTextBox.Font = new System.Drawing.Font("宋体", 9F);
            currentPageTextBox.Name = "currentPageTextBox";
            currentPageTextBox.ReadOnly = true;
            currentPageTextBox.Size = new System.Drawing.Size(50, 25);
            pageSlashLabel.Name = "pageSlashLabel";
            pageSlashLabel.Size = new System.Drawing.Size(13, 22);
            pageSlashLabel.Text = "/";
            pageCountTextBox.BackColor = System.Drawing.Color.White;
            pageCountTextBox.Font = new System.Drawing.Font("宋体", 9F);
            pageCountTextBox.Name = "pageCountTextBox";
            pageCountTextBox.ReadOnly = true;
            pageCountTextBox.Size = new System.Drawing.Size(50, 25);
            pageUnitLabel.Name = "pageUnitLabel";
            pageUnitLabel.Size = new System.Drawing.Size(20, 22);
            pageUnitLabel.Text = "页";
            pagerSeparator2.Name = "pagerSeparator2";
            pagerSeparator2.Size = new System.Drawing.Size(6, 25);
            recordCountLabel.Name = "recordCountLabel";
            recordCountLabel.Size = new System.Drawing.Size(0, 22);
            // 树形节点图片
            treeImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("treeImageList.ImageStream");
            // 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
            treeImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            treeImageList.TransparentColor = System.Drawing.Color.Transparent;
            treeImageList.Images.SetKeyName(0, "node.png");
            // 窗体
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(938, 520);
            Controls.Add(mainGroupBox);
            Controls.Add(mainToolStrip);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "frmSupply";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmSupply";
            Load += new System.EventHandler(frmSupply_Load);
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            mainGroupBox.ResumeLayout(false);
            mainSplitContainer.Panel1.ResumeLayout(false);
            mainSplitContainer.Panel2.ResumeLayout(false);
            mainSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mainSplitContainer).EndInit();
            mainSplitContainer.ResumeLayout(false);
            fenLeiPanel.ResumeLayout(false);
            fenLeiPanel.PerformLayout();
            fenLeiToolStrip.ResumeLayout(false);
            fenLeiToolStrip.PerformLayout();
            areaPanel.ResumeLayout(false);
            areaPanel.PerformLayout();
            areaToolStrip.ResumeLayout(false);
            areaToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)supplyGrid).EndInit();
            pagerToolStrip.ResumeLayout(false);
            pagerToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        // 必需的设计器变量        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripButton exitButton;
        private System.Windows.Forms.GroupBox mainGroupBox;

        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripSeparator separator6;
        private System.Windows.Forms.DataGridView supplyGrid;
        private System.Windows.Forms.ToolStrip pagerToolStrip;
        private System.Windows.Forms.ToolStripButton firstPageButton;
        private System.Windows.Forms.ToolStripButton previousPageButton;
        private System.Windows.Forms.ToolStripButton nextPageButton;
        private System.Windows.Forms.ToolStripButton lastPageButton;
        private System.Windows.Forms.ToolStripSeparator pagerSeparator1;
        private System.Windows.Forms.ToolStripLabel currentPageLabel;
        private System.Windows.Forms.ToolStripTextBox currentPageTextBox;
        private System.Windows.Forms.ToolStripLabel pageSlashLabel;
        private System.Windows.Forms.ToolStripTextBox pageCountTextBox;
        private System.Windows.Forms.ToolStripLabel pageUnitLabel;
        private System.Windows.Forms.ToolStripSeparator pagerSeparator2;
        private System.Windows.Forms.ToolStripLabel recordCountLabel;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripSeparator separator7;
        private System.Windows.Forms.ToolStripButton exportButton;
        private System.Windows.Forms.ToolStripSeparator separator9;
        private System.Windows.Forms.ToolStripButton importButton;
        private System.Windows.Forms.ToolStripButton downloadTemplateButton;
        private System.Windows.Forms.ToolStripSeparator separator8;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private System.Windows.Forms.ToolStripButton hidePanelButton;
        private System.Windows.Forms.ToolStripSeparator separator10;
        private System.Windows.Forms.TreeView fenLeiTreeView;
        private System.Windows.Forms.TreeView areaTreeView;
        private System.Windows.Forms.ToolStripButton showFenLeiButton;
        private System.Windows.Forms.ToolStripButton showAreaButton;
        private System.Windows.Forms.Panel areaPanel;
        private System.Windows.Forms.Panel fenLeiPanel;
        private System.Windows.Forms.ToolStrip fenLeiToolStrip;
        private System.Windows.Forms.ToolStripButton fenLeiAddButton;
        private System.Windows.Forms.ToolStripSeparator fenLeiSeparator1;
        private System.Windows.Forms.ToolStripButton fenLeiEditButton;
        private System.Windows.Forms.ToolStripSeparator fenLeiSeparator2;
        private System.Windows.Forms.ToolStripButton fenLeiDeleteButton;
        private System.Windows.Forms.ToolStripSeparator fenLeiSeparator3;
        private System.Windows.Forms.ToolStripButton fenLeiRefreshButton;
        private System.Windows.Forms.ToolStripSeparator fenLeiSeparator4;
        private System.Windows.Forms.ToolStripButton fenLeiCollapseButton;
        private System.Windows.Forms.ToolStripSeparator fenLeiSeparator5;
        private System.Windows.Forms.ToolStripButton fenLeiExpandButton;
        private System.Windows.Forms.ToolStrip areaToolStrip;
        private System.Windows.Forms.ToolStripButton areaAddButton;
        private System.Windows.Forms.ToolStripSeparator areaSeparator1;
        private System.Windows.Forms.ToolStripButton areaEditButton;
        private System.Windows.Forms.ToolStripSeparator areaSeparator2;
        private System.Windows.Forms.ToolStripButton areaDeleteButton;
        private System.Windows.Forms.ToolStripSeparator areaSeparator3;
        private System.Windows.Forms.ToolStripButton areaRefreshButton;
        private System.Windows.Forms.ToolStripSeparator areaSeparator4;
        private System.Windows.Forms.ToolStripButton areaCollapseButton;
        private System.Windows.Forms.ToolStripSeparator areaSeparator5;
        private System.Windows.Forms.ToolStripButton areaExpandButton;
        private System.Windows.Forms.ToolStripButton areaHidePanelButton;
        private System.Windows.Forms.ToolStripSeparator areaSeparator6;
        private System.Windows.Forms.ToolStripSeparator fenLeiSeparator6;
        private System.Windows.Forms.ToolStripButton fenLeiHidePanelButton;
        private System.Windows.Forms.ImageList treeImageList;

        public delegate void TransfDelegate(string value);
    }
}
