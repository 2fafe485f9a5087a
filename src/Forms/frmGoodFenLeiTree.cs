/*
 * Reuses the supplier category tree window for goods categories by overriding its hooks, so
 * loading, deleting, name lookup and updating all go to the goods category data. Records come from
 * the base as TSupplyFenLei and are copied field by field into TGoodFenLei before being deleted or
 * updated. NewAddForm hands the base the goods edit dialog.
 */
using System;
using System.Data;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 商品分类配置：与供应商分类配置（frmSupplyFenLeiTree）同一窗口，只换表、标题和录入窗口
    /// </summary>
    public class frmGoodFenLeiTree : frmSupplyFenLeiTree
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmGoodFenLeiTree()
        {
            this.Name = "frmGoodFenLeiTree";
            this.Text = "商品分类配置";
            this.gbBase.Text = "商品分类配置";
        }

        protected override string TitleText { get { return "商品分类配置"; } }

        protected override DataTable GetTreeData(string Prefix)
        {
            return new TGoodFenLeiManage().GetFenLeiTreeData(Prefix);
        }

        protected override frmSupplyFenLeiTreeAdd NewAddForm()
        {
            return new frmGoodFenLeiTreeAdd();
        }

        protected override bool CanDelete(string FenleiNo)
        {
            return new TGoodFenLeiManage().CanDelete(FenleiNo);
        }

        protected override void DeleteFenLei(TSupplyFenLei f)
        {
            // Only the number is set, so the delete is keyed on the category number alone.
            new TGoodFenLei() { FenLeiNO = f.FenLeiNO }.Delete();
        }

        protected override string GetFenLeiName(string FenLeiNo)
        {
            TGoodFenLei f = new TGoodFenLeiManage().GetFenLei(FenLeiNo);
            // An unknown number yields null rather than an exception.
            return f == null ? null : f.FenLeiName;
        }

        protected override void UpdateFenLei(TSupplyFenLei f)
        {
            new TGoodFenLei()
            {
                FenLeiNO = f.FenLeiNO,
                FenLeiName = f.FenLeiName,
                ProjectCode = f.ProjectCode,
                ParentID = f.ParentID,
                UpdateDate = f.UpdateDate,
                UpdateUser = f.UpdateUser
            }.Update();
        }
    }
}
