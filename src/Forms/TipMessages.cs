/*
 * Groups read-only prompt strings by the entry page that shows them, so each page uses one fixed
 * wording for its validation, duplicate and confirmation messages. The fields are static readonly,
 * not const, so callers read the text from this assembly at run time instead of having it copied
 * into them at compile time.
 */
namespace JXC.Forms
{
    /// <summary>
    /// 往来单位(客户)录入的提示语，PCustomer 使用。
    /// </summary>
    public static class MessageDefine
    {
        public static readonly string DanWeiNameErrorMsg = "请输入【单位名称】！";
        public static readonly string DanWeiFenLeiErrorMsg = "请选择【单位分类】！";
        public static readonly string DanWeiAreaErrorMsg = "请选择【单位区域】！";
        /// <summary>
        /// Duplicate name and duplicate code each have their own message, so the user is told which
        /// field clashed.
        /// </summary>
        public static readonly string DanWeiExistsMsg = "该【单位名称】已存在，请重新输入！";
        public static readonly string DanWeiInnerNoExistsMsg = "该【单位代码】已存在，请重新输入！";
    }

    /// <summary>
    /// 部门人员录入的提示语，PMember 使用。
    /// </summary>
    public static class CommMs
    {
        public static readonly string txtAddMeimingNameIsNull = "请输入【人员姓名】！";
        public static readonly string cmbAddBumenNameIsNull = "没有【部门单位名称】，请先添加部门单位！";
        public static readonly string txtAddMeimingNameIsExist = "该【人员姓名】已存在，请重新输入！";
    }

    /// <summary>
    /// 列表页(表格)操作的提示语，frmBaseChoose 使用。
    /// </summary>
    public static class TVariable
    {
        public static readonly string dgvrowSelectedTip = "请先选择一行数据！";
        public static readonly string dgvrowIsDeleteTip = "该数据已被删除，请刷新！";
        public static readonly string deleteTip = "确定要删除该数据吗？";
        public static readonly string cannotDeleteTip = "该数据已被使用，不能删除！";
        public static readonly string findSerachNotNullTip = "查询内容不能为空！";
        public static readonly string SpecialFlagTip = "不可以输入特殊字符！";
    }
}
