/*
 * Serializable holder for a user's fields; SessionIdentity reads UserName and IsAuthenticated from
 * it. No property validates or defaults its value. Strings and ChildOrganizationIds start as null,
 * Id as 0 and IsAuthenticated as false.
 */
using System;

namespace TallaTor.Communication
{
    [Serializable]
    public class UserInfo
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _UserId;
        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _OrganizationId;
        public string OrganizationId
        {
            get { return _OrganizationId; }
            set { _OrganizationId = value; }
        }

        private string _OrganizationCode;
        public string OrganizationCode
        {
            get { return _OrganizationCode; }
            set { _OrganizationCode = value; }
        }

        private string[] _ChildOrganizationIds;
        /// <summary>
        /// The array is stored and returned by reference, so changing its elements through either
        /// side changes this object.
        /// </summary>
        public string[] ChildOrganizationIds
        {
            get { return _ChildOrganizationIds; }
            set { _ChildOrganizationIds = value; }
        }

        private bool _IsAuthenticated;
        /// <summary>
        /// Stays false until set, so a freshly constructed SessionContext reports an
        /// unauthenticated identity.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return _IsAuthenticated; }
            set { _IsAuthenticated = value; }
        }
    }
}
