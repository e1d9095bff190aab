using System;

namespace TallaTor.Common
{
    /// <summary>
    /// 表示发布事件的详细信息。
    /// </summary>
    public class MargueeProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are stored as given, so a null message passes through to handlers unchanged.
        /// </summary>
        public MargueeProgressEventArgs(string message, bool isMarguee)
        {
            this.MargueeMessage = message;
            this.IsMarguee = isMarguee;
        }

        /// <summary>
        /// Backing field for MargueeMessage; nothing checks or trims the value.
        /// </summary>
        private string margueeMessage;
        /// <summary>
        /// 表示跑马灯得信息。
        /// </summary>
        public string MargueeMessage
        {
            get { return this.margueeMessage; }
            set { this.margueeMessage = value; }
        }

        /// <summary>
        /// Backing field for IsMarguee; it defaults to false until set.
        /// </summary>
        private bool isMarguee;
        /// <summary>
        /// 表示跑马灯是否启动。
        /// </summary>
        public bool IsMarguee
        {
            get { return this.isMarguee; }
            set { this.isMarguee = value; }
        }
    }
}
