using DevExpress.XtraGrid.Views.Grid;

namespace TallaTor.Controls.Grid
{
    /// <summary>
    /// 扩展表格视图（普通表格的主视图）。
    /// </summary>
    public class ExtendGridView : GridView
    {
    }
}
