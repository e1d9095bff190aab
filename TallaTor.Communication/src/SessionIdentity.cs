/*
 * Adapts a SessionContext to IIdentity, reading the authentication flag and name from its User on
 * every access. A null context or User makes those getters throw NullReferenceException.
 */
using System;
using System.Security.Principal;

namespace TallaTor.Communication
{
    [Serializable]
    public class SessionIdentity : IIdentity
    {
        private SessionContext _context;

        public SessionIdentity(SessionContext context)
        {
            _context = context;
        }

        public string AuthenticationType
        {
            get { return "TallaTor"; }
        }

        public bool IsAuthenticated
        {
            get { return _context.User.IsAuthenticated; }
        }

        public string Name
        {
            get { return _context.User.UserName; }
        }
    }
}
