/*
 * Raises a progress event that tells listeners whether a marquee indicator should be shown, then
 * runs the supplied actions in order on the calling thread. Both public overloads build the event
 * arguments and pass them to Publish, so listeners always hear about the change before any action
 * runs.
 */
using System;
using TallaTor.Common;

namespace TallaTor.Controls.Common
{
    /// <summary>
    /// 事件发布者：发布跑马灯进度事件。
    /// </summary>
    public class EventPublisher : IEventPublisher
    {
        /// <summary>
        /// 异步操作的监视事件。
        /// </summary>
        public event EventHandler<MargueeProgressEventArgs> OnMargueeProgress;

        /// <summary>
        /// 发布带提示信息的进度事件，然后依次执行 actions。
        /// </summary>
        public void PublishMargueeProgress(string message, bool isMarguee, params Action[] actions)
        {
            Publish(new MargueeProgressEventArgs(message, isMarguee), actions);
        }

        /// <summary>
        /// 发布进度事件（默认提示信息），然后依次执行 actions。
        /// </summary>
        public void PublishMargueeProgress(bool isMarguee, params Action[] actions)
        {
            Publish(new MargueeProgressEventArgs(isMarguee), actions);
        }

        private void Publish(MargueeProgressEventArgs e, Action[] actions)
        {
            // Copying the delegate to a local keeps a handler removed by another thread between
            // the check and the call from causing a null invocation.
            var handler = OnMargueeProgress;
            if (handler != null)
            {
                handler(this, e);
            }

            // A null array passed explicitly skips the actions. An action that throws stops the
            // remaining ones, and the exception reaches the caller.
            if (actions != null)
            {
                foreach (Action action in actions)
                {
                    action();
                }
            }
        }
    }
}
