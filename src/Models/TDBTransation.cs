/*
 * Forwards begin, commit and roll back of a local-database transaction to the static methods of
 * com.PelraVo.Common.TDBManager; nothing is stored here, so the caller must keep the order
 * BeginTransation, the work, then CommitTransation or RollBackTransation.
 */
using System;
using System.Data.Common;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// Description：数据库事物，本机DB
    /// Others：依赖HeFei的类TDBManager
    /// </summary>
    public class TDBTransation
    {
        /// <summary>
        /// 必须在需要的地方，New一个TDBTransation.cs对象，执行BeginTransation后
        /// 再执行要做事物的任务，最后执行CommitTransation（RollBackTransation）
        /// </summary>
        public static void BeginTransation()
        {
            try
            {
                com.PelraVo.Common.TDBManager.BeginTransation();
            }
            catch (Exception oErr)
            {
                // throw oErr passes the same exception object on, with its stack trace now
                // starting at this line; the other two methods rethrow the same way.
                throw oErr;
            }
        }

        /// <summary>
        /// 执行这个提交事物时，
        /// 会自动关闭BeginTransation；虽然也有Close方法，但是那个方法会关闭数据库连接。
        /// </summary>
        public static bool CommitTransation()
        {
            try
            {
                // The bool is whatever TDBManager.CommitTransation reports.
                return com.PelraVo.Common.TDBManager.CommitTransation();
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 执行这个回滚事物时，
        /// 会自动关闭BeginTransation；虽然也有Close方法，但是那个方法会关闭数据库连接。
        /// </summary>
        public static void RollBackTransation()
        {
            try
            {
                com.PelraVo.Common.TDBManager.RollBackTransation();
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }
    }
}
