/*
 * Sets up the caller's identity for one server call from a user id. The same SessionContext is
 * stored in the call context and set as the thread principal, and the id also serves as the user
 * name.
 */
using System.Runtime.Remoting.Messaging;
using System.Threading;

namespace TallaTor.Communication
{
    /// <summary>
    /// 服务端会话管理
    /// </summary>
    public class SessionManager
    {
        /// <summary>
        /// 以请求中的用户编号建立本次调用的身份：线程的 Principal，并以 SessionContext.ContextSessionName 存入调用上下文
        /// </summary>
        public static void InitializeIdentity(string userId)
        {
            SessionContext context = new SessionContext();
            context.User.UserId = userId;
            context.User.UserName = userId;

            CallContext.SetData(SessionContext.ContextSessionName, context);
            Thread.CurrentPrincipal = context;
        }
    }
}
