using System;

namespace com.PelraVo.SnowFlake
{
    /// <summary>
    /// 雪花算法 64 位 Id：1 位符号（0）+ 41 位毫秒时间（自 2020-01-01 UTC 起）+ 10 位机器号 + 12 位同毫秒序号。
    /// 同一毫秒内序号用完或时钟回拨时，记入上次时间的下一毫秒，Id 始终递增。
    /// </summary>
    public class IdGeneratorHelper
    {
        private const int WorkerIdBits = 10;
        private const int SequenceBits = 12;
        private const long MaxSequence = (1L << SequenceBits) - 1;
        private static readonly DateTime Epoch = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Every id in the process comes from this one instance, with worker id 1.
        /// </summary>
        private static readonly IdGeneratorHelper mInstance = new IdGeneratorHelper(1);

        private readonly long mWorkerId;
        private readonly object mLock = new object();
        private long mLastTimestamp = -1L;
        private long mSequence = 0L;

        public static IdGeneratorHelper Instance
        {
            get { return mInstance; }
        }

        private IdGeneratorHelper(long workerId)
        {
            // Only the low 10 bits are kept, so 1025 becomes 1.
            mWorkerId = workerId & ((1L << WorkerIdBits) - 1);
        }

        private static long CurrentMillis()
        {
            return (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
        }

        public long GetId()
        {
            lock (mLock)
            {
                long timestamp = CurrentMillis();
                if (timestamp < mLastTimestamp)
                {
                    // When the clock moves back, the last timestamp is reused, so ids never
                    // decrease.
                    timestamp = mLastTimestamp;
                }
                if (timestamp == mLastTimestamp)
                {
                    // Up to 4096 ids per millisecond; the 4097th wraps the sequence to 0 and is
                    // moved to the next millisecond.
                    mSequence = (mSequence + 1) & MaxSequence;
                    if (mSequence == 0)
                    {
                        // 本毫秒序号用完，记入下一毫秒
                        timestamp = mLastTimestamp + 1;
                    }
                }
                else
                {
                    mSequence = 0;
                }
                mLastTimestamp = timestamp;
                // The timestamp is shifted by 22 bits, so each later millisecond adds 4194304 to
                // the id.
                return (timestamp << (WorkerIdBits + SequenceBits)) | (mWorkerId << SequenceBits) | mSequence;
            }
        }
    }
}
