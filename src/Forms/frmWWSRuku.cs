/*
 * Reuses the frmWNSRuku receipt window and overrides its hooks: new document codes come from
 * TWTInManage.CreateWWCode, the caigou mark is TConst.isWW, BOM entries use TDataAddType.WWRuKu,
 * and entry and quantity dialogs are frmWWSRukuAdd and frmWWSRukuAddNum. gFirstIn is set true in
 * the constructor and passed to both dialogs.
 */
using System;
using System.Windows.Forms;

using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 委外入库：与委内入库（frmWNSRuku）同一窗口，只换单号流水、委外标记、BOM 录入类型和录入窗口
    /// </summary>
    public class frmWWSRuku : frmWNSRuku
    {
        /// <summary>
        /// 窗口构造函数
        /// </summary>
        public frmWWSRuku()
        {
            gFirstIn = true; //委外入库带价格，同 frmWWSRukuUpdate
            this.Name = "frmWWSRuku";
        }

        protected override string NewCode(TWTInManage m)
        {
            return m.CreateWWCode();
        }
        protected override string IsCaigouMark
        {
            get { return TConst.isWW; }
        }
        protected override TDataAddType BomAddType
        {
            get { return TDataAddType.WWRuKu; }
        }
        /// <summary>
        /// Each dialog gets project, document and user before ShowDialog, and its result goes
        /// straight back to the base form.
        /// </summary>
        protected override DialogResult ShowAddForm(TWTIn _TWTIn, string rBaseNo)
        {
            frmWWSRukuAdd formIn = new frmWWSRukuAdd() { ShowInTaskbar = false }; //初始化进库/退货录入窗口
            formIn.SetProjectInfo(_project);
            formIn.setInfo(_TWTIn, rBaseNo, gFirstIn);
            formIn.SetUserInfo(_User);
            return formIn.ShowDialog();
        }
        protected override DialogResult ShowAddNumForm(TWTIn _TWTIn, TWTInGood _rw)
        {
            frmWWSRukuAddNum formZJ = new frmWWSRukuAddNum() { ShowInTaskbar = false };  //设置窗体任务条上不显示
            formZJ.SetProjectInfo(_project);
            formZJ.SetInfo(_TWTIn, _rw, false, gFirstIn);  //使窗口不允许更新基础货品信息
            formZJ.SetUserInfo(_User);
            return formZJ.ShowDialog();
        }
    }
}
