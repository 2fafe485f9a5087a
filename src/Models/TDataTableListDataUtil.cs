/*
 * Builds a DataTable from any sequence: one column per public property of T, named and typed like
 * it, and one row per item holding those property values in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

/// <summary>
/// Description: 数据转换工具类，支持将List转换为DataTable
/// Other : DataTable转List直接用ModelConvertHelper
/// </summary>
namespace JXC.Models
{
    public class TDataTableListDataUtil
    {
        /// <summary>
        /// 将泛型集合 转为DataTable  --  该方法能得到类的属性，不能得到类的属性的属性  --目前暂不支持将DataTable转为泛型集合
        /// </summary>
        /// <typeparam name="T">泛型集合类型</typeparam>
        /// <param name="collection">要转换的集合</param>
        public static DataTable ConvertToDataTable<T>(IEnumerable<T> collection)
        {
            var props = typeof(T).GetProperties();
            var dt = new DataTable();
            // DataColumn rejects Nullable<> types, so a T with a property such as int? makes this
            // line throw.
            dt.Columns.AddRange(props.Select(p => new DataColumn(p.Name, p.PropertyType)).ToArray());
            if (collection.Count() > 0)
            {
                for (int i = 0; i < collection.Count(); i++)
                {
                    System.Collections.ArrayList tempList = new System.Collections.ArrayList();
                    foreach (PropertyInfo pi in props)
                    {
                        object obj = pi.GetValue(collection.ElementAt(i), null);
                        tempList.Add(obj);
                    }
                    object[] array = tempList.ToArray();
                    // With true, LoadDataRow accepts the new row at once, so every row arrives
                    // Unchanged; with no primary key each array adds a new row.
                    dt.LoadDataRow(array, true);
                }
            }
            return dt;
        }
    }
}
