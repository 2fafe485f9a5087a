using System;

namespace JXC.Models
{
    /// <summary>
    /// 数据字典类型编码(dictionarydata.dictypeno)，产品编码各段按这些类型取内容
    /// </summary>
    public static class TDictionaryDataType
    {
        /// <summary>
        /// 01 分类
        /// </summary>
        public const string P_ProductClass = "01";
        /// <summary>
        /// 02 厂家
        /// </summary>
        public const string P_ProductFirm = "02";
        /// <summary>
        /// 03 复合
        /// </summary>
        public const string P_ProductFuHe = "03";
        /// <summary>
        /// 04 孔类型
        /// </summary>
        public const string P_ProductTHolle = "04";
        /// <summary>
        /// 05 孔形
        /// </summary>
        public const string P_ProductSHole = "05";
        /// <summary>
        /// 06 铺设层
        /// </summary>
        public const string P_ProductLayer = "06";
        /// <summary>
        /// 07 表面
        /// </summary>
        public const string P_ProductSur = "07";
        /// <summary>
        /// 生产部件
        /// </summary>
        public const string P_ProductPart = "08";
        /// <summary>
        /// 供应件部件
        /// </summary>
        public const string P_ProductSupplyPart = "09";
    }
}
