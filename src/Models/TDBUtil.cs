/*
 * Shrinks the local database by deleting every _RL_EVENTLOG row and then running VACUUM, which
 * rebuilds the file so the freed pages are given back.
 */
using System;

namespace JXC.Models
{
    public class TDBUtil
    {
        /// <summary>
        /// 因为Sqllite文件大小会一直增长，所以执行如下
        /// DELETE FROM _RL_EVENTLOG;
        /// VACUUM
        /// </summary>
        /// <returns></returns>
        public static int ClearAndZipDBData()
        {
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL("DELETE FROM _RL_EVENTLOG;VACUUM;");
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }
    }
}
