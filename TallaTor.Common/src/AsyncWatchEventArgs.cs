using System;

namespace TallaTor.Common
{
    /// <summary>
    /// 异步呼叫事件参数
    /// </summary>
    public class AsyncWatchEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor overwrites this false initial value, so every instance carries exactly
        /// the flag its creator passed.
        /// </summary>
        bool _isCompleted = false;

        /// <summary>
        /// 初始化异步呼叫事件参数。
        /// </summary>
        /// <param name="isCompleted">异步呼叫是否已完成</param>
        public AsyncWatchEventArgs(bool isCompleted)
        {
            IsCompleted = isCompleted;
        }

        /// <summary>
        /// 异步呼叫是否已完成。
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                return _isCompleted;
            }
            set
            {
                _isCompleted = value;
            }
        }
    }
}
