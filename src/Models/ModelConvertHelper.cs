using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;

namespace JXC.Models
{
    /// <summary>
    /// Descrption：将DataTable转换为泛型集合
    /// </summary>
    public class ModelConvertHelper<T> where T : new()
    {
        /// <summary>
        /// 将DataTable转换为泛型集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static IList<T> ConvertToModel(DataTable dt)
        {
            // 定义集合
            IList<T> ts = new List<T>();
            string tempName = "";
            //为了解决Sqlite返回值全是String的问题
            // A column that holds rows cannot change its type, so the change is made on an empty
            // copy that then takes the rows: Int32 and Int64 columns become Double there, and the
            // caller's table is left as it is.
            DataTable src = dt;
            dt = src.Clone();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].DataType == typeof(System.Int32) || dt.Columns[i].DataType == typeof(System.Int64))
                    dt.Columns[i].DataType = typeof(System.Double);
            }
            dt.Load(src.CreateDataReader());
            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                // 获得此模型的公共属性
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;// 检查DataTable是否包含此列
                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter
                        if (!pi.CanWrite) continue;
                        // The value is assigned without conversion, so the column type must be
                        // assignable to the property type or SetValue throws. DBNull leaves the
                        // default value set by new T().
                        object value = dr[tempName];
                        if (value != DBNull.Value)
                        {
                            pi.SetValue(t, value, null);
                        }
                    }
                }
                ts.Add(t);
            }
            return ts;
        }
    }
}
