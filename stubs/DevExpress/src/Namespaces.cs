// Stand-in for the DevExpress WinForms controls: namespaces the project's files import without using a type of them.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Repository
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}
