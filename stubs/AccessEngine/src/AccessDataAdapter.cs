// Stand-in for the Access database engine's OLE DB provider (ACE): the data adapter over the stand-in's commands.
using System.Data.Common;

namespace AccessEngine.Stub
{
    public sealed class AccessDataAdapter : DbDataAdapter
    {
    }
}
