using System.ServiceModel.Channels;

namespace FWUpgrade.RemoteCall
{
    /// <summary>
    /// 注册的服务：类型全名、地址及绑定。
    /// </summary>
    class TypeContract
    {
        public string TypeFullName { get; set; }
        public string Uri { get; set; }
        public Binding HostBinding { get; set; }
    }
}
