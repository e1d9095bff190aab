/*
 * Serves sign-in requests by echoing the posted user back. Initialize deserializes the Json
 * request value into a UserInfo, and FillCustomData works on that stored instance: it marks the
 * user authenticated, turns UserName into a greeting with the current time, and returns the user
 * as JSON.
 */
using System;

using TORTANIX.Common;
using TallaTor.Uitity.Reflect;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Uitity.Util;

namespace TORTANIX.CommonAccess
{
    [SourcePlugIn(RegName = "SingInSource", Author = "DevTeam", Description = "登录")]
    public class SingInSource : ISource
    {
        private string Json { get; set; }
        private UserInfo User { get; set; }

        public void Initialize(TallaTor.Common.IRequestData request)
        {
            Json = request["Json"];
            User = ObjectUtil.DeserializeJson(typeof(UserInfo), Json) as UserInfo;
        }


        public IResponseData FillCustomData(TallaTor.Common.IRequestData request)
        {
            // Initialize must run first, and User is null here if the Json value did not
            // deserialize into a UserInfo.
            User.IsAuthenticated = true;
            User.UserName = string.Format("hello,{0}-{1}!", User.UserName,DateTime.Now);
         
            Json = ObjectUtil.SerializeJson(User);
            return new JsonResponseData(Json);
        }
    }
}
