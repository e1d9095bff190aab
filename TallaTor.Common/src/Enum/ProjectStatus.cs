/*
 * Numbers project states from New = 1 upward, so Back is 2, Pass is 4 and LoseBid is 9.
 */
namespace TallaTor.Enum
{
    /// <summary>
    /// 项目状态。同步上传后的项目写回 Status=1（新提交），Status&lt;3 为尚未审核的项目。
    /// </summary>
    public enum ProjectStatus
    {
        New = 1,
        Back,
        UnPass,
        Pass,
        Assess,
        Final,
        Granted,
        Closed,
        LoseBid
    }
}
