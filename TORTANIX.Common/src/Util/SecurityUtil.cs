/*
 * Holds the logged-in client's session in one static UserSession shared by the whole process. Code
 * reads it through ClientSession, and the session is replaced when the user logs in.
 */
using System;

namespace TORTANIX.Util
{
    /// <summary>
    /// 客户端安全信息
    /// </summary>
    public class SecurityUtil
    {
        /// <summary>
        /// Starts as an empty session, so ClientSession is not null before login, but Check throws
        /// until UserId is set.
        /// </summary>
        private static UserSession _clientSession = new UserSession();

        /// <summary>
        /// 当前登录的用户和本方单位（登录时填写）
        /// </summary>
        public static UserSession ClientSession
        {
            get { return _clientSession; }
            // Assigning replaces the session for every reader, such as SchedulerForm, which
            // filters tasks by UserName.
            set { _clientSession = value; }
        }

        /// <summary>
        /// 客户端会话
        /// </summary>
        public class UserSession
        {
            /// <summary>
            /// 用户编号（SYS_ADMIN.AdminName）
            /// </summary>
            public string UserId { get; set; }

            /// <summary>
            /// 用户名
            /// </summary>
            public string UserName { get; set; }

            /// <summary>
            /// 本方单位Guid（ThisOrganization.Guid）
            /// </summary>
            public string OrganizationId { get; set; }

            /// <summary>
            /// 本方单位机构代码
            /// </summary>
            public string OrganizationCode { get; set; }

            /// <summary>
            /// 本方单位已通过审核（ThisOrganization.IsAudit为1）
            /// </summary>
            public bool IsAuthenticated { get; set; }

            /// <summary>
            /// 检查是否已登录，未登录时抛出异常
            /// </summary>
            public void Check()
            {
                // Login state depends only on UserId: a null or empty UserId throws even when
                // UserName is filled.
                if (string.IsNullOrEmpty(UserId))
                {
                    throw new InvalidOperationException("用户未登录，请重新登录系统！");
                }
            }
        }
    }
}
