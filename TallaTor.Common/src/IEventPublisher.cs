using System;
namespace TallaTor.Common
{
    /// <summary>
    /// 事件发布者的接口。
    /// </summary>
    public interface IEventPublisher
    {
        /// <summary>
        /// 在任务的过程中发布打印的进度事件。
        /// </summary>
        void PublishMargueeProgress(string message, bool isMarguee, params Action[] actions);
        /// <summary>
        /// 在任务的过程中发布打印的进度事件。
        /// </summary>
        void PublishMargueeProgress(bool isMarguee, params Action[] actions);
        /// <summary>
        /// 异步操作的监视事件。 
        /// </summary>
        event EventHandler<MargueeProgressEventArgs> OnMargueeProgress;
    }
}
