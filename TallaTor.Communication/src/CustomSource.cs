/*
 * Base data source that reads the CRUD action and user id from a request, passes any non-empty
 * user id to SessionManager, and by default answers with its own DataSet wrapped as a response.
 * Subclasses can delegate to the container's "GeneralSource" ISource. InitializeGeneralSource
 * resolves and initializes it. FillGeneralSourceData resolves it only if none was set yet.
 */
using System.Data;
using TallaTor.Common;
using TallaTor.Uitity;

namespace TallaTor.Communication
{
    public class CustomSource : ISource
    {
        private DataSet _DataSet;
        public DataSet DataSet
        {
            get { return _DataSet; }
            set { _DataSet = value; }
        }

        /// <summary>
        /// 通用数据源
        /// </summary>
        private ISource _Source;
        protected ISource Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        /// <summary>
        /// 操作类型，即CRUD动作
        /// </summary>
        private string _Action;
        protected string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        private string _UserId;
        protected string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public CustomSource()
        {
            // The DataSet starts empty, so FillCustomData wraps an empty set rather than null
            // unless a caller replaces it.
            DataSet = new DataSet();
        }

        #region ISource 成员
        public virtual void Initialize(IRequestData request)
        {
            Action = request["Action"];

            // Authorization runs after Action is read; an override that skips base.Initialize
            // loses both the action and the identity setup.
            Authorization(request);
        }

        public virtual IResponseData FillCustomData(IRequestData request)
        {
            return new DataSetResponseData(DataSet);
        }

        protected void InitializeGeneralSource(IRequestData request)
        {
            Source = GlobalContext.ServiceContainer.GetInstance<ISource>("GeneralSource");
            Source.Initialize(request);
        }

        protected IResponseData FillGeneralSourceData(IRequestData request)
        {
            // Without a prior InitializeGeneralSource call, the source is resolved here but its
            // Initialize is never run with this request.
            if (null == Source)
            {
                Source = GlobalContext.ServiceContainer.GetInstance<ISource>("GeneralSource");
            }

            return Source.FillCustomData(request);
        }
        #endregion ISource 成员

        private void Authorization(IRequestData request)
        {
            UserId = request["UserId"];

            // A null or empty user id skips identity setup, so such requests continue with no
            // SessionManager call.
            if (!string.IsNullOrEmpty(UserId))
            {
                SessionManager.InitializeIdentity(UserId);
            }
        }
    }
}
