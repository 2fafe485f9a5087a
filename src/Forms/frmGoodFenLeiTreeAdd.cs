/*
 * Adapts the supplier category edit dialog to goods categories. The base drives the form, and
 * these overrides supply the new code, the duplicate check and the save against the goods category
 * data. Records are carried as TSupplyFenLei inside the base and converted to TGoodFenLei only
 * here.
 */
using System;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 商品分类(树)新增/修改：与供应商分类（frmSupplyFenLeiTreeAdd）同一窗口，只换表和文字。
    /// setInfo(null, "上级ID|上级名称") 新增，setInfo(分类, "上级ID|上级名称") 修改。
    /// </summary>
    public class frmGoodFenLeiTreeAdd : frmSupplyFenLeiTreeAdd
    {
        public frmGoodFenLeiTreeAdd()
        {
            this.Name = "frmGoodFenLeiTreeAdd";
            this.Text = "商品分类";
            this.groupBox1.Text = "商品分类";
        }

        /// <summary>
        /// Info 为 null 时新增；_ParentString 是上级分类的 "ID|名称"，空串为顶级。
        /// </summary>
        public void setInfo(TGoodFenLei Info, string _ParentString)
        {
            // Only number and name are copied into the base's record type, so any other field on
            // Info is ignored here.
            setInfo(Info == null ? null : new TSupplyFenLei() { FenLeiNO = Info.FenLeiNO, FenLeiName = Info.FenLeiName }, _ParentString);
        }

        protected override string TitleText { get { return "商品分类"; } }

        protected override string CreateCode()
        {
            return new TGoodFenLeiManage().CreateCode();
        }

        protected override bool Exists(string name)
        {
            // The duplicate check is limited to the project held by the base form.
            return new TGoodFenLeiManage().Exists(name, project.ProjectCode);
        }

        protected override void Save(TSupplyFenLei info, bool add)
        {
            TGoodFenLei m = new TGoodFenLei();
            m.FenLeiNO = info.FenLeiNO;
            m.FenLeiName = info.FenLeiName;
            m.ProjectCode = info.ProjectCode;
            m.UpdateDate = info.UpdateDate;
            m.UpdateUser = info.UpdateUser;
            m.ParentID = info.ParentID;
            // The add flag comes from the base; the same six fields are copied for both insert and
            // update.
            if (add)
            {
                m.Add();
            }
            else
            {
                m.Update();
            }
        }
    }
}
