/*
 * Reads and adds data dictionary items, and turns product and part codes into readable text by
 * looking up their segments. Lookups query the dictionarydata table through TDBManager, escaping
 * each value with TDictionaryData.EscapeSql and matching codes or contents case-insensitively
 * within one dictionary type. The AddDicData overloads build a TDictionaryData with a random seq
 * and call its Add. The decoding methods cut a code at fixed positions, pass each piece to a
 * private helper bound to one TDictionaryDataType constant, and join the results with '+' or ':'.
 */
using System;
using com.PelraVo.Common;
using System.Data;
using com.PelraVo;
using com.PelraVo.SnowFlake;

namespace JXC.Models
{
    /// <summary>
    /// 数据字典数据操作
    /// </summary>
    public class TDictionaryDataManage
    {
        #region 数据操作

        /// <summary>
        /// 生成一个编码
        /// </summary>
        /// <returns></returns>
        public static string CreateCode()
        {
            try
            {
                // The id comes from the shared IdGeneratorHelper instance and is returned as its
                // decimal text.
                long id = IdGeneratorHelper.Instance.GetId();
                return id.ToString();
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取数据字典数据
        /// </summary>
        /// <param name="dictypno">类型编码</param>
        /// <returns></returns>
        public static DataTable GetDicData(string dictypno)
        {
            try
            {
                // Columns come back in the order no, content, dictypeno, id, and rows are sorted
                // by seq, so items added through AddDicData appear in the order of their random
                // seq values.
                return TDBManager.GetDataTable("select no,content,dictypeno,id from dictionarydata where dictypeno='" + TDictionaryData.EscapeSql(dictypno) + "' order by seq");
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 取字典数据内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TDictionaryData GetDicDataInfo(string id)
        {
            try
            {
                // Column positions 0 to 5 of this query map to no, content, seq, memo, dictypeno
                // and dictypeName below. The left outer join keeps an item whose type row is
                // missing; its type name cell is then DBNull, whose ToString gives an empty
                // string. The id is taken from the argument, not the row.
                DataTable dt = TDBManager.GetDataTable("select dictionarydata.no as dataNo,dictionarydata.content,dictionarydata.seq,dictionarydata.memo,dictionarydata.dictypeno,dictionarydatatype.content as dicTypeName from dictionarydata left outer join dictionarydatatype on dictionarydata.dictypeno=dictionarydatatype.dictypeno  where id='" + TDictionaryData.EscapeSql(id) + "'");
                if (dt.Rows.Count > 0)
                {
                    return new TDictionaryData
                    {
                        no = dt.Rows[0][0].ToString(),
                        content = dt.Rows[0][1].ToString(),
                        seq = dt.Rows[0][2].ToString(),
                        memo = dt.Rows[0][3].ToString(),
                        dictypeno = dt.Rows[0][4].ToString(),
                        dictypeName = dt.Rows[0][5].ToString(),
                        id = id
                    };
                }
                else
                {
                    // Null means no item has this id, so callers must check before using the
                    // result.
                    return null;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 通过编码获取数据字典内容
        /// </summary>
        /// <param name="no">编码</param>
        /// <param name="dictypNo">类型编码</param>
        /// <returns></returns>
        public static string GetDicDataValue(string no, string dictypNo)
        {
            try
            {
                // Both sides are lower-cased, the argument in C# and the column in SQL, so code AB
                // matches a stored ab. A null code throws on ToLower before any query runs.
                DataTable dt = TDBManager.GetDataTable("select dictionarydata.content from dictionarydata where dictypeno='" + TDictionaryData.EscapeSql(dictypNo) + "' and tolower(no)='" + TDictionaryData.EscapeSql(no.ToLower()) + "'");
                if (dt.Rows.Count > 0)
                {
                    // If several items in the type share the code, the content of the first
                    // returned row is used.
                    return dt.Rows[0][0].ToString();
                }
                else
                {
                    // An empty string comes back both when nothing matches and when the match has
                    // empty content, so callers cannot tell the two apart.
                    return "";
                }
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 是否已有该数据的编码
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public static bool ExistsDicDataNo(string no, string dictypeNo)
        {
            try
            {
                // Uses the same case-insensitive test on code within the type as GetDicDataValue;
                // any matching row yields true.
                DataTable dt = TDBManager.GetDataTable("select no from dictionarydata where dictypeno='" + TDictionaryData.EscapeSql(dictypeNo) + "' and tolower(no)='" + TDictionaryData.EscapeSql(no.ToLower()) + "'");
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 是否已有该数据的内容
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static bool ExistsDicDataValue(string Value, string dictypeNo)
        {
            try
            {
                // Same check as ExistsDicDataNo but on content, so Red and red count as duplicates
                // within one type.
                DataTable dt = TDBManager.GetDataTable("select content from dictionarydata where dictypeno='" + TDictionaryData.EscapeSql(dictypeNo) + "' and tolower(content)='" + TDictionaryData.EscapeSql(Value.ToLower()) + "'");
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 新增一个编码 编码和数据一样
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="DictypeNo"></param>
        public static int AddDicData(string Value, string DictypeNo)
        {
            try
            {
                // A blank or whitespace-only value adds nothing; a null value throws on Trim. The
                // value is stored untrimmed as both code and content.
                if (Value.Trim() != "")
                {
                    TDictionaryData dData = new TDictionaryData();
                    dData.content = Value;
                    dData.no = Value;
                    // Each insert gets a fresh random seq, and GetDicData sorts by seq, so listing
                    // order follows these random values rather than insertion order.
                    dData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();//三个随机数，用来排序的
                    dData.memo = "";
                    dData.dictypeno = DictypeNo;
                    return dData.Add();
                }
                // 0 here means the blank check skipped the insert; otherwise the result of
                // TDictionaryData.Add is passed through.
                return 0;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 新增一个编码
        /// </summary>
        /// <param name="No"></param>
        /// <param name="Value"></param>
        /// <param name="DictypeNo"></param>
        public static int AddDicData(string No, string Value, string DictypeNo)
        {
            try
            {
                // Only the content is checked for blankness; the code is stored as given, and a
                // null code is written as an empty string by the escaping in Add.
                if (Value.Trim() != "")
                {
                    TDictionaryData dData = new TDictionaryData();
                    dData.content = Value;
                    dData.no = No;
                    dData.seq = TUtil.CreateThreeByteLenthRandomNum().ToString();//三个随机数，用来排序的
                    dData.memo = "";
                    dData.dictypeno = DictypeNo;
                    return dData.Add();
                }
                return 0;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 01编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductClassContent(string id)
        {
            try
            {
                // Each private helper returns an empty string for a blank segment without
                // querying, and otherwise looks the segment up with GetDicDataValue in its own
                // dictionary type; a null segment throws on Trim.
                if (id.Trim() == "")
                {
                    return "";
                }
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductClass);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 02编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductFirmContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductFirm);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 03编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductFuHeContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                // The segment passed here is built from two non-adjacent characters of the code by
                // GetProductDicDataContent.
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductFuHe);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 04编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductTHolleContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductTHolle);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 05编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductSHoleContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductSHole);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 06编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductLayerContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductLayer);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 07编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductSurContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductSur);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 2010的部件编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetProductPartContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                // Looked up in P_ProductPart, which GetPartDicDataContent uses for the
                // seven-character prefix of production parts.
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductPart);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 供应件的部件编码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetSupplyPartContent(string id)
        {
            try
            {
                if (id.Trim() == "")
                {
                    return "";
                }
                // Looked up in P_ProductSupplyPart, which GetPartDicDataContent uses for the
                // five-character prefix of supplied parts.
                return JXC.Models.TDictionaryDataManage.GetDicDataValue(id,TDictionaryDataType.P_ProductSupplyPart);
            }
            catch(Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取生产产品的分类编码和名称
        /// CP001010102 1.0m*50m*38u高孔聚乙烯三维格网
        /// 分类编码：CP001010102
        /// 生产：CP
        /// 01：普通土工格室
        /// 0：厂家
        /// 1：16000mm长
        /// 0：普通孔
        /// 1：格网
        /// 02：底层条带
        /// </summary>
        /// <param name="Code"></param>
        /// <returns>1.0m*50m*38u高孔聚乙烯三维格网</returns>
        public static string GetProductDicDataContent(string Code)
        {
            try
            {
                if (Code.Trim() == "")
                {
                    return "";
                }
                // With the example code CP001010102 the pieces are CP for class, 0 for firm, C
                // plus the fourth character 0 giving C0 for the composite lookup, then 1, 0 and 1
                // for hole type, hole shape and layer; characters after the seventh are not read.
                string tempCode = Code.Trim();
                // A trimmed code shorter than seven characters makes Substring throw
                // ArgumentOutOfRangeException, which reaches the caller.
                string SingleCode = tempCode.Substring(0, 2);
                string ReturnValue = GetProductClassContent(SingleCode);//分类
                SingleCode = tempCode.Substring(2, 1);
                // The result keeps all five '+' separators even when a lookup finds nothing,
                // leaving an empty part between them.
                ReturnValue = ReturnValue + "+" + GetProductFirmContent(SingleCode);//厂家
                SingleCode = tempCode.Substring(0, 1) + tempCode.Substring(3, 1);
                ReturnValue = ReturnValue + "+" + GetProductFuHeContent(SingleCode);//复合
                SingleCode = tempCode.Substring(4, 1);
                ReturnValue = ReturnValue + "+" + GetProductTHolleContent(SingleCode);//孔类型
                SingleCode = tempCode.Substring(5, 1);
                ReturnValue = ReturnValue + "+" + GetProductSHoleContent(SingleCode);//孔形
                SingleCode = tempCode.Substring(6, 1);
                ReturnValue = ReturnValue + "+" + GetProductLayerContent(SingleCode);//铺设层
                return ReturnValue;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 半成品的编码
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static string GetHalfProductDicDataContent(string Code)
        {
            try
            {
                if (Code.Trim() == "")
                {
                    return "";
                }
                // Reads fixed positions: characters 0-1 as class, 2 as firm, 3 as layer and 4 as
                // surface, so AB123 looks up AB, 1, 2 and 3; codes shorter than five characters
                // throw.
                string tempCode = Code.Trim();
                string SingleCode = tempCode.Substring(0, 2);
                string ReturnValue = GetProductClassContent(SingleCode);//分类
                SingleCode = tempCode.Substring(2, 1);
                ReturnValue = ReturnValue + "+" + GetProductFirmContent(SingleCode);//厂家
                SingleCode = tempCode.Substring(3, 1);
                ReturnValue = ReturnValue + "+" + GetProductLayerContent(SingleCode);//铺设层
                SingleCode = tempCode.Substring(4, 1);
                ReturnValue = ReturnValue + "+" + GetProductSurContent(SingleCode);//表面
                return ReturnValue;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 2010 部件编码和 20107010201 供应商编码 及其它的
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static string GetPartDicDataContent(string Code)
        {
            try
            {
                if (Code.Trim() == "")
                {
                    return "";
                }
                string tempCode = Code.Trim();
                bool tBo = false;
                // The eighth character, compared case-insensitively with j, picks the branch, so
                // every code needs at least eight characters even when it ends up on the
                // production branch.
                if (tempCode.Substring(7, 1).ToLower() == "j")//供应件供应商或工厂采购
                {
                    tBo = true;
                }
                string singCode = "";
                string returnValue = "";
                if (tBo)
                {
                    // Supply branch: for 12345ABj the first five characters 12345 are the part
                    // lookup and the next two, AB, are passed to
                    // TSupplyManage.GetOneSupplierNameFromInnerNo, joined with a colon.
                    singCode = tempCode.Substring(0, 5);
                    returnValue = GetSupplyPartContent(singCode);
                    singCode = tempCode.Substring(5, 2);
                    returnValue = returnValue + ":" + TSupplyManage.GetOneSupplierNameFromInnerNo(singCode);
                }
                else
                {
                    // Production branch: for 20107010201 the eighth character is 0, so the first
                    // seven characters 2010701 are looked up and the fixed suffix :生产 is appended.
                    singCode = tempCode.Substring(0, 7);
                    returnValue = GetProductPartContent(singCode) + ":生产";
                }
                return returnValue;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        #endregion
    }
}
