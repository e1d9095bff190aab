/*
 * Chooses a WCF binding from an endpoint address and raises message reader quotas to their
 * maximum. GetBinding looks only at the address scheme. BindMessageEncoding works on whichever
 * text or binary encoding element the given collection contains.
 */
using System;
using System.ServiceModel.Channels;
using System.Xml;

namespace TallaTor.Communication
{
    /// <summary>
    /// 绑定工厂
    /// </summary>
    public class BindingFactory
    {
        /// <summary>
        /// 最大超时时间（不为无限的最大等待时间）
        /// </summary>
        public static readonly TimeSpan MAX_TIMEOUT = TimeSpan.FromMilliseconds(int.MaxValue);

        /// <summary>
        /// 消息编码的读取配额放到最大，使大数据集和文件可以传递
        /// </summary>
        public static void BindMessageEncoding(BindingElementCollection bc)
        {
            // Each encoder is optional, so a collection that holds neither is left untouched.
            TextMessageEncodingBindingElement text = bc.Find<TextMessageEncodingBindingElement>();
            if (text != null)
                XmlDictionaryReaderQuotas.Max.CopyTo(text.ReaderQuotas);

            BinaryMessageEncodingBindingElement binary = bc.Find<BinaryMessageEncodingBindingElement>();
            if (binary != null)
                XmlDictionaryReaderQuotas.Max.CopyTo(binary.ReaderQuotas);
        }

        /// <summary>
        /// 按地址的协议取绑定：net.tcp 为 CustomTcpBinding，其余（http）为 CustomHttpBinding
        /// </summary>
        public static Binding GetBinding(string address)
        {
            if (address.StartsWith(Uri.UriSchemeNetTcp + ":", StringComparison.OrdinalIgnoreCase))
                return new CustomTcpBinding();

            return new CustomHttpBinding();
        }
    }
}
