/*
 * Serializable principal that carries a UserInfo, created empty by the constructor. A static
 * ClientSession slot is shared by the whole process. Identity wraps this context in a new
 * SessionIdentity on every read, so the identity always reflects the current User.
 */
using System.Security.Principal;

namespace TallaTor.Communication
{
    [System.Serializable]
    public class SessionContext : IPrincipal
    {
        /// <summary>
        /// 服务端Session标识
        /// </summary>
        public const string ContextSessionName = "Principal";

        private UserInfo _User;
        public UserInfo User
        {
            get { return _User; }
            set { _User = value; }
        }

        /// <summary>
        /// One static instance per application domain, shared by all threads with no locking.
        /// </summary>
        private static SessionContext _ClientSession;
        /// <summary>
        /// 客户端Session缓存
        /// </summary>
        public static SessionContext ClientSession
        {
            get { return _ClientSession; }
            set { _ClientSession = value; }
        }

        public SessionContext()
        {
            User = new UserInfo();
        }

        public IIdentity Identity
        {
            get { return new SessionIdentity(this); }
        }

        public bool IsInRole(string role)
        {
            // Role checks are not supported, so any IsInRole call throws.
            throw new System.NotSupportedException();
        }
    }
}
