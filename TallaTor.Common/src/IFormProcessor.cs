/*
 * Declares how initializer actions run asynchronously for a control while a wait message shows,
 * and an event for watching that loading.
 */
using System;
using System.Windows.Forms;

namespace TallaTor.Common
{
    /// <summary>
    /// 窗体操作的接口。
    /// </summary>
    public interface IFormProcessor
    {
        /// <summary>
        /// 异步加载指定的方法，加载信息默认为"正在处理，请稍后..."。
        /// </summary>
        void AsyncInitialize(Control control, params Action[] initializers);

        /// <summary>
        /// 异步加载指定的方法，加载信息为message。
        /// </summary>
        void AsyncInitialize(Control control, string message, params Action[] initializers);

        /// <summary>
        /// 指定一系列方法来处理跑马灯事件。
        /// </summary>
        void AsyncInitialize(Control control, Action DoBeforeAction, Action DoAfterAction, string message);

        /// <summary>
        /// Event for watching the asynchronous loads, with AsyncWatchEventArgs as its data.
        /// </summary>
        event EventHandler<AsyncWatchEventArgs> AsyncLoadWatchEvent;
    }
}
