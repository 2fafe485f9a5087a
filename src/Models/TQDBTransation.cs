/*
 * Wraps begin, commit and roll back for the transaction handled by com.PelraVo.Common.TQDBManager
 * as three static calls that keep no state; the caller must call BeginTransation before the work
 * and end with CommitTransation or RollBackTransation.
 */
using System;
using System.Data.Common;
using com.PelraVo.Common;

namespace JXC.Models
{
    /// <summary>
    /// Description：数据库事物，本机DB
    /// Others：依赖HeFei的类TQDBManager
    /// </summary>
    public class TQDBTransation
    {
        /// <summary>
        /// 必须在需要的地方，New一个TDBTransation.cs对象，执行BeginTransation后
        /// 再执行要做事物的任务，最后执行CommitTransation（RollBackTransation）
        /// </summary>
        public static void BeginTransation()
        {
            try
            {
                com.PelraVo.Common.TQDBManager.BeginTransation();
            }
            catch (Exception oErr)
            {
                // Rethrowing oErr hands on the same exception, but its stack trace restarts here;
                // the two methods below do the same.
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
                // Returns the bool from TQDBManager.CommitTransation unchanged.
                return com.PelraVo.Common.TQDBManager.CommitTransation();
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
                com.PelraVo.Common.TQDBManager.RollBackTransation();
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }
    }
}
