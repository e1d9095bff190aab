/*
 * Routes a request to a query, paging or update component according to the "Action" value that
 * Initialize stores from the request, so Initialize must run before FillCustomData. The query and
 * paging components read the query string and add tables to the inherited DataSet. Save and Delete
 * hand the posted data to UpdateComponent instead. The base FillCustomData always runs last,
 * whatever the action did.
 */
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Uitity.Reflect;

namespace TORTANIX.CommonAccess
{
    [SourcePlugIn(RegName = "GeneralSource", Author = "DevTeam", Description = "公共配置模块数据处理")]
    public class GeneralSource : CustomSource
    {
        #region instance variables
        private string Action { get; set; }
        
        private QueryComponent QueryComponent { get; set; }
        private PageComponent PageComponent { get; set; }
        private UpdateComponent UpdateComponent { get; set; }
        #endregion

        public override void Initialize(IRequestData request)
        {
            // FillCustomData switches on this stored value instead of reading the request again,
            // so a different request passed later still follows the action captured here.
            Action = request["Action"];
            base.Initialize(request);
        }
        
        public override IResponseData FillCustomData(IRequestData request)
        {
            // Each matched case builds a new component, so these properties keep only the
            // component from the latest call; an action matching no case adds nothing before the
            // base call.
            switch (Action)
            {
                case "FetchData":
                    QueryComponent = new QueryComponent(request.QueryString, DataSet);
                    QueryComponent.FetchData();
                    break;
                
                case "FetchPageData":
                    PageComponent = new PageComponent(request.QueryString, DataSet);
                    PageComponent.FetchPageData();
                    break;
                
                case "FetchDetailData":
                    QueryComponent = new QueryComponent(request.QueryString, DataSet);
                    QueryComponent.FetchDetailData();
                    break;
                
                case "Save":
                    UpdateComponent = new UpdateComponent(request.PostSet);
                    UpdateComponent.Save();
                    break;
                
                case "Delete":
                    // Delete also receives the query string, which Save does not.
                    UpdateComponent = new UpdateComponent(request.QueryString, request.PostSet);
                    UpdateComponent.Delete();
                    break;
            }
            
            return base.FillCustomData(request);
        }
    }
}
