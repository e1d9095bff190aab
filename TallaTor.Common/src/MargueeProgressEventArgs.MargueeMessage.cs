/*
 * Adds the marquee text property to the partial event arguments class, stored in _message with no
 * checks, so null is kept as given.
 */
using System;

namespace TallaTor.Common
{
    /// <summary>
    /// 表示发布事件的详细信息。
    /// </summary>
    public partial class MargueeProgressEventArgs : EventArgs
    {
        /// <summary>
        /// 表示跑马灯得信息。
        /// </summary>
        public string MargueeMessage
        {
            get { return this._message; }
            set { this._message = value; }
        }
    }
}
