/*
 * Returns the current date as text, read from the database clock through a select GETDATE() query
 * when TConst.IsServer is true and from the local machine clock otherwise. All three methods run
 * the same query and read the first cell of the first row as a DateTime. They differ only in the
 * format string they apply. TPreRukuManage.CreateCode passes the timestamp from
 * GetDBServerDateTimeNow into serial-number generation.
 */
using System;

namespace JXC.Models
{
    public class TDBDateTimeUtil
    {
        /// <summary>
        /// 获取数据库当前服务器的时间（datetime）
        /// </summary>
        /// <returns></returns>
        public static string GetDBServerDateTimeNow()
        {
            string sql = "select GETDATE()";
            DateTime dbNow;
            if (com.PelraVo.Common.TConst.IsServer)
            {
                try
                {
                    // The cast throws InvalidCastException if the first cell is not a DateTime,
                    // and indexing Rows[0] throws on an empty result; either exception reaches the
                    // caller through the rethrow.
                    dbNow = (DateTime)(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0]);
                    // Only the date part is taken from the database value; the trailing space
                    // separates it from the time appended next.
                    string str = dbNow.ToString("yyyy-MM-dd ");

                    // The time part comes from DateTime.Now, so the result combines two clocks: a
                    // database value just before midnight and a local clock reading 00:00:01.250
                    // still yield the database date followed by 00:00:01.250.
                    DateTime dt = DateTime.Now;
                    return str + dt.ToString("HH:mm:ss.fff");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                // Without the flag, the whole stamp, date included, comes from the local clock, in
                // the same yyyy-MM-dd HH:mm:ss.fff layout.
                DateTime dt = DateTime.Now;
                return dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
        }

        /// <summary>
        /// 获取数据库服务器当前日期（格式：yyyy-MM-dd）
        /// </summary>
        /// <returns></returns>
        public static string GetDBServerDate()
        {
            string sql = "select GETDATE()";
            DateTime dbNow;
            if (com.PelraVo.Common.TConst.IsServer)
            {
                try
                {
                    dbNow = (DateTime)(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0]);
                    return dbNow.ToString("yyyy-MM-dd");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                return DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Returns only the four-digit year, chosen from the database or the local clock by the
        /// same flag as the methods above.
        /// </summary>
        public static string GetDBServerDateYear()
        {
            try
            {
                if (com.PelraVo.Common.TConst.IsServer)
                {
                    string sql = "select GETDATE()";
                    try
                    {
                        DateTime dbNow = (DateTime)(com.PelraVo.Common.TDBManager.GetDataTable(sql).Rows[0][0]);
                        return dbNow.ToString("yyyy");
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    return DateTime.Now.ToString("yyyy");
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
          
        }
    }
}
