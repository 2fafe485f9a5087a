/*
 * Shows, in a grid, the goods on one document picked by document type and code. The caller passes
 * user, project and the type/code pair through the setters before the form is shown, because the
 * Load handler reads those fields only once. Load applies the shared form and grid settings, shows
 * the code, decides whether the grid may be edited, and binds it to the table that GetGoodsData
 * returns for the type. Any error during loading is shown in a message box and written to the log
 * file instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 单据商品明细：按单据类型和单号列出单据中的商品
    /// </summary>
    public partial class frmDanJuGoodsDetail : Form
    {
        private TUser user;
        private TProject project;
        private TDataAddType dataAddType;
        /// <summary>
        /// Stays empty until SetInfo runs, so a form shown without SetInfo runs its query with an
        /// empty code, and dataAddType keeps the enum's default value.
        /// </summary>
        private string code;
        private bool isEdit;
        private bool isRead;
        private readonly TConfigFile config;

        public frmDanJuGoodsDetail()
        {
            InitializeComponent();
            user = new TUser();
            project = new TProject();
            code = "";
            // With isRead true, the Load handler makes the grid read-only whatever isEdit holds.
            isRead = true;
            config = TConfigFile.Instance;
        }

        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// 设置单据类型和单号(显示前调用)
        /// </summary>
        public void SetInfo(TDataAddType _type, string _code, bool isEdit, bool isRead)
        {
            // Call this before Show; once Load has run, changing these fields has no effect.
            dataAddType = _type;
            code = _code;
            this.isEdit = isEdit;
            this.isRead = isRead;
        }

        private void frmDanJuGoodsDetail_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                TFormUtil.FormatDataGridView(dgvGoods, config);
                lblCode.Text = code;
                CancelButton = btnClose;
                // The grid is editable only when isRead is false and isEdit is true; for example
                // isRead=false, isEdit=true gives ReadOnly=false, and each other pair gives true.
                dgvGoods.ReadOnly = isRead || !isEdit;
                // If the query throws, the grid stays unbound and the catch block below reports
                // the error.
                dgvGoods.DataSource = GetGoodsData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // The log entry uses the form's title as the page name, so it records the title as
                // it stood when the error occurred.
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 按单据类型取商品明细
        /// </summary>
        private DataTable GetGoodsData()
        {
            // Each case creates a new manager and queries by code. The boolean argument is passed
            // through as written: true for purchase, production, sales, requisition and plan, and
            // false for the paired in/out types.
            switch (dataAddType)
            {
                case TDataAddType.Caigou:
                    return new TRukuGoodsManage().GetRukuGoodsDataByRukuCodeForDGV(code, true);
                case TDataAddType.Shengchan:
                    return new TRukuGoodsManage().GetSRukuGoodsDataByRukuCodeForDGV(code, true);
                case TDataAddType.Xiaoshou:
                    return new TXiaoshouGoodsManage().GetXiaoshouGoodsByxCodeForDGV(code, true);
                case TDataAddType.Lingyong:
                    return new TXiaoshouGoodsManage().GetLingyongGoodsByxCodeForDGV(code, true);
                case TDataAddType.DiaoBo:
                    return new TBaseDiaoBoManage().GetDiaoBoData(code);
                case TDataAddType.PanDian:
                    return new TBasePanDianManage().GetPanDianData(code);
                case TDataAddType.SunYi:
                    return new TBaseSunYiManage().GetSunYiData(code);
                case TDataAddType.DaiJian:
                    return TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(code);
                case TDataAddType.Plan:
                    return new TPlanGoodManage().GetPlanGoodsByCodeForDGV(code, true);
                case TDataAddType.PlanB:
                    return new TPlanGoodManageB().GetPlanGoodsByCodeForDGV(code);
                case TDataAddType.Order:
                    return new TOrderGoodManage().GetOrderGoodsByCodeForDGV(code);
                case TDataAddType.OrderB:
                    return new TOrderGoodManageB().GetOrderGoodsByCodeForDGV(code);
                case TDataAddType.Load:
                    return new TLoadGoodsManage().GetLoadGoodsDataByCodeForDGV(code);
                // Both in types share one query, and the two out types below share another.
                case TDataAddType.WWRuKu:
                case TDataAddType.WNRuKu:
                    return new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false);
                case TDataAddType.WWChuKu:
                case TDataAddType.WNChuKu:
                    return new TWTOutGoodManage().GetWTOutGoodByCodeForDGV(code, false);
                // A type with no case gets an empty table with no columns, so the grid shows
                // nothing and no error is raised.
                default:
                    return new DataTable();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
