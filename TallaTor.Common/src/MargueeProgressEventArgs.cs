/*
 * Carries progress-bar settings in an event payload: whether the bar runs in marquee mode and the
 * prompt text to show. Both values can still be changed after the event is constructed.
 */
using System;

namespace TallaTor.Common
{
    /// <summary>
    /// 跑马灯事件参数
    /// </summary>
    public partial class MargueeProgressEventArgs : EventArgs
    {
        /// <summary>
        /// The one-argument constructor keeps this default message. The two-argument constructor
        /// always replaces it, even with null.
        /// </summary>
        string _message = "正在努力加载...";
        bool _isMarguee = true;

        public MargueeProgressEventArgs(bool isMarguee)
        {
            _isMarguee = isMarguee;
        }

        public MargueeProgressEventArgs(string message, bool isMarguee)
        {
            _message = message;
            _isMarguee = isMarguee;
        }

        /// <summary>
        /// 进度条是否跑马灯效果
        /// </summary>
        public bool IsMarguee
        {
            get
            {
                return _isMarguee;
            }
            set
            {
                _isMarguee = value;
            }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }
    }
}
