/*
 * Record of one registered client endpoint: its type name, net.tcp address and binding.
 */
using System;
using System.ServiceModel.Channels;

namespace ProcessCommunication.Core
{
    class TypeContract
    {
        public string TypeFullName { get; set; }
        public string Uri { get; set; }
        public Binding HostBinding { get; set; }
    }
}
