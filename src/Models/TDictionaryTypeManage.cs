/*
 * Answers questions about the _RL_DICTYPE dictionary and adds entries to it, using static methods
 * that send SQL text to com.PelraVo.Common.TDBManager and build TDictionaryType objects. Lookups
 * quote their string arguments with TDictionaryType.EscapeSQL; CanDelete reads the allow-delete
 * flag and then looks for child rows by ParentNo. AddDicTypeData fills a new TDictionaryType with
 * a random Seq and an allow-delete flag of "1" and saves it through its Add method. Each try block
 * rethrows whatever exception it catches.
 */
using System;
using System.Data;

namespace JXC.Models
{
    /// <summary>
    /// TDictionaryTypeManage 的摘要说明
    /// </summary>
    public class TDictionaryTypeManage
    {
        public TDictionaryTypeManage()
        {
        }

        public static string CreateCode()
        {
            try
            {
                // Returns the long from the shared IdGeneratorHelper instance as plain decimal
                // text.
                long snowid = com.PelraVo.SnowFlake.IdGeneratorHelper.Instance.GetId();
                return snowid.ToString();
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 判断当前选择的字典能不能删除
        /// 当有下级时，不允许删除；还有，比如"1"这个字典表示国家，如果其下关联有了数据，也不能删除
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public static bool CanDelete(string no)
        {
            try
            {
                // The flag is read from TDIC_DICTYPE (a view over _RL_DICTYPE), children from
                // _RL_DICTYPE below. Any value other than "1" blocks deletion, including an empty or DBNull
                // field, which ToString turns into "".
                DataTable dtTemp = com.PelraVo.Common.TDBManager.GetDataTable("SELECT ISALLOWDELETE FROM TDIC_DICTYPE TDT WHERE No='" + TDictionaryType.EscapeSQL(no) + "'");
                // When TDIC_DICTYPE has no row for this No, only _RL_DICTYPE children decide
                // the result.
                if (dtTemp.Rows.Count > 0)
                {
                    if (dtTemp.Rows[0][0].ToString() != "1")
                        return false;
                    //再看看下级是不是有数据了
                    dtTemp = com.PelraVo.Common.TDBManager.GetDataTable("SELECT No FROM _RL_DICTYPE  WHERE ParentNo='" + TDictionaryType.EscapeSQL(no) + "'");
                    // Any row whose ParentNo equals this No counts as a child and blocks deletion,
                    // however many there are.
                    if (dtTemp.Rows.Count > 0)
                        return false;
                    return true;
                }
                else//找不到此节点，仍需看看下级是不是有数据了
                {
                    dtTemp = com.PelraVo.Common.TDBManager.GetDataTable("SELECT No FROM _RL_DICTYPE  WHERE ParentNo='" + TDictionaryType.EscapeSQL(no) + "'");
                    // A missing node with no children is reported as deletable.
                    return dtTemp.Rows.Count == 0;
                }
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 获取字典数据的DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDicTypeDataForTree()
        {
            try
            {
                // Rows come back flat, ordered by Seq only; the parent links are held only in the
                // No and ParentNo columns.
                return com.PelraVo.Common.TDBManager.GetDataTable("select No,ParentNo,Content,Seq,IsAllowDelete,Memo FROM _RL_DICTYPE ORDER BY Seq");
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 判断字典描述是否存在
        /// </summary>
        /// <param name="DicTypeName"></param>
        /// <returns></returns>
        public static bool Exists(string DicTypeName)
        {
            try
            {
                // Both sides are lowered, so the name match ignores case; a null DicTypeName
                // throws at ToLower before any query runs.
                if (com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM _RL_DICTYPE WHERE LOWER(Content)='" + TDictionaryType.EscapeSQL(DicTypeName.ToLower()) + "'").Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        public static bool ExistsDicTypeNo(string DicTypeNo)
        {
            try
            {
                // Same case-ignoring check as Exists, but against No.
                if (com.PelraVo.Common.TDBManager.GetDataTable("SELECT * FROM _RL_DICTYPE WHERE LOWER(No)='" + TDictionaryType.EscapeSQL(DicTypeNo.ToLower()) + "'").Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }
        public static TDictionaryType GetDicTypeDataInfo(string no)
        {
            try
            {
                // The Rows[0][n] reads below depend on this select order: No, Content, ParentNo,
                // Seq, Memo, IsAllowDelete. No is trimmed for the lookup, yet the returned object
                // keeps the argument as passed.
                DataTable dtTemp = com.PelraVo.Common.TDBManager.GetDataTable("select No,Content,ParentNo,Seq,Memo,IsAllowDelete FROM _RL_DICTYPE WHERE No='" + TDictionaryType.EscapeSQL(no.Trim()) + "'");
                if (dtTemp.Rows.Count > 0)
                {
                    TDictionaryType oTDictionaryType = new TDictionaryType();
                    oTDictionaryType.no = no;
                    oTDictionaryType.content = dtTemp.Rows[0][1].ToString();
                    oTDictionaryType.parentno = dtTemp.Rows[0][2].ToString();
                    oTDictionaryType.seq = dtTemp.Rows[0][3].ToString();
                    oTDictionaryType.memo = dtTemp.Rows[0][4].ToString();
                    // ToString turns a DBNull field into an empty string, so none of these
                    // properties comes back null.
                    oTDictionaryType.isallowdelete = dtTemp.Rows[0][5].ToString();
                    return oTDictionaryType;
                }
                else
                    return null;
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 新增字典
        /// </summary>
        /// <param name="DicTypeNo">字典编号，自动生成的，唯一值</param>
        /// <param name="DicTypeName">字典名称</param>
        /// <param name="ParentDicTypeNo">上级字典编码</param>
        /// <returns></returns>
        public static int AddDicTypeData(string DicTypeNo, string DicTypeName, string ParentDicTypeNo)
        {
            try
            {
                // A name or No that is empty or only spaces returns 0 without writing; a null for
                // either throws here.
                if (DicTypeName.Trim() != "" && DicTypeNo.Trim() != "")
                {
                    TDictionaryType dicType = new TDictionaryType();
                    dicType.no = DicTypeNo;

                    int iTemp = com.PelraVo.TUtil.CreateThreeByteLenthRandomNum();
                    // Seq holds the random number's text, so a new entry's place in the
                    // Seq-ordered tree data is not fixed by when it was added.
                    dicType.seq = iTemp.ToString();

                    // Content goes through ReplaceSQLSpecialChar here and is escaped again by
                    // EscapeSQL inside Add.
                    dicType.content = com.PelraVo.TUtil.ReplaceSQLSpecialChar(DicTypeName);
                    dicType.memo = "";
                    dicType.parentno = ParentDicTypeNo;
                    // With "1", CanDelete's flag check lets a new entry be deleted while it has no
                    // children.
                    dicType.isallowdelete = "1";
                    iTemp = dicType.Add();
                    return iTemp;
                }
                else
                    return 0;
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }
    }
}
