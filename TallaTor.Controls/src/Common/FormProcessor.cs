/*
 * Runs a form's loading work off the UI thread while the window stays responsive, then runs a
 * follow-up step on the control's thread, with marquee progress and watch events around both. The
 * params overloads split the action list into background work and a final UI step, then forward to
 * the four-argument overload. That overload publishes the start, blocks in RunWork, marshals the
 * follow-up, and publishes the stop in finally. Because RunWork pumps messages while it waits,
 * AsyncInitialize returns only after everything has finished.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using TallaTor.Common;

namespace TallaTor.Controls.Common
{
    /// <summary>
    /// 窗体操作：工作在后台线程执行，完成后在界面线程执行后续步骤，期间发布跑马灯进度。
    /// AsyncInitialize 在后续步骤执行完之后才返回，调用者随即可以读取其结果；等待期间窗体照常响应。
    /// </summary>
    public class FormProcessor : IFormProcessor
    {
        private const string DefaultMessage = "正在处理，请稍后...";

        private IEventPublisher _eventPublisher = null;

        /// <summary>
        /// 进度通过 eventPublisher 发布（容器中注册的 IEventPublisher）。
        /// </summary>
        public FormProcessor(IEventPublisher eventPublisher)
        {
            _eventPublisher = eventPublisher;
        }

        public event EventHandler<AsyncWatchEventArgs> AsyncLoadWatchEvent;

        /// <summary>
        /// 最后一个方法是后续步骤，在界面线程执行；其余方法依次在后台线程执行。
        /// </summary>
        public void AsyncInitialize(Control control, params Action[] initializers)
        {
            AsyncInitialize(control, DefaultMessage, initializers);
        }

        /// <summary>
        /// 同上，加载信息为 message。
        /// </summary>
        public void AsyncInitialize(Control control, string message, params Action[] initializers)
        {
            // For initializers {a, b, c}, count is 3, so a and b run in order as the background
            // work and c becomes the follow-up. A single initializer gives empty work and that
            // action as the follow-up, and null or empty gives neither.
            int count = initializers == null ? 0 : initializers.Length;
            Action work = () =>
            {
                for (int i = 0; i < count - 1; i++)
                {
                    initializers[i]();
                }
            };
            Action after = count > 0 ? initializers[count - 1] : null;
            AsyncInitialize(control, work, after, message);
        }

        /// <summary>
        /// DoBeforeAction 在后台线程执行，DoAfterAction 随后在 control 的线程执行。
        /// 工作出错时不执行后续步骤，异常交给调用者；跑马灯总会隐藏。
        /// </summary>
        public void AsyncInitialize(Control control, Action DoBeforeAction, Action DoAfterAction, string message)
        {
            // The start is announced before any work so the marquee appears first, and the watch
            // event is raised with false, meaning not yet completed.
            _eventPublisher.PublishMargueeProgress(message, true);
            OnAsyncLoadWatch(false);
            try
            {
                if (DoBeforeAction != null)
                {
                    RunWork(DoBeforeAction, control);
                }

                if (DoAfterAction != null)
                {
                    // From a background caller, the follow-up is run synchronously on the
                    // control's thread through Invoke; on the UI thread, or with no control, it
                    // runs directly.
                    if (control != null && control.InvokeRequired)
                        control.Invoke(DoAfterAction);
                    else
                        DoAfterAction();
                }
            }
            finally
            {
                // This runs even when the work or the follow-up throws, so the marquee is hidden
                // and the completed watch event fires before the exception reaches the caller.
                _eventPublisher.PublishMargueeProgress(message, false);
                OnAsyncLoadWatch(true);
            }
        }

        /// <summary>
        /// Runs the work on a pool thread. The UI thread keeps pumping its messages while it waits,
        /// so the window stays responsive; a thread with no message loop and no window of the
        /// control runs the work right here.
        /// </summary>
        private static void RunWork(Action work, Control control)
        {
            // The thread counts as a UI thread if it runs a message loop, or if the control has a
            // window created on this thread. Otherwise the work simply runs inline on the caller.
            bool uiThread = Application.MessageLoop || (control != null && control.IsHandleCreated && !control.InvokeRequired);
            if (!uiThread)
            {
                work();
                return;
            }

            Task task = Task.Run(work);
            // Waiting in 20 ms slices with DoEvents in between keeps painting and input going, so
            // other UI event handlers can run during this wait.
            while (!((IAsyncResult)task).AsyncWaitHandle.WaitOne(20))
            {
                Application.DoEvents();
            }

            if (task.IsFaulted)
            {
                // A faulted task holds an AggregateException. Rethrowing its inner exception
                // through ExceptionDispatchInfo gives the caller the original exception type and
                // stack trace.
                ExceptionDispatchInfo.Capture(task.Exception.InnerException).Throw();
            }
        }

        private void OnAsyncLoadWatch(bool isCompleted)
        {
            var handler = AsyncLoadWatchEvent;
            if (handler != null)
            {
                handler(this, new AsyncWatchEventArgs(isCompleted));
            }
        }
    }
}
